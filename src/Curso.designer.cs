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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Curso")]
	public partial class Curso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codCurso;
		
		private System.Nullable<int> _codDisciplina;
		
		private System.Nullable<int> _codCatedra;
		
		private string _nombre;
		
		private System.Nullable<int> _año;
		
		private System.Nullable<int> _cupo;
		
		private System.Nullable<int> _idEstado;
		
		private System.Nullable<int> _idProfesor;
		
		private EntitySet<HorarioCurso> _HorarioCurso;
		
		private EntitySet<AlumnoXCurso> _AlumnoXCurso;
		
		private EntitySet<Evaluacion> _Evaluacions;
		
		private EntitySet<MaterialEstudio> _MaterialEstudios;
		
		private EntitySet<DetalleInscripcionCurso> _DetalleInscripcionCurso;
		
		private EntityRef<Estado> _Estado;
		
		private EntityRef<Disciplina> _Disciplina;
		
		private EntityRef<Catedra> _Catedra;
		
		private EntityRef<Profesor> _Profesor;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OncodCursoChanging(int value);
    partial void OncodCursoChanged();
    partial void OncodDisciplinaChanging(System.Nullable<int> value);
    partial void OncodDisciplinaChanged();
    partial void OncodCatedraChanging(System.Nullable<int> value);
    partial void OncodCatedraChanged();
    partial void OnnombreChanging(string value);
    partial void OnnombreChanged();
    partial void OnañoChanging(System.Nullable<int> value);
    partial void OnañoChanged();
    partial void OncupoChanging(System.Nullable<int> value);
    partial void OncupoChanged();
    partial void OnidEstadoChanging(System.Nullable<int> value);
    partial void OnidEstadoChanged();
    partial void OnidProfesorChanging(System.Nullable<int> value);
    partial void OnidProfesorChanged();
    #endregion
		
		public Curso()
		{
			this._HorarioCurso = new EntitySet<HorarioCurso>(new Action<HorarioCurso>(this.attach_HorarioCurso), new Action<HorarioCurso>(this.detach_HorarioCurso));
			this._AlumnoXCurso = new EntitySet<AlumnoXCurso>(new Action<AlumnoXCurso>(this.attach_AlumnoXCurso), new Action<AlumnoXCurso>(this.detach_AlumnoXCurso));
			this._Evaluacions = new EntitySet<Evaluacion>(new Action<Evaluacion>(this.attach_Evaluacions), new Action<Evaluacion>(this.detach_Evaluacions));
			this._MaterialEstudios = new EntitySet<MaterialEstudio>(new Action<MaterialEstudio>(this.attach_MaterialEstudios), new Action<MaterialEstudio>(this.detach_MaterialEstudios));
			this._DetalleInscripcionCurso = new EntitySet<DetalleInscripcionCurso>(new Action<DetalleInscripcionCurso>(this.attach_DetalleInscripcionCurso), new Action<DetalleInscripcionCurso>(this.detach_DetalleInscripcionCurso));
			this._Estado = default(EntityRef<Estado>);
			this._Disciplina = default(EntityRef<Disciplina>);
			this._Catedra = default(EntityRef<Catedra>);
			this._Profesor = default(EntityRef<Profesor>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCurso", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OncodCursoChanging(value);
					this.SendPropertyChanging();
					this._codCurso = value;
					this.SendPropertyChanged("codCurso");
					this.OncodCursoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codDisciplina", DbType="Int")]
		public System.Nullable<int> codDisciplina
		{
			get
			{
				return this._codDisciplina;
			}
			set
			{
				if ((this._codDisciplina != value))
				{
					if (this._Disciplina.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodDisciplinaChanging(value);
					this.SendPropertyChanging();
					this._codDisciplina = value;
					this.SendPropertyChanged("codDisciplina");
					this.OncodDisciplinaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCatedra", DbType="Int")]
		public System.Nullable<int> codCatedra
		{
			get
			{
				return this._codCatedra;
			}
			set
			{
				if ((this._codCatedra != value))
				{
					if (this._Catedra.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodCatedraChanging(value);
					this.SendPropertyChanging();
					this._codCatedra = value;
					this.SendPropertyChanged("codCatedra");
					this.OncodCatedraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="Char(45)")]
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
					this.OnnombreChanging(value);
					this.SendPropertyChanging();
					this._nombre = value;
					this.SendPropertyChanged("nombre");
					this.OnnombreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_año", DbType="Int")]
		public System.Nullable<int> año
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
					this.OncupoChanging(value);
					this.SendPropertyChanging();
					this._cupo = value;
					this.SendPropertyChanged("cupo");
					this.OncupoChanged();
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
					if (this._Estado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidEstadoChanging(value);
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
					this.OnidEstadoChanged();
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
					this.OnidProfesorChanging(value);
					this.SendPropertyChanging();
					this._idProfesor = value;
					this.SendPropertyChanged("idProfesor");
					this.OnidProfesorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_HorarioCurso", Storage="_HorarioCurso", ThisKey="codCurso", OtherKey="codCurso")]
		public EntitySet<HorarioCurso> HorarioCurso
		{
			get
			{
				return this._HorarioCurso;
			}
			set
			{
				this._HorarioCurso.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_AlumnoXCurso", Storage="_AlumnoXCurso", ThisKey="codCurso", OtherKey="idCurso")]
		public EntitySet<AlumnoXCurso> AlumnoXCurso
		{
			get
			{
				return this._AlumnoXCurso;
			}
			set
			{
				this._AlumnoXCurso.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_Evaluacion", Storage="_Evaluacions", ThisKey="codCurso", OtherKey="idCurso")]
		public EntitySet<Evaluacion> Evaluacions
		{
			get
			{
				return this._Evaluacions;
			}
			set
			{
				this._Evaluacions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_MaterialEstudio", Storage="_MaterialEstudios", ThisKey="codCurso", OtherKey="codCurso")]
		public EntitySet<MaterialEstudio> MaterialEstudios
		{
			get
			{
				return this._MaterialEstudios;
			}
			set
			{
				this._MaterialEstudios.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_DetalleInscripcionCurso", Storage="_DetalleInscripcionCurso", ThisKey="codCurso", OtherKey="idCurso")]
		public EntitySet<DetalleInscripcionCurso> DetalleInscripcionCurso
		{
			get
			{
				return this._DetalleInscripcionCurso;
			}
			set
			{
				this._DetalleInscripcionCurso.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_Curso", Storage="_Estado", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
		public Estado Estado
		{
			get
			{
				return this._Estado.Entity;
			}
			set
			{
				Estado previousValue = this._Estado.Entity;
				if (((previousValue != value) 
							|| (this._Estado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Estado.Entity = null;
						previousValue.Curso.Remove(this);
					}
					this._Estado.Entity = value;
					if ((value != null))
					{
						value.Curso.Add(this);
						this._idEstado = value.idEstado;
					}
					else
					{
						this._idEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("Estado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Disciplina_Curso", Storage="_Disciplina", ThisKey="codDisciplina", OtherKey="codDisciplina", IsForeignKey=true)]
		public Disciplina Disciplina
		{
			get
			{
				return this._Disciplina.Entity;
			}
			set
			{
				Disciplina previousValue = this._Disciplina.Entity;
				if (((previousValue != value) 
							|| (this._Disciplina.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Disciplina.Entity = null;
						previousValue.Curso.Remove(this);
					}
					this._Disciplina.Entity = value;
					if ((value != null))
					{
						value.Curso.Add(this);
						this._codDisciplina = value.codDisciplina;
					}
					else
					{
						this._codDisciplina = default(Nullable<int>);
					}
					this.SendPropertyChanged("Disciplina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_Curso", Storage="_Catedra", ThisKey="codCatedra", OtherKey="codCatedra", IsForeignKey=true)]
		public Catedra Catedra
		{
			get
			{
				return this._Catedra.Entity;
			}
			set
			{
				Catedra previousValue = this._Catedra.Entity;
				if (((previousValue != value) 
							|| (this._Catedra.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Catedra.Entity = null;
						previousValue.Curso.Remove(this);
					}
					this._Catedra.Entity = value;
					if ((value != null))
					{
						value.Curso.Add(this);
						this._codCatedra = value.codCatedra;
					}
					else
					{
						this._codCatedra = default(Nullable<int>);
					}
					this.SendPropertyChanged("Catedra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Profesor_Curso", Storage="_Profesor", ThisKey="idProfesor", OtherKey="idProfesor", IsForeignKey=true)]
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
						previousValue.Cursos.Remove(this);
					}
					this._Profesor.Entity = value;
					if ((value != null))
					{
						value.Cursos.Add(this);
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
		
		private void attach_HorarioCurso(HorarioCurso entity)
		{
			this.SendPropertyChanging();
			entity.Curso = this;
		}
		
		private void detach_HorarioCurso(HorarioCurso entity)
		{
			this.SendPropertyChanging();
			entity.Curso = null;
		}
		
		private void attach_AlumnoXCurso(AlumnoXCurso entity)
		{
			this.SendPropertyChanging();
			entity.Curso = this;
		}
		
		private void detach_AlumnoXCurso(AlumnoXCurso entity)
		{
			this.SendPropertyChanging();
			entity.Curso = null;
		}
		
		private void attach_Evaluacions(Evaluacion entity)
		{
			this.SendPropertyChanging();
			entity.Curso = this;
		}
		
		private void detach_Evaluacions(Evaluacion entity)
		{
			this.SendPropertyChanging();
			entity.Curso = null;
		}
		
		private void attach_MaterialEstudios(MaterialEstudio entity)
		{
			this.SendPropertyChanging();
			entity.Curso = this;
		}
		
		private void detach_MaterialEstudios(MaterialEstudio entity)
		{
			this.SendPropertyChanging();
			entity.Curso = null;
		}
		
		private void attach_DetalleInscripcionCurso(DetalleInscripcionCurso entity)
		{
			this.SendPropertyChanging();
			entity.Curso = this;
		}
		
		private void detach_DetalleInscripcionCurso(DetalleInscripcionCurso entity)
		{
			this.SendPropertyChanging();
			entity.Curso = null;
		}
	}
}
#pragma warning restore 1591
