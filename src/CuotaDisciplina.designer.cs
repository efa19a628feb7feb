namespace WelraLia.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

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
