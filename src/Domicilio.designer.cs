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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Domicilio")]
	public class Domicilio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codDomicilio;
		
		private string _calle;
		
		private string _numero;
		
		private string _depto;
		
		private string _piso;
		
		private System.Nullable<int> _codBarrio;
		
		public Domicilio()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codDomicilio", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codDomicilio
		{
			get
			{
				return this._codDomicilio;
			}
			set
			{
				if ((this._codDomicilio != value))
				{
					this.SendPropertyChanging();
					this._codDomicilio = value;
					this.SendPropertyChanged("codDomicilio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_calle", DbType="Char(45)")]
		public string calle
		{
			get
			{
				return this._calle;
			}
			set
			{
				if ((this._calle != value))
				{
					this.SendPropertyChanging();
					this._calle = value;
					this.SendPropertyChanged("calle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numero", DbType="Char(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_depto", DbType="Char(8)")]
		public string depto
		{
			get
			{
				return this._depto;
			}
			set
			{
				if ((this._depto != value))
				{
					this.SendPropertyChanging();
					this._depto = value;
					this.SendPropertyChanged("depto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_piso", DbType="Char(10)")]
		public string piso
		{
			get
			{
				return this._piso;
			}
			set
			{
				if ((this._piso != value))
				{
					this.SendPropertyChanging();
					this._piso = value;
					this.SendPropertyChanged("piso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codBarrio", DbType="Int")]
		public System.Nullable<int> codBarrio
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
