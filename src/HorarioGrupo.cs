/*
 * Maps rows of dbo.HorarioGrupo to objects for LINQ to SQL, holding scalar columns and three
 * many-to-one links. DetalleGrupoBaile is joined on the pair idGrupoBaile and año, Agenda on
 * idAgenda, and EstadoHorario on idEstado. Each link is stored in an EntityRef. Once a link is
 * loaded or assigned, its foreign-key scalars can no longer be set directly and must change
 * through the reference property. That property updates the old and new parent collections and
 * copies the keys. The MetadataType attribute points data-annotations validation at the nested
 * HorarioGrupoModel, whose same-named properties supply display names and length limits.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
	[Table(Name="dbo.HorarioGrupo")]
	[MetadataType(typeof(HorarioGrupoModel))]
	public partial class HorarioGrupo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idHorarioGrupo;
		
		private System.Nullable<int> _idGrupoBaile;
		
		/// <summary>
		/// Together with _idGrupoBaile, this forms the composite key that points at a
		/// DetalleGrupoBaile row.
		/// </summary>
		private System.Nullable<int> _año;
		
		private System.Nullable<int> _idAgenda;
		
		private string _diaCursado;
		
		private string _horaInicio;
		
		private string _horaFin;
		
		private System.Nullable<int> _idEstado;
		
		/// <summary>
		/// A default EntityRef has nothing loaded or assigned, which is the state that still allows
		/// the key scalars to be set directly.
		/// </summary>
		private EntityRef<DetalleGrupoBaile> _DetalleGrupoBaile;
		
		private EntityRef<Agenda> _Agenda;
		
		private EntityRef<EstadoHorario> _EstadoHorario;

    #region Esquemas de validación

    /// <summary>
    /// Never instantiated for data; its attributes apply to the entity's properties with the same
    /// names. The StringLength limits equal the Char(12) and Char(5) column widths, so a
    /// five-character horaInicio passes while a sixth character fails validation before reaching
    /// the database.
    /// </summary>
    private class HorarioGrupoModel
    {
      [DisplayName("Código")]
      public int idHorarioGrupo { get; set; }
      [DisplayName("Día de Cursado")]
      [StringLength(12)]
      public string diaCursado { get; set; }
      [DisplayName("Hora Inicio")]
      [StringLength(5)]
      public string horaInicio { get; set; }
      [DisplayName("Hora Fin")]
      [StringLength(5)]
      public string horaFin { get; set; }
      [DisplayName("Grupo")]
      public int idGrupoBaile { get; set; }
      [DisplayName("Año")]
      public int año { get; set; }
    }

    #endregion
		#region Definiciones de extensibilidad
    partial void OnCreated();
    partial void OnidHorarioGrupoChanging(int value);
    partial void OnidHorarioGrupoChanged();
    partial void OnidGrupoBaileChanging(System.Nullable<int> value);
    partial void OnidGrupoBaileChanged();
    partial void OnañoChanging(System.Nullable<int> value);
    partial void OnañoChanged();
    partial void OnidAgendaChanging(System.Nullable<int> value);
    partial void OnidAgendaChanged();
    partial void OndiaCursadoChanging(string value);
    partial void OndiaCursadoChanged();
    partial void OnhoraInicioChanging(string value);
    partial void OnhoraInicioChanged();
    partial void OnhoraFinChanging(string value);
    partial void OnhoraFinChanged();
    partial void OnidEstadoChanging(System.Nullable<int> value);
    partial void OnidEstadoChanged();
		#endregion
		
		
		public HorarioGrupo()
		{
			this._DetalleGrupoBaile = default(EntityRef<DetalleGrupoBaile>);
			this._Agenda = default(EntityRef<Agenda>);
			this._EstadoHorario = default(EntityRef<EstadoHorario>);
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the database-generated key back into this field after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idHorarioGrupo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idHorarioGrupo
		{
			get
			{
				return this._idHorarioGrupo;
			}
			set
			{
				if ((this._idHorarioGrupo != value))
				{
					this.OnidHorarioGrupoChanging(value);
					this.SendPropertyChanging();
					this._idHorarioGrupo = value;
					this.SendPropertyChanged("idHorarioGrupo");
					this.OnidHorarioGrupoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGrupoBaile", DbType="Int")]
		public System.Nullable<int> idGrupoBaile
		{
			get
			{
				return this._idGrupoBaile;
			}
			set
			{
				if ((this._idGrupoBaile != value))
				{
					// Once DetalleGrupoBaile has been loaded or assigned, changing this key
					// directly throws ForeignKeyReferenceAlreadyHasValueException; assign
					// DetalleGrupoBaile instead. An unchanged value skips the check.
					if (this._DetalleGrupoBaile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidGrupoBaileChanging(value);
					this.SendPropertyChanging();
					this._idGrupoBaile = value;
					this.SendPropertyChanged("idGrupoBaile");
					this.OnidGrupoBaileChanged();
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
					// año is the second half of the same composite key, so it is guarded by the
					// same reference.
					if (this._DetalleGrupoBaile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnañoChanging(value);
					this.SendPropertyChanging();
					this._año = value;
					this.SendPropertyChanged("año");
					this.OnañoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAgenda", DbType="Int")]
		public System.Nullable<int> idAgenda
		{
			get
			{
				return this._idAgenda;
			}
			set
			{
				if ((this._idAgenda != value))
				{
					// Guarded by the Agenda reference in the same way: after Agenda is loaded or
					// assigned, only the Agenda property may change this key.
					if (this._Agenda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidAgendaChanging(value);
					this.SendPropertyChanging();
					this._idAgenda = value;
					this.SendPropertyChanged("idAgenda");
					this.OnidAgendaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_diaCursado", DbType="Char(12) NOT NULL", CanBeNull=false)]
		public string diaCursado
		{
			get
			{
				return this._diaCursado;
			}
			set
			{
				// Strings compare by value, so assigning equal text raises no events.
				if ((this._diaCursado != value))
				{
					this.OndiaCursadoChanging(value);
					this.SendPropertyChanging();
					this._diaCursado = value;
					this.SendPropertyChanged("diaCursado");
					this.OndiaCursadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaInicio", DbType="Char(5) NOT NULL", CanBeNull=false)]
		public string horaInicio
		{
			get
			{
				return this._horaInicio;
			}
			set
			{
				if ((this._horaInicio != value))
				{
					this.OnhoraInicioChanging(value);
					this.SendPropertyChanging();
					this._horaInicio = value;
					this.SendPropertyChanged("horaInicio");
					this.OnhoraInicioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaFin", DbType="Char(5) NOT NULL", CanBeNull=false)]
		public string horaFin
		{
			get
			{
				return this._horaFin;
			}
			set
			{
				if ((this._horaFin != value))
				{
					this.OnhoraFinChanging(value);
					this.SendPropertyChanging();
					this._horaFin = value;
					this.SendPropertyChanged("horaFin");
					this.OnhoraFinChanged();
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
					// Guarded by the EstadoHorario reference like the other foreign keys.
					if (this._EstadoHorario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidEstadoChanging(value);
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
					this.OnidEstadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DetalleGrupoBaile_HorarioGrupo", Storage="_DetalleGrupoBaile", ThisKey="idGrupoBaile,año", OtherKey="idGrupoBaile,año", IsForeignKey=true)]
		public DetalleGrupoBaile DetalleGrupoBaile
		{
			get
			{
				return this._DetalleGrupoBaile.Entity;
			}
			set
			{
				DetalleGrupoBaile previousValue = this._DetalleGrupoBaile.Entity;
				// The second condition lets the first assignment proceed even when it matches the
				// current value. For example, a new row with idGrupoBaile 3 and año 2020 that is
				// then given DetalleGrupoBaile = null has both keys reset to null and the
				// reference marked as assigned.
				if (((previousValue != value) 
							|| (this._DetalleGrupoBaile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any call back into this
						// setter from the old parent's side finds nothing left to change.
						this._DetalleGrupoBaile.Entity = null;
						previousValue.HorarioGrupo.Remove(this);
					}
					this._DetalleGrupoBaile.Entity = value;
					if ((value != null))
					{
						// Registers this row in the new parent's collection so both sides agree.
						value.HorarioGrupo.Add(this);
						// Writes the fields directly, bypassing the key setters that would now
						// throw. A parent with idGrupoBaile 4 and año 2023 leaves this row holding
						// 4 and 2023.
						this._idGrupoBaile = value.idGrupoBaile;
						this._año = value.año;
					}
					else
					{
						// Clearing the link clears both halves of the composite key.
						this._idGrupoBaile = default(Nullable<int>);
						this._año = default(Nullable<int>);
					}
					this.SendPropertyChanged("DetalleGrupoBaile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agenda_HorarioGrupo", Storage="_Agenda", ThisKey="idAgenda", OtherKey="idAgenda", IsForeignKey=true)]
		public Agenda Agenda
		{
			get
			{
				return this._Agenda.Entity;
			}
			set
			{
				Agenda previousValue = this._Agenda.Entity;
				if (((previousValue != value) 
							|| (this._Agenda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Removing from the old Agenda's set runs its detach callback, which sets
						// this Agenda to null again; because the entity is already null and marked
						// assigned, that nested call changes nothing.
						this._Agenda.Entity = null;
						previousValue.HorarioGrupo.Remove(this);
					}
					this._Agenda.Entity = value;
					if ((value != null))
					{
						// Adding runs the Agenda's attach callback, which assigns this same Agenda
						// back; since the reference already equals it, the nested call is a no-op.
						value.HorarioGrupo.Add(this);
						// Copies the parent's key at assignment time; for an Agenda not yet
						// inserted, that key is still 0.
						this._idAgenda = value.idAgenda;
					}
					else
					{
						this._idAgenda = default(Nullable<int>);
					}
					this.SendPropertyChanged("Agenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoHorario_HorarioGrupo", Storage="_EstadoHorario", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
		public EstadoHorario EstadoHorario
		{
			get
			{
				return this._EstadoHorario.Entity;
			}
			set
			{
				EstadoHorario previousValue = this._EstadoHorario.Entity;
				if (((previousValue != value) 
							|| (this._EstadoHorario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EstadoHorario.Entity = null;
						previousValue.HorarioGrupo.Remove(this);
					}
					this._EstadoHorario.Entity = value;
					if ((value != null))
					{
						value.HorarioGrupo.Add(this);
						// The foreign key follows the assigned EstadoHorario's idEstado, or
						// becomes null when the link is cleared.
						this._idEstado = value.idEstado;
					}
					else
					{
						this._idEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("EstadoHorario");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-name arguments before every scalar write and every
		/// reference change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Carries the changed member's name, including the reference property names such as
		/// "Agenda".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
