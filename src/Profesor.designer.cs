namespace WelraLia.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Profesor")]
	public class Profesor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _idProfesor;

		private System.Nullable<int> _codTipoDocumento;

		private System.Nullable<int> _nroDocumento;

		private System.Nullable<int> _idEstado;

		private System.Nullable<System.DateTime> _fechaAlta;

		private System.Nullable<System.DateTime> _fechaBaja;

		private EntitySet<DetalleGrupoBaile> _DetalleGrupoBailes;

		private EntitySet<CurriculumVitae> _CurriculumVitaes;

		private EntitySet<Curso> _Cursos;

		private EntityRef<Persona> _Persona;

		private EntityRef<EstadoPersona> _EstadoPersona;

		#region Constructores
		public Profesor()
		{
			this._DetalleGrupoBailes = new EntitySet<DetalleGrupoBaile>(new Action<DetalleGrupoBaile>(this.attach_DetalleGrupoBailes), new Action<DetalleGrupoBaile>(this.detach_DetalleGrupoBailes));
			this._CurriculumVitaes = new EntitySet<CurriculumVitae>(new Action<CurriculumVitae>(this.attach_CurriculumVitaes), new Action<CurriculumVitae>(this.detach_CurriculumVitaes));
			this._Cursos = new EntitySet<Curso>(new Action<Curso>(this.attach_Cursos), new Action<Curso>(this.detach_Cursos));
			this._Persona = default(EntityRef<Persona>);
			this._EstadoPersona = default(EntityRef<EstadoPersona>);
		}
		#endregion

		#region [ id ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idProfesor", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idProfesor
		{
			get
			{
				return this._idProfesor;
			}
			set
			{
				if ((this._idProfesor != value))
				{
					this.SendPropertyChanging();
					this._idProfesor = value;
					this.SendPropertyChanged("idProfesor");
				}
			}
		}
		#endregion

		#region [ codTipoDocumento ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codTipoDocumento", DbType="Int")]
		public System.Nullable<int> codTipoDocumento
		{
			get
			{
				return this._codTipoDocumento;
			}
			set
			{
				if ((this._codTipoDocumento != value))
				{
					if (this._Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._codTipoDocumento = value;
					this.SendPropertyChanged("codTipoDocumento");
				}
			}
		}
		#endregion

		#region [ nroDocumento ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroDocumento", DbType="Int")]
		public System.Nullable<int> nroDocumento
		{
			get
			{
				return this._nroDocumento;
			}
			set
			{
				if ((this._nroDocumento != value))
				{
					if (this._Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._nroDocumento = value;
					this.SendPropertyChanged("nroDocumento");
				}
			}
		}
		#endregion

		#region [ idEstado ]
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
					if (this._EstadoPersona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
				}
			}
		}
		#endregion

		#region [ fechaAlta ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaAlta", DbType="Date")]
		public System.Nullable<System.DateTime> fechaAlta
		{
			get
			{
				return this._fechaAlta;
			}
			set
			{
				if ((this._fechaAlta != value))
				{
					this.SendPropertyChanging();
					this._fechaAlta = value;
					this.SendPropertyChanged("fechaAlta");
				}
			}
		}
		#endregion

		#region [ fechaBaja ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaBaja", DbType="Date")]
		public System.Nullable<System.DateTime> fechaBaja
		{
			get
			{
				return this._fechaBaja;
			}
			set
			{
				if ((this._fechaBaja != value))
				{
					this.SendPropertyChanging();
					this._fechaBaja = value;
					this.SendPropertyChanged("fechaBaja");
				}
			}
		}
		#endregion

		#region [ Claves foraneas ]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Profesor_DetalleGrupoBaile", Storage="_DetalleGrupoBailes", ThisKey="idProfesor", OtherKey="idProfesor")]
		public EntitySet<DetalleGrupoBaile> DetalleGrupoBailes
		{
			get
			{
				return this._DetalleGrupoBailes;
			}
			set
			{
				this._DetalleGrupoBailes.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Profesor_CurriculumVitae", Storage="_CurriculumVitaes", ThisKey="idProfesor", OtherKey="idProfesor")]
		public EntitySet<CurriculumVitae> CurriculumVitaes
		{
			get
			{
				return this._CurriculumVitaes;
			}
			set
			{
				this._CurriculumVitaes.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Profesor_Curso", Storage="_Cursos", ThisKey="idProfesor", OtherKey="idProfesor")]
		public EntitySet<Curso> Cursos
		{
			get
			{
				return this._Cursos;
			}
			set
			{
				this._Cursos.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Profesor", Storage="_Persona", ThisKey="codTipoDocumento,nroDocumento", OtherKey="codTipoDocumento,nroDocumento", IsForeignKey=true)]
		public Persona Persona
		{
			get
			{
				return this._Persona.Entity;
			}
			set
			{
				Persona previousValue = this._Persona.Entity;
				if (((previousValue != value) 
							|| (this._Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Persona.Entity = null;
						previousValue.Profesors.Remove(this);
					}
					this._Persona.Entity = value;
					if ((value != null))
					{
						value.Profesors.Add(this);
						this._codTipoDocumento = value.codTipoDocumento;
						this._nroDocumento = value.nroDocumento;
					}
					else
					{
						this._codTipoDocumento = default(Nullable<int>);
						this._nroDocumento = default(Nullable<int>);
					}
					this.SendPropertyChanged("Persona");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPersona_Profesor", Storage="_EstadoPersona", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
		public EstadoPersona EstadoPersona
		{
			get
			{
				return this._EstadoPersona.Entity;
			}
			set
			{
				EstadoPersona previousValue = this._EstadoPersona.Entity;
				if (((previousValue != value) 
							|| (this._EstadoPersona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EstadoPersona.Entity = null;
						previousValue.Profesors.Remove(this);
					}
					this._EstadoPersona.Entity = value;
					if ((value != null))
					{
						value.Profesors.Add(this);
						this._idEstado = value.idEstado;
					}
					else
					{
						this._idEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("EstadoPersona");
				}
			}
		}
		#endregion

		#region Eventos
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
		#endregion

		#region Attach & Detach
		private void attach_DetalleGrupoBailes(DetalleGrupoBaile entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = this;
		}
		    
		private void detach_DetalleGrupoBailes(DetalleGrupoBaile entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = null;
		}

		private void attach_CurriculumVitaes(CurriculumVitae entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = this;
		}
		    
		private void detach_CurriculumVitaes(CurriculumVitae entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = null;
		}

		private void attach_Cursos(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = this;
		}
		    
		private void detach_Cursos(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = null;
		}
		#endregion
	}
}
