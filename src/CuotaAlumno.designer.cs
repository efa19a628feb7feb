namespace WelraLia.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CuotaAlumno")]
	public partial class CuotaAlumno : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _nroCuota;
		
		private int _año;
		
		private int _idAlumno;
		
		private string _mes;
		
		private System.Nullable<System.DateTime> _fechaVencimiento;
		
		private System.Nullable<int> _importeTotal;
		
		private System.Nullable<int> _idPagoCuota;
		
		private EntitySet<DetalleCuotaDisciplina> _DetalleCuotaDisciplinas;
		
		private EntitySet<DetalleCuotaGrupo> _DetalleCuotaGrupos;
		
		private EntityRef<Alumno> _Alumno;
		
		private EntityRef<PagoCuota> _PagoCuota;

		#region Constructors

		public CuotaAlumno()
		{
			this._DetalleCuotaDisciplinas = new EntitySet<DetalleCuotaDisciplina>(new Action<DetalleCuotaDisciplina>(this.attach_DetalleCuotaDisciplinas), new Action<DetalleCuotaDisciplina>(this.detach_DetalleCuotaDisciplinas));
			this._DetalleCuotaGrupos = new EntitySet<DetalleCuotaGrupo>(new Action<DetalleCuotaGrupo>(this.attach_DetalleCuotaGrupos), new Action<DetalleCuotaGrupo>(this.detach_DetalleCuotaGrupos));
			this._Alumno = default(EntityRef<Alumno>);
			this._PagoCuota = default(EntityRef<PagoCuota>);
			OnCreated();
		}

		#endregion

		#region Extensibility Method Definitions

		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnnroCuotaChanging(int value);
		partial void OnnroCuotaChanged();
		partial void OnañoChanging(int value);
		partial void OnañoChanged();
		partial void OnidAlumnoChanging(int value);
		partial void OnidAlumnoChanged();
		partial void OnmesChanging(string value);
		partial void OnmesChanged();
		partial void OnfechaVencimientoChanging(System.Nullable<System.DateTime> value);
		partial void OnfechaVencimientoChanged();
		partial void OnimporteTotalChanging(System.Nullable<int> value);
		partial void OnimporteTotalChanged();
		partial void OnidPagoCuotaChanging(System.Nullable<int> value);
		partial void OnidPagoCuotaChanged();
		#endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroCuota", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int nroCuota
		{
			get
			{
				return this._nroCuota;
			}
			set
			{
				if ((this._nroCuota != value))
				{
					this.OnnroCuotaChanging(value);
					this.SendPropertyChanging();
					this._nroCuota = value;
					this.SendPropertyChanged("nroCuota");
					this.OnnroCuotaChanged();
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
					this.OnañoChanging(value);
					this.SendPropertyChanging();
					this._año = value;
					this.SendPropertyChanged("año");
					this.OnañoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAlumno", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idAlumno
		{
			get
			{
				return this._idAlumno;
			}
			set
			{
				if ((this._idAlumno != value))
				{
					if (this._Alumno.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidAlumnoChanging(value);
					this.SendPropertyChanging();
					this._idAlumno = value;
					this.SendPropertyChanged("idAlumno");
					this.OnidAlumnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mes", DbType="Char(15)")]
		public string mes
		{
			get
			{
				return this._mes;
			}
			set
			{
				if ((this._mes != value))
				{
					this.OnmesChanging(value);
					this.SendPropertyChanging();
					this._mes = value;
					this.SendPropertyChanged("mes");
					this.OnmesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaVencimiento", DbType="Date")]
		public System.Nullable<System.DateTime> fechaVencimiento
		{
			get
			{
				return this._fechaVencimiento;
			}
			set
			{
				if ((this._fechaVencimiento != value))
				{
					this.OnfechaVencimientoChanging(value);
					this.SendPropertyChanging();
					this._fechaVencimiento = value;
					this.SendPropertyChanged("fechaVencimiento");
					this.OnfechaVencimientoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_importeTotal", DbType="Int")]
		public System.Nullable<int> importeTotal
		{
			get
			{
				return this._importeTotal;
			}
			set
			{
				if ((this._importeTotal != value))
				{
					this.OnimporteTotalChanging(value);
					this.SendPropertyChanging();
					this._importeTotal = value;
					this.SendPropertyChanged("importeTotal");
					this.OnimporteTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPagoCuota", DbType="Int")]
		public System.Nullable<int> idPagoCuota
		{
			get
			{
				return this._idPagoCuota;
			}
			set
			{
				if ((this._idPagoCuota != value))
				{
					if (this._PagoCuota.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPagoCuotaChanging(value);
					this.SendPropertyChanging();
					this._idPagoCuota = value;
					this.SendPropertyChanged("idPagoCuota");
					this.OnidPagoCuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CuotaAlumno_DetalleCuotaDisciplina", Storage="_DetalleCuotaDisciplinas", ThisKey="nroCuota,año,idAlumno", OtherKey="nroCuota,año,idAlumno")]
		public EntitySet<DetalleCuotaDisciplina> DetalleCuotaDisciplinas
		{
			get
			{
				return this._DetalleCuotaDisciplinas;
			}
			set
			{
				this._DetalleCuotaDisciplinas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CuotaAlumno_DetalleCuotaGrupo", Storage="_DetalleCuotaGrupos", ThisKey="nroCuota,año,idAlumno", OtherKey="nroCuota,año,idAlumno")]
		public EntitySet<DetalleCuotaGrupo> DetalleCuotaGrupos
		{
			get
			{
				return this._DetalleCuotaGrupos;
			}
			set
			{
				this._DetalleCuotaGrupos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_CuotaAlumno", Storage="_Alumno", ThisKey="idAlumno", OtherKey="idAlumno", IsForeignKey=true)]
		public Alumno Alumno
		{
			get
			{
				return this._Alumno.Entity;
			}
			set
			{
				Alumno previousValue = this._Alumno.Entity;
				if (((previousValue != value) 
							|| (this._Alumno.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Alumno.Entity = null;
						previousValue.CuotaAlumnos.Remove(this);
					}
					this._Alumno.Entity = value;
					if ((value != null))
					{
						value.CuotaAlumnos.Add(this);
						this._idAlumno = value.idAlumno;
					}
					else
					{
						this._idAlumno = default(int);
					}
					this.SendPropertyChanged("Alumno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PagoCuota_CuotaAlumno", Storage="_PagoCuota", ThisKey="idPagoCuota", OtherKey="idPagoCuota", IsForeignKey=true)]
		public PagoCuota PagoCuota
		{
			get
			{
				return this._PagoCuota.Entity;
			}
			set
			{
				PagoCuota previousValue = this._PagoCuota.Entity;
				if (((previousValue != value) 
							|| (this._PagoCuota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PagoCuota.Entity = null;
						previousValue.CuotaAlumnos.Remove(this);
					}
					this._PagoCuota.Entity = value;
					if ((value != null))
					{
						value.CuotaAlumnos.Add(this);
						this._idPagoCuota = value.idPagoCuota;
					}
					else
					{
						this._idPagoCuota = default(Nullable<int>);
					}
					this.SendPropertyChanged("PagoCuota");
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
		
		private void attach_DetalleCuotaDisciplinas(DetalleCuotaDisciplina entity)
		{
			this.SendPropertyChanging();
			entity.CuotaAlumno = this;
		}
		
		private void detach_DetalleCuotaDisciplinas(DetalleCuotaDisciplina entity)
		{
			this.SendPropertyChanging();
			entity.CuotaAlumno = null;
		}
		
		private void attach_DetalleCuotaGrupos(DetalleCuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.CuotaAlumno = this;
		}
		
		private void detach_DetalleCuotaGrupos(DetalleCuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.CuotaAlumno = null;
		}
	}
}
#pragma warning restore 1591
