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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CuotaAlumno")]
	public partial class CuotaAlumno : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _nroCuota;
		
		private int _año;
		
		private int _idAlumno;
		
		private string _mes;
		
		private System.Nullable<System.DateTime> _fechaVencimiento;
		
		private System.Nullable<int> _importeTotal;
		
		private System.Nullable<int> _idPagoCuota;
		
		private EntitySet<DetalleCuotaDisciplina> _DetalleCuotaDisciplinas;
		
		private EntitySet<DetalleCuotaGrupo> _DetalleCuotaGrupos;
		
		private EntityRef<Alumno> _Alumno;
		
		private EntityRef<PagoCuota> _PagoCuota;

		#region Constructors

		public CuotaAlumno()
		{
			this._DetalleCuotaDisciplinas = new EntitySet<DetalleCuotaDisciplina>(new Action<DetalleCuotaDisciplina>(this.attach_DetalleCuotaDisciplinas), new Action<DetalleCuotaDisciplina>(this.detach_DetalleCuotaDisciplinas));
			this._DetalleCuotaGrupos = new EntitySet<DetalleCuotaGrupo>(new Action<DetalleCuotaGrupo>(this.attach_DetalleCuotaGrupos), new Action<DetalleCuotaGrupo>(this.detach_DetalleCuotaGrupos));
			this._Alumno = default(EntityRef<Alumno>);
			this._PagoCuota = default(EntityRef<PagoCuota>);
			OnCreated();
		}

		#endregion

		#region Extensibility Method Definitions

		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnnroCuotaChanging(int value);
		partial void OnnroCuotaChanged();
		partial void OnañoChanging(int value);
		partial void OnañoChanged();
		partial void OnidAlumnoChanging(int value);
		partial void OnidAlumnoChanged();
		partial void OnmesChanging(string value);
		partial void OnmesChanged();
		partial void OnfechaVencimientoChanging(System.Nullable<System.DateTime> value);
		partial void OnfechaVencimientoChanged();
		partial void OnimporteTotalChanging(System.Nullable<int> value);
		partial void OnimporteTotalChanged();
		partial void OnidPagoCuotaChanging(System.Nullable<int> value);
		partial void OnidPagoCuotaChanged();
		#endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroCuota", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int nroCuota
		{
			get
			{
				return this._nroCuota;
			}
			set
			{
				if ((this._nroCuota != value))
				{
					this.OnnroCuotaChanging(value);
					this.SendPropertyChanging();
					this._nroCuota = value;
					this.SendPropertyChanged("nroCuota");
					this.OnnroCuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_año", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int año
		{
			get
			{
				return this._año;
			}
			set
			{
				if ((this._año != value))
				{
					this.OnañoChanging(value);
					this.SendPropertyChanging();
					this._año = value;
					this.SendPropertyChanged("año");
					this.OnañoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAlumno", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idAlumno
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mes", DbType="Char(15)")]
		public string mes
		{
			get
			{
				return this._mes;
			}
			set
			{
				if ((this._mes != value))
				{
					this.OnmesChanging(value);
					this.SendPropertyChanging();
					this._mes = value;
					this.SendPropertyChanged("mes");
					this.OnmesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaVencimiento", DbType="Date")]
		public System.Nullable<System.DateTime> fechaVencimiento
		{
			get
			{
				return this._fechaVencimiento;
			}
			set
			{
				if ((this._fechaVencimiento != value))
				{
					this.OnfechaVencimientoChanging(value);
					this.SendPropertyChanging();
					this._fechaVencimiento = value;
					this.SendPropertyChanged("fechaVencimiento");
					this.OnfechaVencimientoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_importeTotal", DbType="Int")]
		public System.Nullable<int> importeTotal
		{
			get
			{
				return this._importeTotal;
			}
			set
			{
				if ((this._importeTotal != value))
				{
					this.OnimporteTotalChanging(value);
					this.SendPropertyChanging();
					this._importeTotal = value;
					this.SendPropertyChanged("importeTotal");
					this.OnimporteTotalChanged();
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
					this.OnidPagoCuotaChanging(value);
					this.SendPropertyChanging();
					this._idPagoCuota = value;
					this.SendPropertyChanged("idPagoCuota");
					this.OnidPagoCuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CuotaAlumno_DetalleCuotaDisciplina", Storage="_DetalleCuotaDisciplinas", ThisKey="nroCuota,año,idAlumno", OtherKey="nroCuota,año,idAlumno")]
		public EntitySet<DetalleCuotaDisciplina> DetalleCuotaDisciplinas
		{
			get
			{
				return this._DetalleCuotaDisciplinas;
			}
			set
			{
				this._DetalleCuotaDisciplinas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CuotaAlumno_DetalleCuotaGrupo", Storage="_DetalleCuotaGrupos", ThisKey="nroCuota,año,idAlumno", OtherKey="nroCuota,año,idAlumno")]
		public EntitySet<DetalleCuotaGrupo> DetalleCuotaGrupos
		{
			get
			{
				return this._DetalleCuotaGrupos;
			}
			set
			{
				this._DetalleCuotaGrupos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_CuotaAlumno", Storage="_Alumno", ThisKey="idAlumno", OtherKey="idAlumno", IsForeignKey=true)]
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
						previousValue.CuotaAlumnos.Remove(this);
					}
					this._Alumno.Entity = value;
					if ((value != null))
					{
						value.CuotaAlumnos.Add(this);
						this._idAlumno = value.idAlumno;
					}
					else
					{
						this._idAlumno = default(int);
					}
					this.SendPropertyChanged("Alumno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PagoCuota_CuotaAlumno", Storage="_PagoCuota", ThisKey="idPagoCuota", OtherKey="idPagoCuota", IsForeignKey=true)]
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
						previousValue.CuotaAlumnos.Remove(this);
					}
					this._PagoCuota.Entity = value;
					if ((value != null))
					{
						value.CuotaAlumnos.Add(this);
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
		
		private void attach_DetalleCuotaDisciplinas(DetalleCuotaDisciplina entity)
		{
			this.SendPropertyChanging();
			entity.CuotaAlumno = this;
		}
		
		private void detach_DetalleCuotaDisciplinas(DetalleCuotaDisciplina entity)
		{
			this.SendPropertyChanging();
			entity.CuotaAlumno = null;
		}
		
		private void attach_DetalleCuotaGrupos(DetalleCuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.CuotaAlumno = this;
		}
		
		private void detach_DetalleCuotaGrupos(DetalleCuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.CuotaAlumno = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CuotaDisciplina")]
	public partial class CuotaDisciplina : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idCuotaDisciplina;
		
		private System.Nullable<int> _codCatedra;
		
		private System.Nullable<int> _monto;
		
		private EntitySet<DetalleCuotaDisciplina> _DetalleCuotaDisciplinas;
		
		private EntityRef<Catedra> _Catedra;

		#region Constructors

		public CuotaDisciplina()
		{
			this._DetalleCuotaDisciplinas = new EntitySet<DetalleCuotaDisciplina>(new Action<DetalleCuotaDisciplina>(this.attach_DetalleCuotaDisciplinas), new Action<DetalleCuotaDisciplina>(this.detach_DetalleCuotaDisciplinas));
			this._Catedra = default(EntityRef<Catedra>);
			OnCreated();
		}

		#endregion

		#region Extensibility Method Definitions

		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnidCuotaDisciplinaChanging(int value);
		partial void OnidCuotaDisciplinaChanged();
		partial void OncodCatedraChanging(System.Nullable<int> value);
		partial void OncodCatedraChanged();
		partial void OnmontoChanging(System.Nullable<int> value);
		partial void OnmontoChanged();
		#endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCuotaDisciplina", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idCuotaDisciplina
		{
			get
			{
				return this._idCuotaDisciplina;
			}
			set
			{
				if ((this._idCuotaDisciplina != value))
				{
					this.OnidCuotaDisciplinaChanging(value);
					this.SendPropertyChanging();
					this._idCuotaDisciplina = value;
					this.SendPropertyChanged("idCuotaDisciplina");
					this.OnidCuotaDisciplinaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCatedra", DbType="Int")]
		public System.Nullable<int> codCatedra
		{
			get
			{
				return this._codCatedra;
			}
			set
			{
				if ((this._codCatedra != value))
				{
					if (this._Catedra.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodCatedraChanging(value);
					this.SendPropertyChanging();
					this._codCatedra = value;
					this.SendPropertyChanged("codCatedra");
					this.OncodCatedraChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CuotaDisciplina_DetalleCuotaDisciplina", Storage="_DetalleCuotaDisciplinas", ThisKey="idCuotaDisciplina", OtherKey="idCuotaDisciplina")]
		public EntitySet<DetalleCuotaDisciplina> DetalleCuotaDisciplinas
		{
			get
			{
				return this._DetalleCuotaDisciplinas;
			}
			set
			{
				this._DetalleCuotaDisciplinas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_CuotaDisciplina", Storage="_Catedra", ThisKey="codCatedra", OtherKey="codCatedra", IsForeignKey=true)]
		public Catedra Catedra
		{
			get
			{
				return this._Catedra.Entity;
			}
			set
			{
				Catedra previousValue = this._Catedra.Entity;
				if (((previousValue != value) 
							|| (this._Catedra.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Catedra.Entity = null;
						previousValue.CuotaDisciplinas.Remove(this);
					}
					this._Catedra.Entity = value;
					if ((value != null))
					{
						value.CuotaDisciplinas.Add(this);
						this._codCatedra = value.codCatedra;
					}
					else
					{
						this._codCatedra = default(Nullable<int>);
					}
					this.SendPropertyChanged("Catedra");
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
		
		private void attach_DetalleCuotaDisciplinas(DetalleCuotaDisciplina entity)
		{
			this.SendPropertyChanging();
			entity.CuotaDisciplina = this;
		}
		
		private void detach_DetalleCuotaDisciplinas(DetalleCuotaDisciplina entity)
		{
			this.SendPropertyChanging();
			entity.CuotaDisciplina = null;
		}
	}
}
#pragma warning restore 1591
