namespace WelraLia.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetalleEvaluacion")]
	public partial class DetalleEvaluacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idDetalleEvaluacion;
		
		private System.Nullable<System.DateTime> _fecha;
		
		private System.Nullable<int> _calificacion;
		
		private string _observaciones;
		
		private System.Nullable<int> _idEvaluacion;
		
		private System.Nullable<int> _idAlumno;
		
		private string _estadoPago;
		
		private EntityRef<Evaluacion> _Evaluacion;
		
		private EntityRef<Alumno> _Alumno;

		#region Constructors

		public DetalleEvaluacion()
		{
			this._Evaluacion = default(EntityRef<Evaluacion>);
			this._Alumno = default(EntityRef<Alumno>);
			OnCreated();
		}

		#endregion

		#region Extensibility Method Definitions

		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OniddetalleEvaluacionChanging(int value);
		partial void OniddetalleEvaluacionChanged();
		partial void OnfechaChanging(System.Nullable<System.DateTime> value);
		partial void OnfechaChanged();
		partial void OncalificacionChanging(System.Nullable<int> value);
		partial void OncalificacionChanged();
		partial void OnobservacionesChanging(string value);
		partial void OnobservacionesChanged();
		partial void OnidEvaluacionChanging(System.Nullable<int> value);
		partial void OnidEvaluacionChanged();
		partial void OnidAlumnoChanging(System.Nullable<int> value);
		partial void OnidAlumnoChanged();
		partial void OnestadoPagoChanging(string value);
		partial void OnestadoPagoChanged();
		#endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDetalleEvaluacion", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idDetalleEvaluacion
		{
			get
			{
				return this._idDetalleEvaluacion;
			}
			set
			{
				if ((this._idDetalleEvaluacion != value))
				{
					this.OniddetalleEvaluacionChanging(value);
					this.SendPropertyChanging();
					this._idDetalleEvaluacion = value;
					this.SendPropertyChanged("idDetalleEvaluacion");
					this.OniddetalleEvaluacionChanged();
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
					this.OnfechaChanging(value);
					this.SendPropertyChanging();
					this._fecha = value;
					this.SendPropertyChanged("fecha");
					this.OnfechaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_calificacion", DbType="Int")]
		public System.Nullable<int> calificacion
		{
			get
			{
				return this._calificacion;
			}
			set
			{
				if ((this._calificacion != value))
				{
					this.OncalificacionChanging(value);
					this.SendPropertyChanging();
					this._calificacion = value;
					this.SendPropertyChanged("calificacion");
					this.OncalificacionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_observaciones", DbType="Char(50)")]
		public string observaciones
		{
			get
			{
				return this._observaciones;
			}
			set
			{
				if ((this._observaciones != value))
				{
					this.OnobservacionesChanging(value);
					this.SendPropertyChanging();
					this._observaciones = value;
					this.SendPropertyChanged("observaciones");
					this.OnobservacionesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEvaluacion", DbType="Int")]
		public System.Nullable<int> idEvaluacion
		{
			get
			{
				return this._idEvaluacion;
			}
			set
			{
				if ((this._idEvaluacion != value))
				{
					if (this._Evaluacion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidEvaluacionChanging(value);
					this.SendPropertyChanging();
					this._idEvaluacion = value;
					this.SendPropertyChanged("idEvaluacion");
					this.OnidEvaluacionChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_estadoPago", DbType="Char(10)")]
		public string estadoPago
		{
			get
			{
				return this._estadoPago;
			}
			set
			{
				if ((this._estadoPago != value))
				{
					this.OnestadoPagoChanging(value);
					this.SendPropertyChanging();
					this._estadoPago = value;
					this.SendPropertyChanged("estadoPago");
					this.OnestadoPagoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Evaluacion_DetalleEvaluacion", Storage="_Evaluacion", ThisKey="idEvaluacion", OtherKey="idEvaluacion", IsForeignKey=true)]
		public Evaluacion Evaluacion
		{
			get
			{
				return this._Evaluacion.Entity;
			}
			set
			{
				Evaluacion previousValue = this._Evaluacion.Entity;
				if (((previousValue != value) 
							|| (this._Evaluacion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Evaluacion.Entity = null;
						previousValue.DetalleEvaluacions.Remove(this);
					}
					this._Evaluacion.Entity = value;
					if ((value != null))
					{
						value.DetalleEvaluacions.Add(this);
						this._idEvaluacion = value.idEvaluacion;
					}
					else
					{
						this._idEvaluacion = default(Nullable<int>);
					}
					this.SendPropertyChanged("Evaluacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_DetalleEvaluacion", Storage="_Alumno", ThisKey="idAlumno", OtherKey="idAlumno", IsForeignKey=true)]
		public Alumno Alumno
		{
			get
			{
				return this._Alumno.Entity;
			}
			set
			{
				Alumno previousValue = this._Alumno.Entity;
				if (((previousValue != value) 
							|| (this._Alumno.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Alumno.Entity = null;
						previousValue.DetalleEvaluacions.Remove(this);
					}
					this._Alumno.Entity = value;
					if ((value != null))
					{
						value.DetalleEvaluacions.Add(this);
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
