namespace WelraLia.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Telefono")]
	public class Telefono : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _numero;

		private System.Nullable<int> _idTipo;

		private System.Nullable<int> _codTipoDocumento;

		private System.Nullable<int> _nroDocumento;

		private EntityRef<TipoTelefono> _TipoTelefono;

		private EntityRef<Persona> _Persona;

		#region Constructores
		public Telefono()
		{
			this._TipoTelefono = default(EntityRef<TipoTelefono>);
			this._Persona = default(EntityRef<Persona>);
		}
		#endregion

		#region [ numero ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numero", DbType="Char(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string numero
		{
			get
			{
				return this._numero;
			}
			set
			{
				if ((this._numero != value))
				{
					this.SendPropertyChanging();
					this._numero = value;
					this.SendPropertyChanged("numero");
				}
			}
		}
		#endregion

		#region [ idTipo ]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipo", DbType="Int")]
		public System.Nullable<int> idTipo
		{
			get
			{
				return this._idTipo;
			}
			set
			{
				if ((this._idTipo != value))
				{
					if (this._TipoTelefono.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTipo = value;
					this.SendPropertyChanged("idTipo");
				}
			}
		}
		#endregion

		#region [ codTipoDocumento ]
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
					if (this._Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._codTipoDocumento = value;
					this.SendPropertyChanged("codTipoDocumento");
				}
			}
		}
		#endregion

		#region [ nroDocumento ]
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
					if (this._Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._nroDocumento = value;
					this.SendPropertyChanged("nroDocumento");
				}
			}
		}
		#endregion

		#region [ Claves foraneas ]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoTelefono_Telefono", Storage="_TipoTelefono", ThisKey="idTipo", OtherKey="idTipo", IsForeignKey=true)]
		public TipoTelefono TipoTelefono
		{
			get
			{
				return this._TipoTelefono.Entity;
			}
			set
			{
				TipoTelefono previousValue = this._TipoTelefono.Entity;
				if (((previousValue != value) 
							|| (this._TipoTelefono.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TipoTelefono.Entity = null;
						previousValue.Telefonos.Remove(this);
					}
					this._TipoTelefono.Entity = value;
					if ((value != null))
					{
						value.Telefonos.Add(this);
						this._idTipo = value.idTipo;
					}
					else
					{
						this._idTipo = default(Nullable<int>);
					}
					this.SendPropertyChanged("TipoTelefono");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Telefono", Storage="_Persona", ThisKey="codTipoDocumento,nroDocumento", OtherKey="codTipoDocumento,nroDocumento", IsForeignKey=true)]
		public Persona Persona
		{
			get
			{
				return this._Persona.Entity;
			}
			set
			{
				Persona previousValue = this._Persona.Entity;
				if (((previousValue != value) 
							|| (this._Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Persona.Entity = null;
						previousValue.Telefonos.Remove(this);
					}
					this._Persona.Entity = value;
					if ((value != null))
					{
						value.Telefonos.Add(this);
						this._codTipoDocumento = value.codTipoDocumento;
						this._nroDocumento = value.nroDocumento;
					}
					else
					{
						this._codTipoDocumento = default(Nullable<int>);
						this._nroDocumento = default(Nullable<int>);
					}
					this.SendPropertyChanged("Persona");
				}
			}
		}
		#endregion

		#region Eventos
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
		#endregion
	}
}
