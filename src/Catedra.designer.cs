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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Catedra")]
	public class Catedra : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codCatedra;
		
		private string _denominacion;
		
		private System.Nullable<int> _idEstado;
		
		private System.Nullable<int> _codDisciplina;
		
		private System.Nullable<int> _idTipoCatedra;
		
		private EntitySet<Curso> _Curso;
		
		private EntitySet<CuotaDisciplina> _CuotaDisciplinas;
		
		private EntitySet<MaterialEstudioCatedra> _MaterialEstudioCatedras;
		
		private EntitySet<Coreografia> _Coreografia;
		
		private EntityRef<Estado> _Estado;
		
		private EntityRef<Disciplina> _Disciplina;
		
		private EntityRef<TipoCatedra> _TipoCatedra;
		
		public Catedra()
		{
			this._Curso = new EntitySet<Curso>(new Action<Curso>(this.attach_Curso), new Action<Curso>(this.detach_Curso));
			this._CuotaDisciplinas = new EntitySet<CuotaDisciplina>(new Action<CuotaDisciplina>(this.attach_CuotaDisciplinas), new Action<CuotaDisciplina>(this.detach_CuotaDisciplinas));
			this._MaterialEstudioCatedras = new EntitySet<MaterialEstudioCatedra>(new Action<MaterialEstudioCatedra>(this.attach_MaterialEstudioCatedras), new Action<MaterialEstudioCatedra>(this.detach_MaterialEstudioCatedras));
			this._Coreografia = new EntitySet<Coreografia>(new Action<Coreografia>(this.attach_Coreografia), new Action<Coreografia>(this.detach_Coreografia));
			this._Estado = default(EntityRef<Estado>);
			this._Disciplina = default(EntityRef<Disciplina>);
			this._TipoCatedra = default(EntityRef<TipoCatedra>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCatedra", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codCatedra
		{
			get
			{
				return this._codCatedra;
			}
			set
			{
				if ((this._codCatedra != value))
				{
					this.SendPropertyChanging();
					this._codCatedra = value;
					this.SendPropertyChanged("codCatedra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denominacion", DbType="Char(30)")]
		public string denominacion
		{
			get
			{
				return this._denominacion;
			}
			set
			{
				if ((this._denominacion != value))
				{
					this.SendPropertyChanging();
					this._denominacion = value;
					this.SendPropertyChanged("denominacion");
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
					if (this._Estado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codDisciplina", DbType="Int")]
		public System.Nullable<int> codDisciplina
		{
			get
			{
				return this._codDisciplina;
			}
			set
			{
				if ((this._codDisciplina != value))
				{
					if (this._Disciplina.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._codDisciplina = value;
					this.SendPropertyChanged("codDisciplina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoCatedra", DbType="Int")]
		public System.Nullable<int> idTipoCatedra
		{
			get
			{
				return this._idTipoCatedra;
			}
			set
			{
				if ((this._idTipoCatedra != value))
				{
					if (this._TipoCatedra.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTipoCatedra = value;
					this.SendPropertyChanged("idTipoCatedra");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_Curso", Storage="_Curso", ThisKey="codCatedra", OtherKey="codCatedra")]
		public EntitySet<Curso> Curso
		{
			get
			{
				return this._Curso;
			}
			set
			{
				this._Curso.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_CuotaDisciplina", Storage="_CuotaDisciplinas", ThisKey="codCatedra", OtherKey="codCatedra")]
		public EntitySet<CuotaDisciplina> CuotaDisciplinas
		{
			get
			{
				return this._CuotaDisciplinas;
			}
			set
			{
				this._CuotaDisciplinas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_MaterialEstudioCatedra", Storage="_MaterialEstudioCatedras", ThisKey="codCatedra", OtherKey="codCatedra")]
		public EntitySet<MaterialEstudioCatedra> MaterialEstudioCatedras
		{
			get
			{
				return this._MaterialEstudioCatedras;
			}
			set
			{
				this._MaterialEstudioCatedras.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_Coreografia", Storage="_Coreografia", ThisKey="codCatedra", OtherKey="codCatedra")]
		public EntitySet<Coreografia> Coreografia
		{
			get
			{
				return this._Coreografia;
			}
			set
			{
				this._Coreografia.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_Catedra", Storage="_Estado", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
		public Estado Estado
		{
			get
			{
				return this._Estado.Entity;
			}
			set
			{
				Estado previousValue = this._Estado.Entity;
				if (((previousValue != value) 
							|| (this._Estado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Estado.Entity = null;
						previousValue.Catedra.Remove(this);
					}
					this._Estado.Entity = value;
					if ((value != null))
					{
						value.Catedra.Add(this);
						this._idEstado = value.idEstado;
					}
					else
					{
						this._idEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("Estado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Disciplina_Catedra", Storage="_Disciplina", ThisKey="codDisciplina", OtherKey="codDisciplina", IsForeignKey=true)]
		public Disciplina Disciplina
		{
			get
			{
				return this._Disciplina.Entity;
			}
			set
			{
				Disciplina previousValue = this._Disciplina.Entity;
				if (((previousValue != value) 
							|| (this._Disciplina.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Disciplina.Entity = null;
						previousValue.Catedra.Remove(this);
					}
					this._Disciplina.Entity = value;
					if ((value != null))
					{
						value.Catedra.Add(this);
						this._codDisciplina = value.codDisciplina;
					}
					else
					{
						this._codDisciplina = default(Nullable<int>);
					}
					this.SendPropertyChanged("Disciplina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoCatedra_Catedra", Storage="_TipoCatedra", ThisKey="idTipoCatedra", OtherKey="idTipoCatedra", IsForeignKey=true)]
		public TipoCatedra TipoCatedra
		{
			get
			{
				return this._TipoCatedra.Entity;
			}
			set
			{
				TipoCatedra previousValue = this._TipoCatedra.Entity;
				if (((previousValue != value) 
							|| (this._TipoCatedra.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TipoCatedra.Entity = null;
						previousValue.Catedra.Remove(this);
					}
					this._TipoCatedra.Entity = value;
					if ((value != null))
					{
						value.Catedra.Add(this);
						this._idTipoCatedra = value.idTipoCatedra;
					}
					else
					{
						this._idTipoCatedra = default(Nullable<int>);
					}
					this.SendPropertyChanged("TipoCatedra");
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
		
		private void attach_Curso(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = this;
		}
		
		private void detach_Curso(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = null;
		}
		
		private void attach_CuotaDisciplinas(CuotaDisciplina entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = this;
		}
		
		private void detach_CuotaDisciplinas(CuotaDisciplina entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = null;
		}
		
		private void attach_MaterialEstudioCatedras(MaterialEstudioCatedra entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = this;
		}
		
		private void detach_MaterialEstudioCatedras(MaterialEstudioCatedra entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = null;
		}
		
		private void attach_Coreografia(Coreografia entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = this;
		}
		
		private void detach_Coreografia(Coreografia entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = null;
		}
	}
}
#pragma warning restore 1591
