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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Telefono")]
	public class Telefono : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _numero;

		private System.Nullable<int> _idTipo;

		private System.Nullable<int> _codTipoDocumento;

		private System.Nullable<int> _nroDocumento;

		private EntityRef<TipoTelefono> _TipoTelefono;

		private EntityRef<Persona> _Persona;

		#region Constructores
		public Telefono()
		{
			this._TipoTelefono = default(EntityRef<TipoTelefono>);
			this._Persona = default(EntityRef<Persona>);
		}
		#endregion

		#region [ numero ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numero", DbType="Char(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string numero
		{
			get
			{
				return this._numero;
			}
			set
			{
				if ((this._numero != value))
				{
					this.SendPropertyChanging();
					this._numero = value;
					this.SendPropertyChanged("numero");
				}
			}
		}
		#endregion

		#region [ idTipo ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipo", DbType="Int")]
		public System.Nullable<int> idTipo
		{
			get
			{
				return this._idTipo;
			}
			set
			{
				if ((this._idTipo != value))
				{
					if (this._TipoTelefono.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTipo = value;
					this.SendPropertyChanged("idTipo");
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

		#region [ Claves foraneas ]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoTelefono_Telefono", Storage="_TipoTelefono", ThisKey="idTipo", OtherKey="idTipo", IsForeignKey=true)]
		public TipoTelefono TipoTelefono
		{
			get
			{
				return this._TipoTelefono.Entity;
			}
			set
			{
				TipoTelefono previousValue = this._TipoTelefono.Entity;
				if (((previousValue != value) 
							|| (this._TipoTelefono.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TipoTelefono.Entity = null;
						previousValue.Telefonos.Remove(this);
					}
					this._TipoTelefono.Entity = value;
					if ((value != null))
					{
						value.Telefonos.Add(this);
						this._idTipo = value.idTipo;
					}
					else
					{
						this._idTipo = default(Nullable<int>);
					}
					this.SendPropertyChanged("TipoTelefono");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Telefono", Storage="_Persona", ThisKey="codTipoDocumento,nroDocumento", OtherKey="codTipoDocumento,nroDocumento", IsForeignKey=true)]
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
						previousValue.Telefonos.Remove(this);
					}
					this._Persona.Entity = value;
					if ((value != null))
					{
						value.Telefonos.Add(this);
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MaterialEstudio")]
	public class MaterialEstudio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _idMaterial;

		private int _codCurso;

		private System.Data.Linq.Binary _binario;

		private string _nombre;

		private string _extension;

		private EntityRef<Curso> _Curso;

		#region Constructores
		public MaterialEstudio()
		{
			this._Curso = default(EntityRef<Curso>);
		}
		#endregion

		#region [ id ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idMaterial", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idMaterial
		{
			get
			{
				return this._idMaterial;
			}
			set
			{
				if ((this._idMaterial != value))
				{
					this.SendPropertyChanging();
					this._idMaterial = value;
					this.SendPropertyChanged("idMaterial");
				}
			}
		}
		#endregion

		#region [ codCurso ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCurso", DbType="Int NOT NULL")]
		public int codCurso
		{
			get
			{
				return this._codCurso;
			}
			set
			{
				if ((this._codCurso != value))
				{
					if (this._Curso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._codCurso = value;
					this.SendPropertyChanged("codCurso");
				}
			}
		}
		#endregion

		#region [ binario ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_binario", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary binario
		{
			get
			{
				return this._binario;
			}
			set
			{
				if ((this._binario != value))
				{
					this.SendPropertyChanging();
					this._binario = value;
					this.SendPropertyChanged("binario");
				}
			}
		}
		#endregion

		#region [ nombre ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="Char(50)")]
		public string nombre
		{
			get
			{
				return this._nombre;
			}
			set
			{
				if ((this._nombre != value))
				{
					this.SendPropertyChanging();
					this._nombre = value;
					this.SendPropertyChanged("nombre");
				}
			}
		}
		#endregion

		#region [ extension ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extension", DbType="Char(10)")]
		public string extension
		{
			get
			{
				return this._extension;
			}
			set
			{
				if ((this._extension != value))
				{
					this.SendPropertyChanging();
					this._extension = value;
					this.SendPropertyChanged("extension");
				}
			}
		}
		#endregion

		#region [ Claves foraneas ]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_MaterialEstudio", Storage="_Curso", ThisKey="codCurso", OtherKey="codCurso", IsForeignKey=true)]
		public Curso Curso
		{
			get
			{
				return this._Curso.Entity;
			}
			set
			{
				Curso previousValue = this._Curso.Entity;
				if (((previousValue != value) 
							|| (this._Curso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Curso.Entity = null;
						previousValue.MaterialEstudios.Remove(this);
					}
					this._Curso.Entity = value;
					if ((value != null))
					{
						value.MaterialEstudios.Add(this);
						this._codCurso = value.codCurso;
					}
					else
					{
						this._codCurso = default(int);
					}
					this.SendPropertyChanged("Curso");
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
	}
}
