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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GrupoBaile")]
	public class GrupoBaile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idGrupoBaile;
		
		private string _nombre;
		
		private string _descripcion;
		
		private System.Nullable<int> _idEstado;
		
		private EntitySet<CuotaGrupo> _CuotaGrupos;
		
		public GrupoBaile()
		{
			this._CuotaGrupos = new EntitySet<CuotaGrupo>(new Action<CuotaGrupo>(this.attach_CuotaGrupos), new Action<CuotaGrupo>(this.detach_CuotaGrupos));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGrupoBaile", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idGrupoBaile
		{
			get
			{
				return this._idGrupoBaile;
			}
			set
			{
				if ((this._idGrupoBaile != value))
				{
					this.SendPropertyChanging();
					this._idGrupoBaile = value;
					this.SendPropertyChanged("idGrupoBaile");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(50)")]
		public string descripcion
		{
			get
			{
				return this._descripcion;
			}
			set
			{
				if ((this._descripcion != value))
				{
					this.SendPropertyChanging();
					this._descripcion = value;
					this.SendPropertyChanged("descripcion");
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
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GrupoBaile_CuotaGrupo", Storage="_CuotaGrupos", ThisKey="idGrupoBaile", OtherKey="idGrupo")]
		public EntitySet<CuotaGrupo> CuotaGrupos
		{
			get
			{
				return this._CuotaGrupos;
			}
			set
			{
				this._CuotaGrupos.Assign(value);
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
		
		private void attach_CuotaGrupos(CuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.GrupoBaile = this;
		}
		
		private void detach_CuotaGrupos(CuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.GrupoBaile = null;
		}
	}
}
#pragma warning restore 1591
