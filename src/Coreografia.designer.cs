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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Coreografia")]
	public partial class Coreografia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codCoreografia;
		
		private string _nombre;
		
		private System.Nullable<int> _codCatedra;
		
		private EntityRef<Catedra> _Catedra;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OncodCoreografiaChanging(int value);
    partial void OncodCoreografiaChanged();
    partial void OnnombreChanging(string value);
    partial void OnnombreChanged();
    partial void OncodCatedraChanging(System.Nullable<int> value);
    partial void OncodCatedraChanged();
    #endregion

		public Coreografia()
		{
			this._Catedra = default(EntityRef<Catedra>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCoreografia", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codCoreografia
		{
			get
			{
				return this._codCoreografia;
			}
			set
			{
				if ((this._codCoreografia != value))
				{
					this.OncodCoreografiaChanging(value);
					this.SendPropertyChanging();
					this._codCoreografia = value;
					this.SendPropertyChanged("codCoreografia");
					this.OncodCoreografiaChanged();
				}
			}
		}
		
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
					this.OnnombreChanging(value);
					this.SendPropertyChanging();
					this._nombre = value;
					this.SendPropertyChanged("nombre");
					this.OnnombreChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_Coreografia", Storage="_Catedra", ThisKey="codCatedra", OtherKey="codCatedra", IsForeignKey=true)]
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
						previousValue.Coreografia.Remove(this);
					}
					this._Catedra.Entity = value;
					if ((value != null))
					{
						value.Coreografia.Add(this);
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
