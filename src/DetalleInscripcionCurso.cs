/*
 * LINQ to SQL entity for a dbo.DetalleInscripcionCurso row, tying an Inscripcion (via
 * nroInscripcion) to a Curso (via idCurso = codCurso). Each column setter does nothing for an
 * equal value. Otherwise it calls the On…Changing hook, raises PropertyChanging, stores the field,
 * raises PropertyChanged and calls On…Changed, which is how the DataContext notices edits. The
 * association setters keep both ends in step by moving this row between the parents'
 * DetalleInscripcionCurso collections and copying the parent's key into the foreign-key field.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetalleInscripcionCurso")]
	public partial class DetalleInscripcionCurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// PropertyChanging never names the property; only PropertyChanged does.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idDetalleInscripcionCurso;
		
		private int _nroInscripcion;
		
		/// <summary>
		/// Nullable because the column allows NULL, so a detail may have no Curso.
		/// </summary>
		private System.Nullable<int> _idCurso;
		
		/// <summary>
		/// Holds the loaded or assigned Inscripcion; the default means nothing is loaded or
		/// assigned yet.
		/// </summary>
		private EntityRef<Inscripcion> _Inscripcion;
		
		private EntityRef<Curso> _Curso;
		
    #region Definiciones de métodos de extensibilidad
    /// <summary>
    /// Hooks that another part of this partial class may implement; calls to any left unimplemented
    /// do nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnidDetalleInscripcionCursoChanging(int value);
    partial void OnidDetalleInscripcionCursoChanged();
    partial void OnnroInscripcionChanging(int value);
    partial void OnnroInscripcionChanged();
    partial void OnidCursoChanging(System.Nullable<int> value);
    partial void OnidCursoChanged();
    #endregion
		
    #region Constructor parcial
		public DetalleInscripcionCurso()
		{
			this._Inscripcion = default(EntityRef<Inscripcion>);
			this._Curso = default(EntityRef<Curso>);
			this.OnCreated();
		}
    #endregion Constructor parcial
		
		/// <summary>
		/// The database assigns this identity on insert, and AutoSync.OnInsert copies it back after
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDetalleInscripcionCurso", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, AutoSync=AutoSync.OnInsert, IsDbGenerated=true)]
		public int idDetalleInscripcionCurso
		{
			get
			{
				return this._idDetalleInscripcionCurso;
			}
			set
			{
				if ((this._idDetalleInscripcionCurso != value))
				{
					this.OnidDetalleInscripcionCursoChanging(value);
					this.SendPropertyChanging();
					this._idDetalleInscripcionCurso = value;
					this.SendPropertyChanged("idDetalleInscripcionCurso");
					this.OnidDetalleInscripcionCursoChanged();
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
					// Once Inscripcion has been loaded or assigned, the key can change only
					// through that property; writing the number directly throws instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCurso", DbType="Int")]
		public System.Nullable<int> idCurso
		{
			get
			{
				return this._idCurso;
			}
			set
			{
				if ((this._idCurso != value))
				{
					if (this._Curso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidCursoChanging(value);
					this.SendPropertyChanging();
					this._idCurso = value;
					this.SendPropertyChanged("idCurso");
					this.OnidCursoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Inscripcion_DetalleInscripcionCurso", Storage="_Inscripcion", ThisKey="nroInscripcion", OtherKey="nroInscripcion", IsForeignKey=true)]
		public Inscripcion Inscripcion
		{
			get
			{
				return this._Inscripcion.Entity;
			}
			set
			{
				Inscripcion previousValue = this._Inscripcion.Entity;
				// Also runs when nothing has been assigned yet, so setting null on a fresh object
				// still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Inscripcion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Inscripcion.Entity = null;
						// The old Inscripcion stops listing this detail before the new one is
						// attached.
						previousValue.DetalleInscripcionCurso.Remove(this);
					}
					this._Inscripcion.Entity = value;
					if ((value != null))
					{
						value.DetalleInscripcionCurso.Add(this);
						// Writing the field, not the property, sets the key without the check that
						// would throw now that the reference is assigned.
						this._nroInscripcion = value.nroInscripcion;
					}
					else
					{
						// With no Inscripcion, the key falls back to 0.
						this._nroInscripcion = default(int);
					}
					this.SendPropertyChanged("Inscripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_DetalleInscripcionCurso", Storage="_Curso", ThisKey="idCurso", OtherKey="codCurso", IsForeignKey=true)]
		public Curso Curso
		{
			get
			{
				return this._Curso.Entity;
			}
			set
			{
				Curso previousValue = this._Curso.Entity;
				if (((previousValue != value) 
							|| (this._Curso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Curso.Entity = null;
						previousValue.DetalleInscripcionCurso.Remove(this);
					}
					this._Curso.Entity = value;
					if ((value != null))
					{
						value.DetalleInscripcionCurso.Add(this);
						this._idCurso = value.codCurso;
					}
					else
					{
						// With no Curso, idCurso becomes null, matching the nullable column.
						this._idCurso = default(Nullable<int>);
					}
					this.SendPropertyChanged("Curso");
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
				// A new args object on each call carries the changed property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
