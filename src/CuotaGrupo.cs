/*
 * Maps one row of dbo.CuotaGrupo for LINQ to SQL and fires the changing event before and the
 * changed event after each real change. The idGrupo key and the GrupoBaile reference describe one
 * link, and once the reference is loaded or assigned only the reference setter may move it. The
 * DetalleCuotaGrupos set and DetalleCuotaGrupo.CuotaGrupo call each other through the attach and
 * detach callbacks, which keeps both sides in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
namespace WelraLia.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CuotaGrupo")]
	public class CuotaGrupo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every changing notification, so listeners
		/// learn which property changed only from the later changed event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idCuotaGrupo;
		
		private System.Nullable<int> _idGrupo;
		
		private System.Nullable<int> _monto;
		
		private EntitySet<DetalleCuotaGrupo> _DetalleCuotaGrupos;
		
		private EntityRef<GrupoBaile> _GrupoBaile;

		public CuotaGrupo()
		{
			// These callbacks run on add and remove, pointing the child's CuotaGrupo reference
			// here or clearing it.
			this._DetalleCuotaGrupos = new EntitySet<DetalleCuotaGrupo>(new Action<DetalleCuotaGrupo>(this.attach_DetalleCuotaGrupos), new Action<DetalleCuotaGrupo>(this.detach_DetalleCuotaGrupos));
			this._GrupoBaile = default(EntityRef<GrupoBaile>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCuotaGrupo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idCuotaGrupo
		{
			get
			{
				return this._idCuotaGrupo;
			}
			set
			{
				if ((this._idCuotaGrupo != value))
				{
					this.SendPropertyChanging();
					this._idCuotaGrupo = value;
					this.SendPropertyChanged("idCuotaGrupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGrupo", DbType="Int")]
		public System.Nullable<int> idGrupo
		{
			get
			{
				return this._idGrupo;
			}
			set
			{
				if ((this._idGrupo != value))
				{
					// Changing the key alone would leave it out of step with a loaded or assigned
					// GrupoBaile, so it throws; assign GrupoBaile instead.
					if (this._GrupoBaile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idGrupo = value;
					this.SendPropertyChanged("idGrupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_monto", DbType="Int")]
		public System.Nullable<int> monto
		{
			get
			{
				return this._monto;
			}
			set
			{
				if ((this._monto != value))
				{
					this.SendPropertyChanging();
					this._monto = value;
					this.SendPropertyChanged("monto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CuotaGrupo_DetalleCuotaGrupo", Storage="_DetalleCuotaGrupos", ThisKey="idCuotaGrupo", OtherKey="idCuotaGrupo")]
		public EntitySet<DetalleCuotaGrupo> DetalleCuotaGrupos
		{
			get
			{
				return this._DetalleCuotaGrupos;
			}
			set
			{
				// Assign fills the existing set rather than replacing it, so the constructor's
				// callbacks stay wired.
				this._DetalleCuotaGrupos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GrupoBaile_CuotaGrupo", Storage="_GrupoBaile", ThisKey="idGrupo", OtherKey="idGrupoBaile", IsForeignKey=true)]
		public GrupoBaile GrupoBaile
		{
			get
			{
				return this._GrupoBaile.Entity;
			}
			set
			{
				GrupoBaile previousValue = this._GrupoBaile.Entity;
				// The second test lets a first assignment run even when the value matches: on a
				// new instance, setting GrupoBaile to null still marks the reference assigned and
				// clears idGrupo.
				if (((previousValue != value) 
							|| (this._GrupoBaile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._GrupoBaile.Entity = null;
						previousValue.CuotaGrupos.Remove(this);
					}
					this._GrupoBaile.Entity = value;
					if ((value != null))
					{
						value.CuotaGrupos.Add(this);
						// Written to the field directly because the idGrupo setter would throw now
						// that the reference is assigned.
						this._idGrupo = value.idGrupoBaile;
					}
					else
					{
						this._idGrupo = default(Nullable<int>);
					}
					this.SendPropertyChanged("GrupoBaile");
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
		
		private void attach_DetalleCuotaGrupos(DetalleCuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.CuotaGrupo = this;
		}
		
		private void detach_DetalleCuotaGrupos(DetalleCuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.CuotaGrupo = null;
		}
	}
}
