/*
 * LINQ to SQL entity for a dbo.DetalleInscripcionGrupo row, tying an Inscripcion (via
 * nroInscripcion) to a DetalleGrupoBaile row through the two-column key idGrupoBaile plus año.
 * Column setters skip equal values. Otherwise they run the Changing hook, PropertyChanging, the
 * store, PropertyChanged and the Changed hook, so the DataContext can track the edit. Association
 * setters move this row between the parents' DetalleInscripcionGrupo collections and copy the
 * parent's key fields into this row. Once a parent is loaded or assigned, its key columns refuse
 * direct writes.
 */
namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetalleInscripcionGrupo")]
	public partial class DetalleInscripcionGrupo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty name, so PropertyChanging never says which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idDetalleInscripcionGrupo;
		
		private int _nroInscripcion;
		
		/// <summary>
		/// idGrupoBaile and año together form the key of the DetalleGrupoBaile reference; both are
		/// nullable, so a row may have neither.
		/// </summary>
		private System.Nullable<int> _idGrupoBaile;
		
		private System.Nullable<int> _año;
		
		private EntityRef<Inscripcion> _Inscripcion;
		
		/// <summary>
		/// One reference guards both key columns: once it is loaded or assigned, neither
		/// idGrupoBaile nor año can be written directly.
		/// </summary>
		private EntityRef<DetalleGrupoBaile> _DetalleGrupoBaile;
		
    #region Definiciones de métodos de extensibilidad
    /// <summary>
    /// Hooks that another part of this partial class may implement; calls to any left unimplemented
    /// do nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnidDetalleInscripcionGrupoChanging(int value);
    partial void OnidDetalleInscripcionGrupoChanged();
    partial void OnnroInscripcionChanging(int value);
    partial void OnnroInscripcionChanged();
    partial void OnidGrupoBaileChanging(System.Nullable<int> value);
    partial void OnidGrupoBaileChanged();
    partial void OnañoChanging(System.Nullable<int> value);
    partial void OnañoChanged();
    #endregion
		
    #region Constructor parcial
		public DetalleInscripcionGrupo()
		{
			// Both references start empty, neither loaded nor assigned, so the key columns can be
			// set freely until a reference is.
			this._Inscripcion = default(EntityRef<Inscripcion>);
			this._DetalleGrupoBaile = default(EntityRef<DetalleGrupoBaile>);
			this.OnCreated();
		}
    #endregion Constructor parcial
		
		/// <summary>
		/// Identity column that the database fills on insert and AutoSync.OnInsert copies back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDetalleInscripcionGrupo", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, AutoSync=AutoSync.OnInsert, IsDbGenerated=true)]
		public int idDetalleInscripcionGrupo
		{
			get
			{
				return this._idDetalleInscripcionGrupo;
			}
			set
			{
				if ((this._idDetalleInscripcionGrupo != value))
				{
					this.OnidDetalleInscripcionGrupoChanging(value);
					this.SendPropertyChanging();
					this._idDetalleInscripcionGrupo = value;
					this.SendPropertyChanged("idDetalleInscripcionGrupo");
					this.OnidDetalleInscripcionGrupoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroInscripcion", DbType="Int NOT NULL")]
		public int nroInscripcion
		{
			get
			{
				return this._nroInscripcion;
			}
			set
			{
				if ((this._nroInscripcion != value))
				{
					// After Inscripcion is loaded or assigned, change the Inscripcion property
					// instead; a direct write throws.
					if (this._Inscripcion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnnroInscripcionChanging(value);
					this.SendPropertyChanging();
					this._nroInscripcion = value;
					this.SendPropertyChanged("nroInscripcion");
					this.OnnroInscripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGrupoBaile", DbType="Int")]
		public System.Nullable<int> idGrupoBaile
		{
			get
			{
				return this._idGrupoBaile;
			}
			set
			{
				if ((this._idGrupoBaile != value))
				{
					if (this._DetalleGrupoBaile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidGrupoBaileChanging(value);
					this.SendPropertyChanging();
					this._idGrupoBaile = value;
					this.SendPropertyChanged("idGrupoBaile");
					this.OnidGrupoBaileChanged();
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
					// año is checked against the same DetalleGrupoBaile reference as idGrupoBaile,
					// because the pair is one key.
					if (this._DetalleGrupoBaile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnañoChanging(value);
					this.SendPropertyChanging();
					this._año = value;
					this.SendPropertyChanged("año");
					this.OnañoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Inscripcion_DetalleInscripcionGrupo", Storage="_Inscripcion", ThisKey="nroInscripcion", OtherKey="nroInscripcion", IsForeignKey=true)]
		public Inscripcion Inscripcion
		{
			get
			{
				return this._Inscripcion.Entity;
			}
			set
			{
				Inscripcion previousValue = this._Inscripcion.Entity;
				// Also runs when nothing has been assigned yet, so assigning null to a fresh
				// object still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Inscripcion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Inscripcion.Entity = null;
						previousValue.DetalleInscripcionGrupo.Remove(this);
					}
					this._Inscripcion.Entity = value;
					if ((value != null))
					{
						value.DetalleInscripcionGrupo.Add(this);
						// The field is written, not the property, so the key follows the parent
						// without tripping the foreign-key check.
						this._nroInscripcion = value.nroInscripcion;
					}
					else
					{
						this._nroInscripcion = default(int);
					}
					this.SendPropertyChanged("Inscripcion");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey list the two columns in the same order, so idGrupoBaile matches
		/// idGrupoBaile and año matches año.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DetalleGrupoBaile_DetalleInscripcionGrupo", Storage="_DetalleGrupoBaile", ThisKey="idGrupoBaile,año", OtherKey="idGrupoBaile,año", IsForeignKey=true)]
		public DetalleGrupoBaile DetalleGrupoBaile
		{
			get
			{
				return this._DetalleGrupoBaile.Entity;
			}
			set
			{
				DetalleGrupoBaile previousValue = this._DetalleGrupoBaile.Entity;
				if (((previousValue != value) 
							|| (this._DetalleGrupoBaile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DetalleGrupoBaile.Entity = null;
						previousValue.DetalleInscripcionGrupo.Remove(this);
					}
					this._DetalleGrupoBaile.Entity = value;
					if ((value != null))
					{
						// This row joins the new parent's list, then both key parts are copied
						// from that parent, so the pair names the parent it is attached to.
						value.DetalleInscripcionGrupo.Add(this);
						this._idGrupoBaile = value.idGrupoBaile;
						this._año = value.año;
					}
					else
					{
						// Clearing the parent sets both key parts to null together, not just one.
						this._idGrupoBaile = default(Nullable<int>);
						this._año = default(Nullable<int>);
					}
					this.SendPropertyChanged("DetalleGrupoBaile");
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
				// Carries the name of the changed property, unlike PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
