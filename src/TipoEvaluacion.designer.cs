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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoEvaluacion")]
	public class TipoEvaluacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idTipoEvaluacion;
		
		private string _descripcion;
		
		private EntitySet<Evaluacion> _Evaluacions;
		
		public TipoEvaluacion()
		{
			this._Evaluacions = new EntitySet<Evaluacion>(new Action<Evaluacion>(this.attach_Evaluacions), new Action<Evaluacion>(this.detach_Evaluacions));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoEvaluacion", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idTipoEvaluacion
		{
			get
			{
				return this._idTipoEvaluacion;
			}
			set
			{
				if ((this._idTipoEvaluacion != value))
				{
					this.SendPropertyChanging();
					this._idTipoEvaluacion = value;
					this.SendPropertyChanged("idTipoEvaluacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(30)")]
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
					this.SendPropertyChanging();
					this._descripcion = value;
					this.SendPropertyChanged("descripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoEvaluacion_Evaluacion", Storage="_Evaluacions", ThisKey="idTipoEvaluacion", OtherKey="idTipoEvaluacion")]
		public EntitySet<Evaluacion> Evaluacions
		{
			get
			{
				return this._Evaluacions;
			}
			set
			{
				this._Evaluacions.Assign(value);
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
		
		private void attach_Evaluacions(Evaluacion entity)
		{
			this.SendPropertyChanging();
			entity.TipoEvaluacion = this;
		}
		
		private void detach_Evaluacions(Evaluacion entity)
		{
			this.SendPropertyChanging();
			entity.TipoEvaluacion = null;
		}
	}
}
#pragma warning restore 1591
