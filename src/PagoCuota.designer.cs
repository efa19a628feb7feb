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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PagoCuota")]
	public class PagoCuota : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idPagoCuota;
		
		private System.Nullable<System.DateTime> _fechaPagoFinal;
		
		private EntitySet<CuotaAlumno> _CuotaAlumnos;
		
		private EntitySet<DetallePagoCuotaDisciplina> _DetallePagoCuotaDisciplinas;
		
		private EntitySet<DetallePagoCuotaGrupo> _DetallePagoCuotaGrupos;
		
		public PagoCuota()
		{
			this._CuotaAlumnos = new EntitySet<CuotaAlumno>(new Action<CuotaAlumno>(this.attach_CuotaAlumnos), new Action<CuotaAlumno>(this.detach_CuotaAlumnos));
			this._DetallePagoCuotaDisciplinas = new EntitySet<DetallePagoCuotaDisciplina>(new Action<DetallePagoCuotaDisciplina>(this.attach_DetallePagoCuotaDisciplinas), new Action<DetallePagoCuotaDisciplina>(this.detach_DetallePagoCuotaDisciplinas));
			this._DetallePagoCuotaGrupos = new EntitySet<DetallePagoCuotaGrupo>(new Action<DetallePagoCuotaGrupo>(this.attach_DetallePagoCuotaGrupos), new Action<DetallePagoCuotaGrupo>(this.detach_DetallePagoCuotaGrupos));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPagoCuota", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idPagoCuota
		{
			get
			{
				return this._idPagoCuota;
			}
			set
			{
				if ((this._idPagoCuota != value))
				{
					this.SendPropertyChanging();
					this._idPagoCuota = value;
					this.SendPropertyChanged("idPagoCuota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaPagoFinal", DbType="Date")]
		public System.Nullable<System.DateTime> fechaPagoFinal
		{
			get
			{
				return this._fechaPagoFinal;
			}
			set
			{
				if ((this._fechaPagoFinal != value))
				{
					this.SendPropertyChanging();
					this._fechaPagoFinal = value;
					this.SendPropertyChanged("fechaPagoFinal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PagoCuota_CuotaAlumno", Storage="_CuotaAlumnos", ThisKey="idPagoCuota", OtherKey="idPagoCuota")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PagoCuota_DetallePagoCuotaDisciplina", Storage="_DetallePagoCuotaDisciplinas", ThisKey="idPagoCuota", OtherKey="idPagoCuota")]
		public EntitySet<DetallePagoCuotaDisciplina> DetallePagoCuotaDisciplinas
		{
			get
			{
				return this._DetallePagoCuotaDisciplinas;
			}
			set
			{
				this._DetallePagoCuotaDisciplinas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PagoCuota_DetallePagoCuotaGrupo", Storage="_DetallePagoCuotaGrupos", ThisKey="idPagoCuota", OtherKey="idPagoCuota")]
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
		
		private void attach_CuotaAlumnos(CuotaAlumno entity)
		{
			this.SendPropertyChanging();
			entity.PagoCuota = this;
		}
		
		private void detach_CuotaAlumnos(CuotaAlumno entity)
		{
			this.SendPropertyChanging();
			entity.PagoCuota = null;
		}
		
		private void attach_DetallePagoCuotaDisciplinas(DetallePagoCuotaDisciplina entity)
		{
			this.SendPropertyChanging();
			entity.PagoCuota = this;
		}
		
		private void detach_DetallePagoCuotaDisciplinas(DetallePagoCuotaDisciplina entity)
		{
			this.SendPropertyChanging();
			entity.PagoCuota = null;
		}
		
		private void attach_DetallePagoCuotaGrupos(DetallePagoCuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.PagoCuota = this;
		}
		
		private void detach_DetallePagoCuotaGrupos(DetallePagoCuotaGrupo entity)
		{
			this.SendPropertyChanging();
			entity.PagoCuota = null;
		}
	}
}
#pragma warning restore 1591
