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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Formacion")]
	public class Formacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idFormacion;
		
		private System.Nullable<int> _idCurriculumVitae;
		
		private EntityRef<CurriculumVitae> _CurriculumVitae;
		
		public Formacion()
		{
			this._CurriculumVitae = default(EntityRef<CurriculumVitae>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFormacion", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idFormacion
		{
			get
			{
				return this._idFormacion;
			}
			set
			{
				if ((this._idFormacion != value))
				{
					this.SendPropertyChanging();
					this._idFormacion = value;
					this.SendPropertyChanged("idFormacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCurriculumVitae", DbType="Int")]
		public System.Nullable<int> idCurriculumVitae
		{
			get
			{
				return this._idCurriculumVitae;
			}
			set
			{
				if ((this._idCurriculumVitae != value))
				{
					if (this._CurriculumVitae.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idCurriculumVitae = value;
					this.SendPropertyChanged("idCurriculumVitae");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurriculumVitae_Formacion", Storage="_CurriculumVitae", ThisKey="idCurriculumVitae", OtherKey="idCurriculumVitae", IsForeignKey=true)]
		public CurriculumVitae CurriculumVitae
		{
			get
			{
				return this._CurriculumVitae.Entity;
			}
			set
			{
				CurriculumVitae previousValue = this._CurriculumVitae.Entity;
				if (((previousValue != value) 
							|| (this._CurriculumVitae.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CurriculumVitae.Entity = null;
						previousValue.Formacion.Remove(this);
					}
					this._CurriculumVitae.Entity = value;
					if ((value != null))
					{
						value.Formacion.Add(this);
						this._idCurriculumVitae = value.idCurriculumVitae;
					}
					else
					{
						this._idCurriculumVitae = default(Nullable<int>);
					}
					this.SendPropertyChanged("CurriculumVitae");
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
