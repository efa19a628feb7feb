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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MaterialEstudioCatedra")]
	public partial class MaterialEstudioCatedra : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idMaterialCatedra;
		
		private int _codCatedra;
		
		private System.Data.Linq.Binary _binario;
		
		private string _nombre;
		
		private string _extension;
		
		private EntityRef<Catedra> _Catedra;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidMaterialCatedraChanging(int value);
    partial void OnidMaterialCatedraChanged();
    partial void OncodCatedraChanging(int value);
    partial void OncodCatedraChanged();
    partial void OnbinarioChanging(System.Data.Linq.Binary value);
    partial void OnbinarioChanged();
    partial void OnnombreChanging(string value);
    partial void OnnombreChanged();
    partial void OnextensionChanging(string value);
    partial void OnextensionChanged();
    #endregion

		public MaterialEstudioCatedra()
		{
			this._Catedra = default(EntityRef<Catedra>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idMaterialCatedra", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idMaterialCatedra
		{
			get
			{
				return this._idMaterialCatedra;
			}
			set
			{
				if ((this._idMaterialCatedra != value))
				{
					this.OnidMaterialCatedraChanging(value);
					this.SendPropertyChanging();
					this._idMaterialCatedra = value;
					this.SendPropertyChanged("idMaterialCatedra");
					this.OnidMaterialCatedraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCatedra", DbType="Int NOT NULL")]
		public int codCatedra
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
					this.OnbinarioChanging(value);
					this.SendPropertyChanging();
					this._binario = value;
					this.SendPropertyChanged("binario");
					this.OnbinarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extension", DbType="NChar(10)")]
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
					this.OnextensionChanging(value);
					this.SendPropertyChanging();
					this._extension = value;
					this.SendPropertyChanged("extension");
					this.OnextensionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_MaterialEstudioCatedra", Storage="_Catedra", ThisKey="codCatedra", OtherKey="codCatedra", IsForeignKey=true)]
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
						previousValue.MaterialEstudioCatedras.Remove(this);
					}
					this._Catedra.Entity = value;
					if ((value != null))
					{
						value.MaterialEstudioCatedras.Add(this);
						this._codCatedra = value.codCatedra;
					}
					else
					{
						this._codCatedra = default(int);
					}
					this.SendPropertyChanged("Catedra");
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
	}
}
#pragma warning restore 1591
