/*
 * Maps rows of the dbo.Evaluacion table to LINQ to SQL entities. It holds scalar column
 * properties, a child set of DetalleEvaluacion rows and two foreign-key references, to
 * TipoEvaluacion and to Curso. Each setter that changes a value raises PropertyChanging before the
 * write and PropertyChanged after it, so a change tracker can record the entity before it is
 * modified. The reference setters keep both ends of an association in step: they move the entity
 * between the parents' Evaluacions sets and copy the parent's key into the foreign-key field. A
 * nested metadata class adds display names and validation rules through MetadataType.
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
	using System.ComponentModel.DataAnnotations;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Evaluacion")]
    [MetadataType(typeof(EvaluacionModel))]
    public partial class Evaluacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event, so no changing event says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idEvaluacion;
		
		private System.Nullable<System.DateTime> _fechaInicio;
		
		private System.Nullable<int> _idTipoEvaluacion;
		
		private System.Nullable<int> _idCurso;
		
		private System.Nullable<System.DateTime> _fechaFin;
		
		private System.Nullable<int> _monto;
		
		private string _descripcion;
		
		/// <summary>
		/// Child DetalleEvaluacion rows; the constructor wires attach and detach callbacks so that
		/// adding or removing a child also sets or clears that child's back-reference.
		/// </summary>
		private EntitySet<DetalleEvaluacion> _DetalleEvaluacions;
		
		/// <summary>
		/// While this reference holds a loaded or assigned TipoEvaluacion, the idTipoEvaluacion
		/// setter refuses changes.
		/// </summary>
		private EntityRef<TipoEvaluacion> _TipoEvaluacion;
		
		private EntityRef<Curso> _Curso;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Unimplemented partial methods and every call to them are dropped by the language, so these
    /// hooks cost nothing unless another part of this partial class defines them.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidEvaluacionChanging(int value);
    partial void OnidEvaluacionChanged();
    partial void OnfechaInicioChanging(System.Nullable<System.DateTime> value);
    partial void OnfechaInicioChanged();
    partial void OnidTipoEvaluacionChanging(System.Nullable<int> value);
    partial void OnidTipoEvaluacionChanged();
    partial void OnidCursoChanging(System.Nullable<int> value);
    partial void OnidCursoChanged();
    partial void OnfechaFinChanging(System.Nullable<System.DateTime> value);
    partial void OnfechaFinChanged();
    partial void OnmontoChanging(System.Nullable<int> value);
    partial void OnmontoChanged();
    partial void OndescripcionChanging(string value);
    partial void OndescripcionChanged();
    #endregion
		
		public Evaluacion()
		{
			this._DetalleEvaluacions = new EntitySet<DetalleEvaluacion>(new Action<DetalleEvaluacion>(this.attach_DetalleEvaluacions), new Action<DetalleEvaluacion>(this.detach_DetalleEvaluacions));
			this._TipoEvaluacion = default(EntityRef<TipoEvaluacion>);
			this._Curso = default(EntityRef<Curso>);
			OnCreated();
		}
		
		/// <summary>
		/// The database's IDENTITY fills this key on insert, and AutoSync.OnInsert copies the
		/// generated value back, so a new, unsaved entity holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEvaluacion", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idEvaluacion
		{
			get
			{
				return this._idEvaluacion;
			}
			set
			{
				// Assigning the current value is a no-op: no hooks run and no events are raised.
				if ((this._idEvaluacion != value))
				{
					// Order is fixed: the Changing hook, then the changing event, then the write,
					// then the changed event and the Changed hook.
					this.OnidEvaluacionChanging(value);
					this.SendPropertyChanging();
					this._idEvaluacion = value;
					this.SendPropertyChanged("idEvaluacion");
					this.OnidEvaluacionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaInicio", DbType="Date")]
		public System.Nullable<System.DateTime> fechaInicio
		{
			get
			{
				return this._fechaInicio;
			}
			set
			{
				if ((this._fechaInicio != value))
				{
					this.OnfechaInicioChanging(value);
					this.SendPropertyChanging();
					this._fechaInicio = value;
					this.SendPropertyChanged("fechaInicio");
					this.OnfechaInicioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoEvaluacion", DbType="Int")]
		public System.Nullable<int> idTipoEvaluacion
		{
			get
			{
				return this._idTipoEvaluacion;
			}
			set
			{
				if ((this._idTipoEvaluacion != value))
				{
					// A loaded or assigned reference would disagree with a new raw key, so this
					// throws ForeignKeyReferenceAlreadyHasValueException; change the
					// TipoEvaluacion property instead.
					if (this._TipoEvaluacion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidTipoEvaluacionChanging(value);
					this.SendPropertyChanging();
					this._idTipoEvaluacion = value;
					this.SendPropertyChanged("idTipoEvaluacion");
					this.OnidTipoEvaluacionChanged();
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
					// Same guard as idTipoEvaluacion: once Curso is loaded or assigned, set the
					// Curso property rather than this key.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaFin", DbType="Date")]
		public System.Nullable<System.DateTime> fechaFin
		{
			get
			{
				return this._fechaFin;
			}
			set
			{
				if ((this._fechaFin != value))
				{
					this.OnfechaFinChanging(value);
					this.SendPropertyChanging();
					this._fechaFin = value;
					this.SendPropertyChanged("fechaFin");
					this.OnfechaFinChanged();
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
					this.OnmontoChanging(value);
					this.SendPropertyChanging();
					this._monto = value;
					this.SendPropertyChanged("monto");
					this.OnmontoChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(50) is fixed-length, so values read from the database come back padded with
		/// trailing spaces, and assigning the trimmed text counts as a change.
		/// </summary>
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
					this.OndescripcionChanging(value);
					this.SendPropertyChanging();
					this._descripcion = value;
					this.SendPropertyChanged("descripcion");
					this.OndescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Evaluacion_DetalleEvaluacion", Storage="_DetalleEvaluacions", ThisKey="idEvaluacion", OtherKey="idEvaluacion")]
		public EntitySet<DetalleEvaluacion> DetalleEvaluacions
		{
			get
			{
				return this._DetalleEvaluacions;
			}
			set
			{
				// Assign replaces the set's contents, and the attach and detach callbacks run for
				// the children added and removed.
				this._DetalleEvaluacions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoEvaluacion_Evaluacion", Storage="_TipoEvaluacion", ThisKey="idTipoEvaluacion", OtherKey="idTipoEvaluacion", IsForeignKey=true)]
		public TipoEvaluacion TipoEvaluacion
		{
			get
			{
				return this._TipoEvaluacion.Entity;
			}
			set
			{
				TipoEvaluacion previousValue = this._TipoEvaluacion.Entity;
				// The body also runs when the reference was never loaded, even if the value is the
				// same, so assigning null to an unloaded reference still marks it assigned and
				// clears the key.
				if (((previousValue != value) 
							|| (this._TipoEvaluacion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if the old parent writes back
						// to this property while removing, that nested call sees null equal to
						// null and does nothing.
						this._TipoEvaluacion.Entity = null;
						previousValue.Evaluacions.Remove(this);
					}
					this._TipoEvaluacion.Entity = value;
					if ((value != null))
					{
						value.Evaluacions.Add(this);
						// The key field is written directly, so no idTipoEvaluacion events or
						// hooks fire and the foreign-key guard is bypassed.
						this._idTipoEvaluacion = value.idTipoEvaluacion;
					}
					else
					{
						// Clearing the reference also clears the key, leaving idTipoEvaluacion
						// null.
						this._idTipoEvaluacion = default(Nullable<int>);
					}
					this.SendPropertyChanged("TipoEvaluacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_Evaluacion", Storage="_Curso", ThisKey="idCurso", OtherKey="codCurso", IsForeignKey=true)]
		public Curso Curso
		{
			get
			{
				return this._Curso.Entity;
			}
			set
			{
				Curso previousValue = this._Curso.Entity;
				// Same flow as TipoEvaluacion, but the key comes from the parent's codCurso, not
				// from a field named idCurso.
				if (((previousValue != value) 
							|| (this._Curso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Curso.Entity = null;
						previousValue.Evaluacions.Remove(this);
					}
					this._Curso.Entity = value;
					if ((value != null))
					{
						value.Evaluacions.Add(this);
						// Assigning a Curso whose codCurso is 7 sets idCurso to 7, with no idCurso
						// change events.
						this._idCurso = value.codCurso;
					}
					else
					{
						this._idCurso = default(Nullable<int>);
					}
					this.SendPropertyChanged("Curso");
				}
			}
		}
        private partial class EvaluacionModel
        {
            /// <summary>
            /// The nested model's properties carry only attributes, matched to the entity's
            /// properties by name, so their types need not match the mapped ones.
            /// </summary>
            [DisplayName("Código")]
            public string idEvaluacion
            {
                get;
                set;
            }

            /// <summary>
            /// Required makes a start date mandatory in validation, although the column allows
            /// null.
            /// </summary>
            [Date(ErrorMessage = "El campo Fecha de Inicio debe tener un valor correcto")]
            [Required]
            [DisplayName("Fecha Inicio")]
            public DateTime fechaInicio
            {
                get;
                set;
            }

            [DisplayName("Tipo de Evaluación")]
            public int? idTipoEvaluacion
            {
                get;
                set;
            }

            [DisplayName("Fecha Fin")]
            [Date(ErrorMessage = "El campo Fecha de Fin debe tener un valor correcto")]
            [Required]
            public DateTime fechaFin
            {
                get;
                set;
            }

            /// <summary>
            /// Required here makes a course mandatory, although idCurso is nullable in the table
            /// mapping.
            /// </summary>
            [DisplayName("Curso")]
            [Required]
            public int? idCurso
            {
                get;
                set;
            }

            [DisplayName("Monto")]
            public int monto
            {
                get;
                set;
            }

            /// <summary>
            /// The length limit of 50 matches the Char(50) column.
            /// </summary>
            [Required]
            [StringLength(50)]
            [DisplayName("Descripción")]
            public string descripcion
            {
                get;
                set;
            }
        }
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached, so raising the event costs little when nothing
		/// is listening.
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
				// A new args object is built on each call, unlike the shared changing args, so
				// each changed event names its property.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to DetalleEvaluacions; it raises this parent's changing
		/// event, then points the child back at this evaluation.
		/// </summary>
		private void attach_DetalleEvaluacions(DetalleEvaluacion entity)
		{
			this.SendPropertyChanging();
			entity.Evaluacion = this;
		}
		
		private void detach_DetalleEvaluacions(DetalleEvaluacion entity)
		{
			this.SendPropertyChanging();
			// Runs when a child leaves the set, clearing that child's Evaluacion reference.
			entity.Evaluacion = null;
		}
	}
}
#pragma warning restore 1591
