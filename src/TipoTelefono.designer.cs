#pragma warning disable 1591

namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoTelefono")]
	public class TipoTelefono : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idTipo;
		
		private string _descripcion;
		
		private EntitySet<Telefono> _Telefonos;
		
		public TipoTelefono()
		{
			this._Telefonos = new EntitySet<Telefono>(new Action<Telefono>(this.attach_Telefonos), new Action<Telefono>(this.detach_Telefonos));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idTipo
		{
			get
			{
				return this._idTipo;
			}
			set
			{
				if ((this._idTipo != value))
				{
					this.SendPropertyChanging();
					this._idTipo = value;
					this.SendPropertyChanged("idTipo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(15) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoTelefono_Telefono", Storage="_Telefonos", ThisKey="idTipo", OtherKey="idTipo")]
		public EntitySet<Telefono> Telefonos
		{
			get
			{
				return this._Telefonos;
			}
			set
			{
				this._Telefonos.Assign(value);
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
		
		private void attach_Telefonos(Telefono entity)
		{
			this.SendPropertyChanging();
			entity.TipoTelefono = this;
		}
		
		private void detach_Telefonos(Telefono entity)
		{
			this.SendPropertyChanging();
			entity.TipoTelefono = null;
		}
	}
}
#pragma warning restore 1591
