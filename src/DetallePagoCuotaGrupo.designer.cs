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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetallePagoCuotaGrupo")]
	public class DetallePagoCuotaGrupo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idDetallePagoCuotaGrupo;
		
		private System.Nullable<int> _idPagoCuota;
		
		private System.Nullable<int> _idDetalleCuotaGrupo;
		
		private System.Nullable<System.DateTime> _fecha;
		
		private EntityRef<DetalleCuotaGrupo> _DetalleCuotaGrupo;
		
		private EntityRef<PagoCuota> _PagoCuota;
		
		public DetallePagoCuotaGrupo()
		{
			this._DetalleCuotaGrupo = default(EntityRef<DetalleCuotaGrupo>);
			this._PagoCuota = default(EntityRef<PagoCuota>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDetallePagoCuotaGrupo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idDetallePagoCuotaGrupo
		{
			get
			{
				return this._idDetallePagoCuotaGrupo;
			}
			set
			{
				if ((this._idDetallePagoCuotaGrupo != value))
				{
					this.SendPropertyChanging();
					this._idDetallePagoCuotaGrupo = value;
					this.SendPropertyChanged("idDetallePagoCuotaGrupo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDetalleCuotaGrupo", DbType="Int")]
		public System.Nullable<int> idDetalleCuotaGrupo
		{
			get
			{
				return this._idDetalleCuotaGrupo;
			}
			set
			{
				if ((this._idDetalleCuotaGrupo != value))
				{
					if (this._DetalleCuotaGrupo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idDetalleCuotaGrupo = value;
					this.SendPropertyChanged("idDetalleCuotaGrupo");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DetalleCuotaGrupo_DetallePagoCuotaGrupo", Storage="_DetalleCuotaGrupo", ThisKey="idDetalleCuotaGrupo", OtherKey="idDetalleCuotaGrupo", IsForeignKey=true)]
		public DetalleCuotaGrupo DetalleCuotaGrupo
		{
			get
			{
				return this._DetalleCuotaGrupo.Entity;
			}
			set
			{
				DetalleCuotaGrupo previousValue = this._DetalleCuotaGrupo.Entity;
				if (((previousValue != value) 
							|| (this._DetalleCuotaGrupo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DetalleCuotaGrupo.Entity = null;
						previousValue.DetallePagoCuotaGrupos.Remove(this);
					}
					this._DetalleCuotaGrupo.Entity = value;
					if ((value != null))
					{
						value.DetallePagoCuotaGrupos.Add(this);
						this._idDetalleCuotaGrupo = value.idDetalleCuotaGrupo;
					}
					else
					{
						this._idDetalleCuotaGrupo = default(Nullable<int>);
					}
					this.SendPropertyChanged("DetalleCuotaGrupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PagoCuota_DetallePagoCuotaGrupo", Storage="_PagoCuota", ThisKey="idPagoCuota", OtherKey="idPagoCuota", IsForeignKey=true)]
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
						previousValue.DetallePagoCuotaGrupos.Remove(this);
					}
					this._PagoCuota.Entity = value;
					if ((value != null))
					{
						value.DetallePagoCuotaGrupos.Add(this);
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
