using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace WelraLia.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetallePagoCuotaDisciplina")]
	public class DetallePagoCuotaDisciplina : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idDetallePagoCuotaDisciplina;
		
		private System.Nullable<int> _idPagoCuota;
		
		private System.Nullable<int> _idDetalleCuotaDisciplina;
		
		private System.Nullable<System.DateTime> _fecha;
		
		private EntityRef<DetalleCuotaDisciplina> _DetalleCuotaDisciplina;
		
		private EntityRef<PagoCuota> _PagoCuota;
		
		public DetallePagoCuotaDisciplina()
		{
			this._DetalleCuotaDisciplina = default(EntityRef<DetalleCuotaDisciplina>);
			this._PagoCuota = default(EntityRef<PagoCuota>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDetallePagoCuotaDisciplina", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idDetallePagoCuotaDisciplina
		{
			get
			{
				return this._idDetallePagoCuotaDisciplina;
			}
			set
			{
				if ((this._idDetallePagoCuotaDisciplina != value))
				{
					this.SendPropertyChanging();
					this._idDetallePagoCuotaDisciplina = value;
					this.SendPropertyChanged("idDetallePagoCuotaDisciplina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPagoCuota", DbType="Int")]
		public System.Nullable<int> idPagoCuota
		{
			get
			{
				return this._idPagoCuota;
			}
			set
			{
				if ((this._idPagoCuota != value))
				{
					if (this._PagoCuota.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idPagoCuota = value;
					this.SendPropertyChanged("idPagoCuota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDetalleCuotaDisciplina", DbType="Int")]
		public System.Nullable<int> idDetalleCuotaDisciplina
		{
			get
			{
				return this._idDetalleCuotaDisciplina;
			}
			set
			{
				if ((this._idDetalleCuotaDisciplina != value))
				{
					if (this._DetalleCuotaDisciplina.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idDetalleCuotaDisciplina = value;
					this.SendPropertyChanged("idDetalleCuotaDisciplina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fecha", DbType="Date")]
		public System.Nullable<System.DateTime> fecha
		{
			get
			{
				return this._fecha;
			}
			set
			{
				if ((this._fecha != value))
				{
					this.SendPropertyChanging();
					this._fecha = value;
					this.SendPropertyChanged("fecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DetalleCuotaDisciplina_DetallePagoCuotaDisciplina", Storage="_DetalleCuotaDisciplina", ThisKey="idDetalleCuotaDisciplina", OtherKey="idDetalleCuotaDisciplina", IsForeignKey=true)]
		public DetalleCuotaDisciplina DetalleCuotaDisciplina
		{
			get
			{
				return this._DetalleCuotaDisciplina.Entity;
			}
			set
			{
				DetalleCuotaDisciplina previousValue = this._DetalleCuotaDisciplina.Entity;
				if (((previousValue != value) 
							|| (this._DetalleCuotaDisciplina.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DetalleCuotaDisciplina.Entity = null;
						previousValue.DetallePagoCuotaDisciplinas.Remove(this);
					}
					this._DetalleCuotaDisciplina.Entity = value;
					if ((value != null))
					{
						value.DetallePagoCuotaDisciplinas.Add(this);
						this._idDetalleCuotaDisciplina = value.idDetalleCuotaDisciplina;
					}
					else
					{
						this._idDetalleCuotaDisciplina = default(Nullable<int>);
					}
					this.SendPropertyChanged("DetalleCuotaDisciplina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PagoCuota_DetallePagoCuotaDisciplina", Storage="_PagoCuota", ThisKey="idPagoCuota", OtherKey="idPagoCuota", IsForeignKey=true)]
		public PagoCuota PagoCuota
		{
			get
			{
				return this._PagoCuota.Entity;
			}
			set
			{
				PagoCuota previousValue = this._PagoCuota.Entity;
				if (((previousValue != value) 
							|| (this._PagoCuota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PagoCuota.Entity = null;
						previousValue.DetallePagoCuotaDisciplinas.Remove(this);
					}
					this._PagoCuota.Entity = value;
					if ((value != null))
					{
						value.DetallePagoCuotaDisciplinas.Add(this);
						this._idPagoCuota = value.idPagoCuota;
					}
					else
					{
						this._idPagoCuota = default(Nullable<int>);
					}
					this.SendPropertyChanged("PagoCuota");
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
