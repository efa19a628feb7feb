/*
 * Maps rows of the dbo.Inscripcion table to LINQ to SQL entities. It holds scalar column
 * properties, two child sets (DetalleInscripcionCurso and DetalleInscripcionGrupo) and foreign-key
 * references to Alumno and PagoMatricula. Setters raise PropertyChanging before a write and
 * PropertyChanged after it, so a change tracker can record the entity before it changes. Reference
 * setters move this entity between the parents' collections and copy the parent's key into the
 * matching foreign-key field. The child sets call back into this class to keep each child's
 * Inscripcion reference pointing here.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Inscripcion")]
	public partial class Inscripcion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name serves every changing event, so
		/// none names the property about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _nroInscripcion;
		
		private System.Nullable<System.DateTime> _fecha;
		
		private System.Nullable<int> _idAlumno;
		
		private System.Nullable<int> _nroMatricula;
		
		/// <summary>
		/// The attach and detach callbacks given in the constructor keep each child's Inscripcion
		/// reference in step with set membership.
		/// </summary>
		private EntitySet<DetalleInscripcionCurso> _DetalleInscripcionCurso;
		
		private EntitySet<DetalleInscripcionGrupo> _DetalleInscripcionGrupo;
		
		/// <summary>
		/// Once this holds a loaded or assigned Alumno, the idAlumno setter throws instead of
		/// changing the key.
		/// </summary>
		private EntityRef<Alumno> _Alumno;
		
		private EntityRef<PagoMatricula> _PagoMatricula;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnnroInscripcionChanging(int value);
    partial void OnnroInscripcionChanged();
    partial void OnfechaChanging(System.Nullable<System.DateTime> value);
    partial void OnfechaChanged();
    partial void OnidAlumnoChanging(System.Nullable<int> value);
    partial void OnidAlumnoChanged();
    partial void OnnroMatriculaChanging(System.Nullable<int> value);
    partial void OnnroMatriculaChanged();
    #endregion
		
		public Inscripcion()
		{
			this._DetalleInscripcionCurso = new EntitySet<DetalleInscripcionCurso>(new Action<DetalleInscripcionCurso>(this.attach_DetalleInscripcionCurso), new Action<DetalleInscripcionCurso>(this.detach_DetalleInscripcionCurso));
			this._DetalleInscripcionGrupo = new EntitySet<DetalleInscripcionGrupo>(new Action<DetalleInscripcionGrupo>(this.attach_DetalleInscripcionGrupo), new Action<DetalleInscripcionGrupo>(this.detach_DetalleInscripcionGrupo));
			this._Alumno = default(EntityRef<Alumno>);
			this._PagoMatricula = default(EntityRef<PagoMatricula>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this key on insert and AutoSync.OnInsert reads it back, so an
		/// unsaved entity holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroInscripcion", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int nroInscripcion
		{
			get
			{
				return this._nroInscripcion;
			}
			set
			{
				// An unchanged value skips the hooks and both events.
				if ((this._nroInscripcion != value))
				{
					this.OnnroInscripcionChanging(value);
					this.SendPropertyChanging();
					this._nroInscripcion = value;
					this.SendPropertyChanged("nroInscripcion");
					this.OnnroInscripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fecha", DbType="DateTime")]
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
					this.OnfechaChanging(value);
					this.SendPropertyChanging();
					this._fecha = value;
					this.SendPropertyChanged("fecha");
					this.OnfechaChanged();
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
					// A key change would contradict the loaded or assigned Alumno, so this throws
					// ForeignKeyReferenceAlreadyHasValueException; assign the Alumno property
					// instead.
					if (this._Alumno.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidAlumnoChanging(value);
					this.SendPropertyChanging();
					this._idAlumno = value;
					this.SendPropertyChanged("idAlumno");
					this.OnidAlumnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroMatricula", DbType="Int")]
		public System.Nullable<int> nroMatricula
		{
			get
			{
				return this._nroMatricula;
			}
			set
			{
				if ((this._nroMatricula != value))
				{
					// Same guard for nroMatricula: change the PagoMatricula property once that
					// reference holds a value.
					if (this._PagoMatricula.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnnroMatriculaChanging(value);
					this.SendPropertyChanging();
					this._nroMatricula = value;
					this.SendPropertyChanged("nroMatricula");
					this.OnnroMatriculaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Inscripcion_DetalleInscripcionCurso", Storage="_DetalleInscripcionCurso", ThisKey="nroInscripcion", OtherKey="nroInscripcion")]
		public EntitySet<DetalleInscripcionCurso> DetalleInscripcionCurso
		{
			get
			{
				return this._DetalleInscripcionCurso;
			}
			set
			{
				// Assign replaces the contents, running the detach and attach callbacks for
				// children removed and added.
				this._DetalleInscripcionCurso.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Inscripcion_DetalleInscripcionGrupo", Storage="_DetalleInscripcionGrupo", ThisKey="nroInscripcion", OtherKey="nroInscripcion")]
		public EntitySet<DetalleInscripcionGrupo> DetalleInscripcionGrupo
		{
			get
			{
				return this._DetalleInscripcionGrupo;
			}
			set
			{
				this._DetalleInscripcionGrupo.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_Inscripcion", Storage="_Alumno", ThisKey="idAlumno", OtherKey="idAlumno", IsForeignKey=true)]
		public Alumno Alumno
		{
			get
			{
				return this._Alumno.Entity;
			}
			set
			{
				Alumno previousValue = this._Alumno.Entity;
				// The body also runs on an unloaded reference even when the value is the same, so
				// assigning null still marks it assigned and clears idAlumno.
				if (((previousValue != value) 
							|| (this._Alumno.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled before Remove, so a write-back to this property
						// during removal is a no-op.
						this._Alumno.Entity = null;
						// The Alumno side's collection is named Inscripcion, while PagoMatricula's
						// is Inscripcions.
						previousValue.Inscripcion.Remove(this);
					}
					this._Alumno.Entity = value;
					if ((value != null))
					{
						value.Inscripcion.Add(this);
						// Copies the student's idAlumno into the key field directly, bypassing the
						// idAlumno setter, its guard and its events.
						this._idAlumno = value.idAlumno;
					}
					else
					{
						this._idAlumno = default(Nullable<int>);
					}
					this.SendPropertyChanged("Alumno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PagoMatricula_Inscripcion", Storage="_PagoMatricula", ThisKey="nroMatricula", OtherKey="nroMatricula", IsForeignKey=true)]
		public PagoMatricula PagoMatricula
		{
			get
			{
				return this._PagoMatricula.Entity;
			}
			set
			{
				PagoMatricula previousValue = this._PagoMatricula.Entity;
				if (((previousValue != value) 
							|| (this._PagoMatricula.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PagoMatricula.Entity = null;
						previousValue.Inscripcions.Remove(this);
					}
					this._PagoMatricula.Entity = value;
					if ((value != null))
					{
						value.Inscripcions.Add(this);
						// Assigning a PagoMatricula whose nroMatricula is 12 sets nroMatricula
						// here to 12; assigning null sets it to null.
						this._nroMatricula = value.nroMatricula;
					}
					else
					{
						this._nroMatricula = default(Nullable<int>);
					}
					this.SendPropertyChanged("PagoMatricula");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Skipped when nothing is subscribed.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A fresh args object per call carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a course detail is added; it raises this entity's changing event, then links
		/// the child back here.
		/// </summary>
		private void attach_DetalleInscripcionCurso(DetalleInscripcionCurso entity)
		{
			this.SendPropertyChanging();
			entity.Inscripcion = this;
		}
		
		private void detach_DetalleInscripcionCurso(DetalleInscripcionCurso entity)
		{
			this.SendPropertyChanging();
			entity.Inscripcion = null;
		}
		
		private void attach_DetalleInscripcionGrupo(DetalleInscripcionGrupo entity)
		{
			this.SendPropertyChanging();
			entity.Inscripcion = this;
		}
		
		/// <summary>
		/// Called when a group detail is removed; it clears the child's Inscripcion reference.
		/// </summary>
		private void detach_DetalleInscripcionGrupo(DetalleInscripcionGrupo entity)
		{
			this.SendPropertyChanging();
			entity.Inscripcion = null;
		}
	}
}
#pragma warning restore 1591
