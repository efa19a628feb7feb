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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PagoMatricula")]
	public partial class PagoMatricula : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _nroMatricula;
		
		private System.Nullable<System.DateTime> _fechaPago;
		
		private System.Nullable<int> _idMatricula;
		
		private EntitySet<Inscripcion> _Inscripcions;
		
		private EntityRef<Matricula> _Matricula;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnnroMatriculaChanging(int value);
    partial void OnnroMatriculaChanged();
    partial void OnfechaPagoChanging(System.Nullable<System.DateTime> value);
    partial void OnfechaPagoChanged();
    partial void OnidMatriculaChanging(System.Nullable<int> value);
    partial void OnidMatriculaChanged();
    #endregion

		public PagoMatricula()
		{
			this._Inscripcions = new EntitySet<Inscripcion>(new Action<Inscripcion>(this.attach_Inscripcions), new Action<Inscripcion>(this.detach_Inscripcions));
			this._Matricula = default(EntityRef<Matricula>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroMatricula", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int nroMatricula
		{
			get
			{
				return this._nroMatricula;
			}
			set
			{
				if ((this._nroMatricula != value))
				{
					this.OnnroMatriculaChanging(value);
					this.SendPropertyChanging();
					this._nroMatricula = value;
					this.SendPropertyChanged("nroMatricula");
					this.OnnroMatriculaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaPago", DbType="Date")]
		public System.Nullable<System.DateTime> fechaPago
		{
			get
			{
				return this._fechaPago;
			}
			set
			{
				if ((this._fechaPago != value))
				{
					this.OnfechaPagoChanging(value);
					this.SendPropertyChanging();
					this._fechaPago = value;
					this.SendPropertyChanged("fechaPago");
					this.OnfechaPagoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idMatricula", DbType="Int")]
		public System.Nullable<int> idMatricula
		{
			get
			{
				return this._idMatricula;
			}
			set
			{
				if ((this._idMatricula != value))
				{
					if (this._Matricula.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidMatriculaChanging(value);
					this.SendPropertyChanging();
					this._idMatricula = value;
					this.SendPropertyChanged("idMatricula");
					this.OnidMatriculaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PagoMatricula_Inscripcion", Storage="_Inscripcions", ThisKey="nroMatricula", OtherKey="nroMatricula")]
		public EntitySet<Inscripcion> Inscripcions
		{
			get
			{
				return this._Inscripcions;
			}
			set
			{
				this._Inscripcions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Matricula_PagoMatricula", Storage="_Matricula", ThisKey="idMatricula", OtherKey="idMatricula", IsForeignKey=true)]
		public Matricula Matricula
		{
			get
			{
				return this._Matricula.Entity;
			}
			set
			{
				Matricula previousValue = this._Matricula.Entity;
				if (((previousValue != value) 
							|| (this._Matricula.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Matricula.Entity = null;
						previousValue.PagoMatriculas.Remove(this);
					}
					this._Matricula.Entity = value;
					if ((value != null))
					{
						value.PagoMatriculas.Add(this);
						this._idMatricula = value.idMatricula;
					}
					else
					{
						this._idMatricula = default(Nullable<int>);
					}
					this.SendPropertyChanged("Matricula");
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
		
		private void attach_Inscripcions(Inscripcion entity)
		{
			this.SendPropertyChanging();
			entity.PagoMatricula = this;
		}
		
		private void detach_Inscripcions(Inscripcion entity)
		{
			this.SendPropertyChanging();
			entity.PagoMatricula = null;
		}
	}
}
#pragma warning restore 1591
