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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Antecedente")]
	public class Antecedente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idAntecedente;
		
		private System.Nullable<int> _idFichaMedica;
		
		private System.Nullable<int> _idTipoAntecedente;
		
		private string _descripcion;
		
		private System.Nullable<System.DateTime> _fechaActualizacion;
		
		public Antecedente()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAntecedente", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idAntecedente
		{
			get
			{
				return this._idAntecedente;
			}
			set
			{
				if ((this._idAntecedente != value))
				{
					this.SendPropertyChanging();
					this._idAntecedente = value;
					this.SendPropertyChanged("idAntecedente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFichaMedica", DbType="Int")]
		public System.Nullable<int> idFichaMedica
		{
			get
			{
				return this._idFichaMedica;
			}
			set
			{
				if ((this._idFichaMedica != value))
				{
					this.SendPropertyChanging();
					this._idFichaMedica = value;
					this.SendPropertyChanged("idFichaMedica");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoAntecedente", DbType="Int")]
		public System.Nullable<int> idTipoAntecedente
		{
			get
			{
				return this._idTipoAntecedente;
			}
			set
			{
				if ((this._idTipoAntecedente != value))
				{
					this.SendPropertyChanging();
					this._idTipoAntecedente = value;
					this.SendPropertyChanged("idTipoAntecedente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaActualizacion", DbType="Date")]
		public System.Nullable<System.DateTime> fechaActualizacion
		{
			get
			{
				return this._fechaActualizacion;
			}
			set
			{
				if ((this._fechaActualizacion != value))
				{
					this.SendPropertyChanging();
					this._fechaActualizacion = value;
					this.SendPropertyChanged("fechaActualizacion");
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
