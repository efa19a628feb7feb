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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MaterialEstudioCatedra")]
	public partial class MaterialEstudioCatedra : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idMaterialCatedra;
		
		private int _codCatedra;
		
		private System.Data.Linq.Binary _binario;
		
		private string _nombre;
		
		private string _extension;
		
		private EntityRef<Catedra> _Catedra;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidMaterialCatedraChanging(int value);
    partial void OnidMaterialCatedraChanged();
    partial void OncodCatedraChanging(int value);
    partial void OncodCatedraChanged();
    partial void OnbinarioChanging(System.Data.Linq.Binary value);
    partial void OnbinarioChanged();
    partial void OnnombreChanging(string value);
    partial void OnnombreChanged();
    partial void OnextensionChanging(string value);
    partial void OnextensionChanged();
    #endregion

		public MaterialEstudioCatedra()
		{
			this._Catedra = default(EntityRef<Catedra>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idMaterialCatedra", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idMaterialCatedra
		{
			get
			{
				return this._idMaterialCatedra;
			}
			set
			{
				if ((this._idMaterialCatedra != value))
				{
					this.OnidMaterialCatedraChanging(value);
					this.SendPropertyChanging();
					this._idMaterialCatedra = value;
					this.SendPropertyChanged("idMaterialCatedra");
					this.OnidMaterialCatedraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCatedra", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_binario", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary binario
		{
			get
			{
				return this._binario;
			}
			set
			{
				if ((this._binario != value))
				{
					this.OnbinarioChanging(value);
					this.SendPropertyChanging();
					this._binario = value;
					this.SendPropertyChanged("binario");
					this.OnbinarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="VarChar(200)")]
		public string nombre
		{
			get
			{
				return this._nombre;
			}
			set
			{
				if ((this._nombre != value))
				{
					this.OnnombreChanging(value);
					this.SendPropertyChanging();
					this._nombre = value;
					this.SendPropertyChanged("nombre");
					this.OnnombreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extension", DbType="NChar(10)")]
		public string extension
		{
			get
			{
				return this._extension;
			}
			set
			{
				if ((this._extension != value))
				{
					this.OnextensionChanging(value);
					this.SendPropertyChanging();
					this._extension = value;
					this.SendPropertyChanged("extension");
					this.OnextensionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_MaterialEstudioCatedra", Storage="_Catedra", ThisKey="codCatedra", OtherKey="codCatedra", IsForeignKey=true)]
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
						previousValue.MaterialEstudioCatedras.Remove(this);
					}
					this._Catedra.Entity = value;
					if ((value != null))
					{
						value.MaterialEstudioCatedras.Add(this);
						this._codCatedra = value.codCatedra;
					}
					else
					{
						this._codCatedra = default(int);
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
	}
	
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Coreografia")]
	public partial class Coreografia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codCoreografia;
		
		private string _nombre;
		
		private System.Nullable<int> _codCatedra;
		
		private EntityRef<Catedra> _Catedra;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OncodCoreografiaChanging(int value);
    partial void OncodCoreografiaChanged();
    partial void OnnombreChanging(string value);
    partial void OnnombreChanged();
    partial void OncodCatedraChanging(System.Nullable<int> value);
    partial void OncodCatedraChanged();
    #endregion

		public Coreografia()
		{
			this._Catedra = default(EntityRef<Catedra>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCoreografia", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codCoreografia
		{
			get
			{
				return this._codCoreografia;
			}
			set
			{
				if ((this._codCoreografia != value))
				{
					this.OncodCoreografiaChanging(value);
					this.SendPropertyChanging();
					this._codCoreografia = value;
					this.SendPropertyChanged("codCoreografia");
					this.OncodCoreografiaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="Char(50)")]
		public string nombre
		{
			get
			{
				return this._nombre;
			}
			set
			{
				if ((this._nombre != value))
				{
					this.OnnombreChanging(value);
					this.SendPropertyChanging();
					this._nombre = value;
					this.SendPropertyChanged("nombre");
					this.OnnombreChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_Coreografia", Storage="_Catedra", ThisKey="codCatedra", OtherKey="codCatedra", IsForeignKey=true)]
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
						previousValue.Coreografia.Remove(this);
					}
					this._Catedra.Entity = value;
					if ((value != null))
					{
						value.Coreografia.Add(this);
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
	}
}
#pragma warning restore 1591
