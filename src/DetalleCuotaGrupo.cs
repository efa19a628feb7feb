/*
 * Maps one row of dbo.DetalleCuotaGrupo for LINQ to SQL and fires the changing event before and
 * the changed event after each real change. It holds two foreign links: idCuotaGrupo to a
 * CuotaGrupo, and nroCuota, año and idAlumno together to a CuotaAlumno. Each reference setter is
 * the one place that moves this row between parent sets and copies the parent's key values, while
 * the scalar key setters refuse changes once the matching reference is loaded or assigned.
 * DetallePagoCuotaGrupos stays in step with DetallePagoCuotaGrupo.DetalleCuotaGrupo through the
 * attach and detach callbacks.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetalleCuotaGrupo")]
	public class DetalleCuotaGrupo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idDetalleCuotaGrupo;
		
		private System.Nullable<int> _nroCuota;
		
		private System.Nullable<int> _año;
		
		private System.Nullable<int> _idAlumno;
		
		private System.Nullable<int> _idCuotaGrupo;
		
		private EntitySet<DetallePagoCuotaGrupo> _DetallePagoCuotaGrupos;
		
		private EntityRef<CuotaGrupo> _CuotaGrupo;
		
		private EntityRef<CuotaAlumno> _CuotaAlumno;

		public DetalleCuotaGrupo()
		{
			// Adding or removing a DetallePagoCuotaGrupo in this set sets or clears its
			// DetalleCuotaGrupo reference through these callbacks.
			this._DetallePagoCuotaGrupos = new EntitySet<DetallePagoCuotaGrupo>(new Action<DetallePagoCuotaGrupo>(this.attach_DetallePagoCuotaGrupos), new Action<DetallePagoCuotaGrupo>(this.detach_DetallePagoCuotaGrupos));
			this._CuotaGrupo = default(EntityRef<CuotaGrupo>);
			this._CuotaAlumno = default(EntityRef<CuotaAlumno>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDetalleCuotaGrupo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idDetalleCuotaGrupo
		{
			get
			{
				return this._idDetalleCuotaGrupo;
			}
			set
			{
				if ((this._idDetalleCuotaGrupo != value))
				{
					this.SendPropertyChanging();
					this._idDetalleCuotaGrupo = value;
					this.SendPropertyChanged("idDetalleCuotaGrupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroCuota", DbType="Int")]
		public System.Nullable<int> nroCuota
		{
			get
			{
				return this._nroCuota;
			}
			set
			{
				if ((this._nroCuota != value))
				{
					// nroCuota, año and idAlumno form one composite key, so each of the three
					// throws once CuotaAlumno is loaded or assigned; change the reference instead.
					if (this._CuotaAlumno.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._nroCuota = value;
					this.SendPropertyChanged("nroCuota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_año", DbType="Int")]
		public System.Nullable<int> año
		{
			get
			{
				return this._año;
			}
			set
			{
				if ((this._año != value))
				{
					if (this._CuotaAlumno.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._año = value;
					this.SendPropertyChanged("año");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAlumno", DbType="Int")]
		public System.Nullable<int> idAlumno
		{
			get
			{
				return this._idAlumno;
			}
			set
			{
				if ((this._idAlumno != value))
				{
					if (this._CuotaAlumno.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idAlumno = value;
					this.SendPropertyChanged("idAlumno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCuotaGrupo", DbType="Int")]
		public System.Nullable<int> idCuotaGrupo
		{
			get
			{
				return this._idCuotaGrupo;
			}
			set
			{
				if ((this._idCuotaGrupo != value))
				{
					// Guarded by the CuotaGrupo reference alone, independent of the CuotaAlumno
					// key columns.
					if (this._CuotaGrupo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idCuotaGrupo = value;
					this.SendPropertyChanged("idCuotaGrupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DetalleCuotaGrupo_DetallePagoCuotaGrupo", Storage="_DetallePagoCuotaGrupos", ThisKey="idDetalleCuotaGrupo", OtherKey="idDetalleCuotaGrupo")]
		public EntitySet<DetallePagoCuotaGrupo> DetallePagoCuotaGrupos
		{
			get
			{
				return this._DetallePagoCuotaGrupos;
			}
			set
			{
				this._DetallePagoCuotaGrupos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CuotaGrupo_DetalleCuotaGrupo", Storage="_CuotaGrupo", ThisKey="idCuotaGrupo", OtherKey="idCuotaGrupo", IsForeignKey=true)]
		public CuotaGrupo CuotaGrupo
		{
			get
			{
				return this._CuotaGrupo.Entity;
			}
			set
			{
				CuotaGrupo previousValue = this._CuotaGrupo.Entity;
				if (((previousValue != value) 
							|| (this._CuotaGrupo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the stored reference before Remove matters because Remove runs
						// CuotaGrupo.detach_DetalleCuotaGrupos, which assigns null back to this
						// property; with the reference already null and marked assigned, that
						// nested call changes nothing.
						this._CuotaGrupo.Entity = null;
						previousValue.DetalleCuotaGrupos.Remove(this);
					}
					// Storing the new reference before Add makes the attach callback's nested
					// assignment of this same CuotaGrupo match the stored value, so it does
					// nothing.
					this._CuotaGrupo.Entity = value;
					if ((value != null))
					{
						value.DetalleCuotaGrupos.Add(this);
						// Copied into the field because the guarded idCuotaGrupo setter would
						// throw; for an unsaved CuotaGrupo this copies its default idCuotaGrupo of
						// 0.
						this._idCuotaGrupo = value.idCuotaGrupo;
					}
					else
					{
						this._idCuotaGrupo = default(Nullable<int>);
					}
					this.SendPropertyChanged("CuotaGrupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CuotaAlumno_DetalleCuotaGrupo", Storage="_CuotaAlumno", ThisKey="nroCuota,año,idAlumno", OtherKey="nroCuota,año,idAlumno", IsForeignKey=true)]
		public CuotaAlumno CuotaAlumno
		{
			get
			{
				return this._CuotaAlumno.Entity;
			}
			set
			{
				CuotaAlumno previousValue = this._CuotaAlumno.Entity;
				if (((previousValue != value) 
							|| (this._CuotaAlumno.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CuotaAlumno.Entity = null;
						previousValue.DetalleCuotaGrupos.Remove(this);
					}
					this._CuotaAlumno.Entity = value;
					if ((value != null))
					{
						value.DetalleCuotaGrupos.Add(this);
						// All three key parts come from the new CuotaAlumno: for one with nroCuota
						// 3 and idAlumno 7, this row's nroCuota and idAlumno become 3 and 7 along
						// with its año, written to fields since the guarded setters would throw.
						this._nroCuota = value.nroCuota;
						this._año = value.año;
						this._idAlumno = value.idAlumno;
					}
					else
					{
						// Clearing the reference nulls all three key columns together, so no
						// partial key to the old CuotaAlumno remains.
						this._nroCuota = default(Nullable<int>);
						this._año = default(Nullable<int>);
						this._idAlumno = default(Nullable<int>);
					}
					this.SendPropertyChanged("CuotaAlumno");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name args, so listeners cannot tell which property is about to
		/// change.
		/// </summary>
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
		
		/// <summary>
		/// Runs when a DetallePagoCuotaGrupo joins the set: raises the changing event for this row,
		/// then points the child back here through its own reference setter.
		/// </summary>
		private void attach_DetallePagoCuotaGrupos(DetallePagoCuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.DetalleCuotaGrupo = this;
		}
		
		/// <summary>
		/// Runs on removal from the set and clears the child's DetalleCuotaGrupo reference.
		/// </summary>
		private void detach_DetallePagoCuotaGrupos(DetallePagoCuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.DetalleCuotaGrupo = null;
		}
	}
}
