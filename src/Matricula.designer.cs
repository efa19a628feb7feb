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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Matricula")]
	public partial class Matricula : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idMatricula;
		
		private System.Nullable<int> _monto;
		
		private System.Nullable<int> _año;
		
		private EntitySet<PagoMatricula> _PagoMatriculas;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidMatriculaChanging(int value);
    partial void OnidMatriculaChanged();
    partial void OnmontoChanging(System.Nullable<int> value);
    partial void OnmontoChanged();
    partial void OnañoChanging(System.Nullable<int> value);
    partial void OnañoChanged();
    #endregion

		public Matricula()
		{
			this._PagoMatriculas = new EntitySet<PagoMatricula>(new Action<PagoMatricula>(this.attach_PagoMatriculas), new Action<PagoMatricula>(this.detach_PagoMatriculas));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idMatricula", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idMatricula
		{
			get
			{
				return this._idMatricula;
			}
			set
			{
				if ((this._idMatricula != value))
				{
					this.OnidMatriculaChanging(value);
					this.SendPropertyChanging();
					this._idMatricula = value;
					this.SendPropertyChanged("idMatricula");
					this.OnidMatriculaChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_año", DbType="Int")]
		public System.Nullable<int> año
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Matricula_PagoMatricula", Storage="_PagoMatriculas", ThisKey="idMatricula", OtherKey="idMatricula")]
		public EntitySet<PagoMatricula> PagoMatriculas
		{
			get
			{
				return this._PagoMatriculas;
			}
			set
			{
				this._PagoMatriculas.Assign(value);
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
		
		private void attach_PagoMatriculas(PagoMatricula entity)
		{
			this.SendPropertyChanging();
			entity.Matricula = this;
		}
		
		private void detach_PagoMatriculas(PagoMatricula entity)
		{
			this.SendPropertyChanging();
			entity.Matricula = null;
		}
	}
}
#pragma warning restore 1591
