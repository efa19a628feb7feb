#pragma warning disable 1591

namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetalleGrupoBaile")]
	public class DetalleGrupoBaile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idGrupoBaile;
		
		private int _año;
		
		private System.Nullable<int> _cupo;
		
		private System.Nullable<int> _idProfesor;
		
		private System.Nullable<System.DateTime> _fechaInicio;
		
		private System.Nullable<int> _idEstado;
		
		private EntitySet<AlumnoXGrupo> _AlumnoXGrupos;
		
		private EntitySet<DetalleInscripcionGrupo> _DetalleInscripcionGrupo;
		
		private EntitySet<HorarioGrupo> _HorarioGrupo;
		
		private EntityRef<Profesor> _Profesor;
		
		private EntityRef<GrupoBaile> _GrupoBaile;
		
		public DetalleGrupoBaile()
		{
			this._AlumnoXGrupos = new EntitySet<AlumnoXGrupo>(new Action<AlumnoXGrupo>(this.attach_AlumnoXGrupos), new Action<AlumnoXGrupo>(this.detach_AlumnoXGrupos));
			this._DetalleInscripcionGrupo = new EntitySet<DetalleInscripcionGrupo>(new Action<DetalleInscripcionGrupo>(this.attach_DetalleInscripcionGrupo), new Action<DetalleInscripcionGrupo>(this.detach_DetalleInscripcionGrupo));
			this._HorarioGrupo = new EntitySet<HorarioGrupo>(new Action<HorarioGrupo>(this.attach_HorarioGrupo), new Action<HorarioGrupo>(this.detach_HorarioGrupo));
			this._Profesor = default(EntityRef<Profesor>);
			this._GrupoBaile = default(EntityRef<GrupoBaile>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGrupoBaile", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idGrupoBaile
		{
			get
			{
				return this._idGrupoBaile;
			}
			set
			{
				if ((this._idGrupoBaile != value))
				{
					if (this._GrupoBaile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idGrupoBaile = value;
					this.SendPropertyChanged("idGrupoBaile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_año", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int año
		{
			get
			{
				return this._año;
			}
			set
			{
				if ((this._año != value))
				{
					this.SendPropertyChanging();
					this._año = value;
					this.SendPropertyChanged("año");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cupo", DbType="Int")]
		public System.Nullable<int> cupo
		{
			get
			{
				return this._cupo;
			}
			set
			{
				if ((this._cupo != value))
				{
					this.SendPropertyChanging();
					this._cupo = value;
					this.SendPropertyChanged("cupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idProfesor", DbType="Int")]
		public System.Nullable<int> idProfesor
		{
			get
			{
				return this._idProfesor;
			}
			set
			{
				if ((this._idProfesor != value))
				{
					if (this._Profesor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idProfesor = value;
					this.SendPropertyChanged("idProfesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaInicio", DbType="Date")]
		public System.Nullable<System.DateTime> fechaInicio
		{
			get
			{
				return this._fechaInicio;
			}
			set
			{
				if ((this._fechaInicio != value))
				{
					this.SendPropertyChanging();
					this._fechaInicio = value;
					this.SendPropertyChanged("fechaInicio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEstado", DbType="Int")]
		public System.Nullable<int> idEstado
		{
			get
			{
				return this._idEstado;
			}
			set
			{
				if ((this._idEstado != value))
				{
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DetalleGrupoBaile_AlumnoXGrupo", Storage="_AlumnoXGrupos", ThisKey="idGrupoBaile,año", OtherKey="idGrupoBaile,año")]
		public EntitySet<AlumnoXGrupo> AlumnoXGrupos
		{
			get
			{
				return this._AlumnoXGrupos;
			}
			set
			{
				this._AlumnoXGrupos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DetalleGrupoBaile_DetalleInscripcionGrupo", Storage="_DetalleInscripcionGrupo", ThisKey="idGrupoBaile,año", OtherKey="idGrupoBaile,año")]
		public EntitySet<DetalleInscripcionGrupo> DetalleInscripcionGrupo
		{
			get
			{
				return this._DetalleInscripcionGrupo;
			}
			set
			{
				this._DetalleInscripcionGrupo.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DetalleGrupoBaile_HorarioGrupo", Storage="_HorarioGrupo", ThisKey="idGrupoBaile,año", OtherKey="idGrupoBaile,año")]
		public EntitySet<HorarioGrupo> HorarioGrupo
		{
			get
			{
				return this._HorarioGrupo;
			}
			set
			{
				this._HorarioGrupo.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Profesor_DetalleGrupoBaile", Storage="_Profesor", ThisKey="idProfesor", OtherKey="idProfesor", IsForeignKey=true)]
		public Profesor Profesor
		{
			get
			{
				return this._Profesor.Entity;
			}
			set
			{
				Profesor previousValue = this._Profesor.Entity;
				if (((previousValue != value) 
							|| (this._Profesor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Profesor.Entity = null;
						previousValue.DetalleGrupoBailes.Remove(this);
					}
					this._Profesor.Entity = value;
					if ((value != null))
					{
						value.DetalleGrupoBailes.Add(this);
						this._idProfesor = value.idProfesor;
					}
					else
					{
						this._idProfesor = default(Nullable<int>);
					}
					this.SendPropertyChanged("Profesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GrupoBaile_DetalleGrupoBaile", Storage="_GrupoBaile", ThisKey="idGrupoBaile", OtherKey="idGrupoBaile", IsForeignKey=true)]
		public GrupoBaile GrupoBaile
		{
			get
			{
				return this._GrupoBaile.Entity;
			}
			set
			{
				GrupoBaile previousValue = this._GrupoBaile.Entity;
				if (((previousValue != value) 
							|| (this._GrupoBaile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					this._GrupoBaile.Entity = value;
					if ((value != null))
					{
						this._idGrupoBaile = value.idGrupoBaile;
					}
					else
					{
						this._idGrupoBaile = default(int);
					}
					this.SendPropertyChanged("GrupoBaile");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_AlumnoXGrupos(AlumnoXGrupo entity)
		{
			this.SendPropertyChanging();
			entity.DetalleGrupoBaile = this;
		}
		
		private void detach_AlumnoXGrupos(AlumnoXGrupo entity)
		{
			this.SendPropertyChanging();
			entity.DetalleGrupoBaile = null;
		}
		
		private void attach_DetalleInscripcionGrupo(DetalleInscripcionGrupo entity)
		{
			this.SendPropertyChanging();
			entity.DetalleGrupoBaile = this;
		}
		
		private void detach_DetalleInscripcionGrupo(DetalleInscripcionGrupo entity)
		{
			this.SendPropertyChanging();
			entity.DetalleGrupoBaile = null;
		}
		
		private void attach_HorarioGrupo(HorarioGrupo entity)
		{
			this.SendPropertyChanging();
			entity.DetalleGrupoBaile = this;
		}
		
		private void detach_HorarioGrupo(HorarioGrupo entity)
		{
			this.SendPropertyChanging();
			entity.DetalleGrupoBaile = null;
		}
	}
}
#pragma warning restore 1591
