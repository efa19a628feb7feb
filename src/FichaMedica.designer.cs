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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FichaMedica")]
	public class FichaMedica : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idFichaMedica;
		
		private System.Nullable<int> _codTipoDocumento;
		
		private System.Nullable<int> _nroDocumento;
		
		private System.Nullable<int> _idGrupoSanguineo;
		
		private System.Nullable<int> _idFactor;
		
		private string _aptoFisico;
		
		private string _obraSocial;
		
		private string _observaciones;
		
		public FichaMedica()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFichaMedica", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idFichaMedica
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codTipoDocumento", DbType="Int")]
		public System.Nullable<int> codTipoDocumento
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroDocumento", DbType="Int")]
		public System.Nullable<int> nroDocumento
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGrupoSanguineo", DbType="Int")]
		public System.Nullable<int> idGrupoSanguineo
		{
			get
			{
				return this._idGrupoSanguineo;
			}
			set
			{
				if ((this._idGrupoSanguineo != value))
				{
					this.SendPropertyChanging();
					this._idGrupoSanguineo = value;
					this.SendPropertyChanged("idGrupoSanguineo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFactor", DbType="Int")]
		public System.Nullable<int> idFactor
		{
			get
			{
				return this._idFactor;
			}
			set
			{
				if ((this._idFactor != value))
				{
					this.SendPropertyChanging();
					this._idFactor = value;
					this.SendPropertyChanged("idFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aptoFisico", DbType="Char(10)")]
		public string aptoFisico
		{
			get
			{
				return this._aptoFisico;
			}
			set
			{
				if ((this._aptoFisico != value))
				{
					this.SendPropertyChanging();
					this._aptoFisico = value;
					this.SendPropertyChanged("aptoFisico");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obraSocial", DbType="Char(45)")]
		public string obraSocial
		{
			get
			{
				return this._obraSocial;
			}
			set
			{
				if ((this._obraSocial != value))
				{
					this.SendPropertyChanging();
					this._obraSocial = value;
					this.SendPropertyChanged("obraSocial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_observaciones", DbType="Char(100)")]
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
					this.SendPropertyChanging();
					this._observaciones = value;
					this.SendPropertyChanged("observaciones");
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
