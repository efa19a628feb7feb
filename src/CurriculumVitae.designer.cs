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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CurriculumVitae")]
	public partial class CurriculumVitae : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idCurriculumVitae;
		
		private System.Nullable<int> _idProfesor;
		
		private EntitySet<Experiencia> _Experiencia;
		
		private EntitySet<Formacion> _Formacion;
		
		private EntitySet<Premio> _Premio;
		
		private EntityRef<Profesor> _Profesor;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidCurriculumVitaeChanging(int value);
    partial void OnidCurriculumVitaeChanged();
    partial void OnidProfesorChanging(System.Nullable<int> value);
    partial void OnidProfesorChanged();
    #endregion
		
		public CurriculumVitae()
		{
			this._Experiencia = new EntitySet<Experiencia>(new Action<Experiencia>(this.attach_Experiencia), new Action<Experiencia>(this.detach_Experiencia));
			this._Formacion = new EntitySet<Formacion>(new Action<Formacion>(this.attach_Formacion), new Action<Formacion>(this.detach_Formacion));
			this._Premio = new EntitySet<Premio>(new Action<Premio>(this.attach_Premio), new Action<Premio>(this.detach_Premio));
			this._Profesor = default(EntityRef<Profesor>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCurriculumVitae", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idCurriculumVitae
		{
			get
			{
				return this._idCurriculumVitae;
			}
			set
			{
				if ((this._idCurriculumVitae != value))
				{
					this.OnidCurriculumVitaeChanging(value);
					this.SendPropertyChanging();
					this._idCurriculumVitae = value;
					this.SendPropertyChanged("idCurriculumVitae");
					this.OnidCurriculumVitaeChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurriculumVitae_Experiencia", Storage="_Experiencia", ThisKey="idCurriculumVitae", OtherKey="idCurriculumVitae")]
		public EntitySet<Experiencia> Experiencia
		{
			get
			{
				return this._Experiencia;
			}
			set
			{
				this._Experiencia.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurriculumVitae_Formacion", Storage="_Formacion", ThisKey="idCurriculumVitae", OtherKey="idCurriculumVitae")]
		public EntitySet<Formacion> Formacion
		{
			get
			{
				return this._Formacion;
			}
			set
			{
				this._Formacion.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurriculumVitae_Premio", Storage="_Premio", ThisKey="idCurriculumVitae", OtherKey="idCurriculumVitae")]
		public EntitySet<Premio> Premio
		{
			get
			{
				return this._Premio;
			}
			set
			{
				this._Premio.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Profesor_CurriculumVitae", Storage="_Profesor", ThisKey="idProfesor", OtherKey="idProfesor", IsForeignKey=true)]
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
						previousValue.CurriculumVitaes.Remove(this);
					}
					this._Profesor.Entity = value;
					if ((value != null))
					{
						value.CurriculumVitaes.Add(this);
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
		
		private void attach_Experiencia(Experiencia entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = this;
		}
		
		private void detach_Experiencia(Experiencia entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = null;
		}
		
		private void attach_Formacion(Formacion entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = this;
		}
		
		private void detach_Formacion(Formacion entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = null;
		}
		
		private void attach_Premio(Premio entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = this;
		}
		
		private void detach_Premio(Premio entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = null;
		}
	}
}
#pragma warning restore 1591
