namespace WelraLia.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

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
