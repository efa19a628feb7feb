#pragma warning disable 1591

namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoCatedra")]
	public class TipoCatedra : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idTipoCatedra;
		
		private string _nombre;
		
		private EntitySet<Catedra> _Catedra;
		
		public TipoCatedra()
		{
			this._Catedra = new EntitySet<Catedra>(new Action<Catedra>(this.attach_Catedra), new Action<Catedra>(this.detach_Catedra));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoCatedra", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idTipoCatedra
		{
			get
			{
				return this._idTipoCatedra;
			}
			set
			{
				if ((this._idTipoCatedra != value))
				{
					this.SendPropertyChanging();
					this._idTipoCatedra = value;
					this.SendPropertyChanged("idTipoCatedra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="Char(45) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoCatedra_Catedra", Storage="_Catedra", ThisKey="idTipoCatedra", OtherKey="idTipoCatedra")]
		public EntitySet<Catedra> Catedra
		{
			get
			{
				return this._Catedra;
			}
			set
			{
				this._Catedra.Assign(value);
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
		
		private void attach_Catedra(Catedra entity)
		{
			this.SendPropertyChanging();
			entity.TipoCatedra = this;
		}
		
		private void detach_Catedra(Catedra entity)
		{
			this.SendPropertyChanging();
			entity.TipoCatedra = null;
		}
	}
}
#pragma warning restore 1591
