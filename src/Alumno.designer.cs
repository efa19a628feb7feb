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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Alumno")]
	public class Alumno : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idAlumno;
		
		private int _codTipoDocumento;
		
		private int _nroDocumento;
		
		private System.Nullable<System.DateTime> _fechaAlta;
		
		private System.Nullable<System.DateTime> _fechaBaja;
		
		private System.Nullable<int> _idEstado;
		
		private System.Nullable<int> _codTipoDocTutor;
		
		private System.Nullable<int> _nroDocTutor;
		
		private EntitySet<AlumnoXGrupo> _AlumnoXGrupos;
		
		private EntitySet<Inscripcion> _Inscripcion;
		
		private EntitySet<DetalleEvaluacion> _DetalleEvaluacions;
		
		private EntitySet<CuotaAlumno> _CuotaAlumnos;
		
		public Alumno()
		{
			this._AlumnoXGrupos = new EntitySet<AlumnoXGrupo>(new Action<AlumnoXGrupo>(this.attach_AlumnoXGrupos), new Action<AlumnoXGrupo>(this.detach_AlumnoXGrupos));
			this._Inscripcion = new EntitySet<Inscripcion>(new Action<Inscripcion>(this.attach_Inscripcion), new Action<Inscripcion>(this.detach_Inscripcion));
			this._DetalleEvaluacions = new EntitySet<DetalleEvaluacion>(new Action<DetalleEvaluacion>(this.attach_DetalleEvaluacions), new Action<DetalleEvaluacion>(this.detach_DetalleEvaluacions));
			this._CuotaAlumnos = new EntitySet<CuotaAlumno>(new Action<CuotaAlumno>(this.attach_CuotaAlumnos), new Action<CuotaAlumno>(this.detach_CuotaAlumnos));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAlumno", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._idAlumno = value;
					this.SendPropertyChanged("idAlumno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codTipoDocumento", DbType="Int NOT NULL")]
		public int codTipoDocumento
		{
			get
			{
				return this._codTipoDocumento;
			}
			set
			{
				if ((this._codTipoDocumento != value))
				{
					this.SendPropertyChanging();
					this._codTipoDocumento = value;
					this.SendPropertyChanged("codTipoDocumento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroDocumento", DbType="Int NOT NULL")]
		public int nroDocumento
		{
			get
			{
				return this._nroDocumento;
			}
			set
			{
				if ((this._nroDocumento != value))
				{
					this.SendPropertyChanging();
					this._nroDocumento = value;
					this.SendPropertyChanged("nroDocumento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaAlta", DbType="Date")]
		public System.Nullable<System.DateTime> fechaAlta
		{
			get
			{
				return this._fechaAlta;
			}
			set
			{
				if ((this._fechaAlta != value))
				{
					this.SendPropertyChanging();
					this._fechaAlta = value;
					this.SendPropertyChanged("fechaAlta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaBaja", DbType="Date")]
		public System.Nullable<System.DateTime> fechaBaja
		{
			get
			{
				return this._fechaBaja;
			}
			set
			{
				if ((this._fechaBaja != value))
				{
					this.SendPropertyChanging();
					this._fechaBaja = value;
					this.SendPropertyChanged("fechaBaja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEstado", DbType="Int")]
		public System.Nullable<int> idEstado
		{
			get
			{
				return this._idEstado;
			}
			set
			{
				if ((this._idEstado != value))
				{
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codTipoDocTutor", DbType="Int")]
		public System.Nullable<int> codTipoDocTutor
		{
			get
			{
				return this._codTipoDocTutor;
			}
			set
			{
				if ((this._codTipoDocTutor != value))
				{
					this.SendPropertyChanging();
					this._codTipoDocTutor = value;
					this.SendPropertyChanged("codTipoDocTutor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroDocTutor", DbType="Int")]
		public System.Nullable<int> nroDocTutor
		{
			get
			{
				return this._nroDocTutor;
			}
			set
			{
				if ((this._nroDocTutor != value))
				{
					this.SendPropertyChanging();
					this._nroDocTutor = value;
					this.SendPropertyChanged("nroDocTutor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_AlumnoXGrupo", Storage="_AlumnoXGrupos", ThisKey="idAlumno", OtherKey="idAlumno")]
		public EntitySet<AlumnoXGrupo> AlumnoXGrupos
		{
			get
			{
				return this._AlumnoXGrupos;
			}
			set
			{
				this._AlumnoXGrupos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_Inscripcion", Storage="_Inscripcion", ThisKey="idAlumno", OtherKey="idAlumno")]
		public EntitySet<Inscripcion> Inscripcion
		{
			get
			{
				return this._Inscripcion;
			}
			set
			{
				this._Inscripcion.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_DetalleEvaluacion", Storage="_DetalleEvaluacions", ThisKey="idAlumno", OtherKey="idAlumno")]
		public EntitySet<DetalleEvaluacion> DetalleEvaluacions
		{
			get
			{
				return this._DetalleEvaluacions;
			}
			set
			{
				this._DetalleEvaluacions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_CuotaAlumno", Storage="_CuotaAlumnos", ThisKey="idAlumno", OtherKey="idAlumno")]
		public EntitySet<CuotaAlumno> CuotaAlumnos
		{
			get
			{
				return this._CuotaAlumnos;
			}
			set
			{
				this._CuotaAlumnos.Assign(value);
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
		
		private void attach_AlumnoXGrupos(AlumnoXGrupo entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = this;
		}
		
		private void detach_AlumnoXGrupos(AlumnoXGrupo entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = null;
		}
		
		private void attach_Inscripcion(Inscripcion entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = this;
		}
		
		private void detach_Inscripcion(Inscripcion entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = null;
		}
		
		private void attach_DetalleEvaluacions(DetalleEvaluacion entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = this;
		}
		
		private void detach_DetalleEvaluacions(DetalleEvaluacion entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = null;
		}
		
		private void attach_CuotaAlumnos(CuotaAlumno entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = this;
		}
		
		private void detach_CuotaAlumnos(CuotaAlumno entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = null;
		}
	}
}
#pragma warning restore 1591
