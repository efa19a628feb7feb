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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Barrio")]
	public class Barrio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codBarrio;
		
		private string _nombre;
		
		private System.Nullable<int> _codigoPostal;
		
		private System.Nullable<int> _codLocalidad;
		
		public Barrio()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codBarrio", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codBarrio
		{
			get
			{
				return this._codBarrio;
			}
			set
			{
				if ((this._codBarrio != value))
				{
					this.SendPropertyChanging();
					this._codBarrio = value;
					this.SendPropertyChanged("codBarrio");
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
					this.SendPropertyChanging();
					this._nombre = value;
					this.SendPropertyChanged("nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codigoPostal", DbType="Int")]
		public System.Nullable<int> codigoPostal
		{
			get
			{
				return this._codigoPostal;
			}
			set
			{
				if ((this._codigoPostal != value))
				{
					this.SendPropertyChanging();
					this._codigoPostal = value;
					this.SendPropertyChanged("codigoPostal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codLocalidad", DbType="Int")]
		public System.Nullable<int> codLocalidad
		{
			get
			{
				return this._codLocalidad;
			}
			set
			{
				if ((this._codLocalidad != value))
				{
					this.SendPropertyChanging();
					this._codLocalidad = value;
					this.SendPropertyChanged("codLocalidad");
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
