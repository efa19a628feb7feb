/*
 * Maps rows of dbo.Agenda to objects for LINQ to SQL, holding a database-generated key, two
 * optional dates and two child collections of HorarioCurso and HorarioGrupo rows linked by
 * idAgenda. Each scalar setter runs the same sequence: compare, partial Changing hook,
 * PropertyChanging, field write, PropertyChanged, partial Changed hook. The change events let a
 * DataContext track edits. Callbacks wired into both EntitySets keep each child's Agenda
 * back-reference in step as entries are added or removed.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WelraLia.Models
{
	[Table(Name="dbo.Agenda")]
	public partial class Agenda : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners learn
		/// only that this entity is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idAgenda;
		
		private System.Nullable<System.DateTime> _fechaInicio;
		
		private System.Nullable<System.DateTime> _fechaFin;
		
		private EntitySet<HorarioCurso> _HorarioCurso;
		
		private EntitySet<HorarioGrupo> _HorarioGrupo;
		
		#region Definiciones de extensibilidad
    partial void OnCreated();
    partial void OnidAgendaChanging(int value);
    partial void OnidAgendaChanged();
    partial void OnfechaInicioChanging(System.Nullable<System.DateTime> value);
    partial void OnfechaInicioChanged();
    partial void OnfechaFinChanging(System.Nullable<System.DateTime> value);
    partial void OnfechaFinChanged();
		#endregion
		
		
		public Agenda()
		{
			// Adding a HorarioCurso to this set invokes attach_HorarioCurso and removing one
			// invokes detach_HorarioCurso, so both sides of the link stay consistent.
			this._HorarioCurso = new EntitySet<HorarioCurso>(new Action<HorarioCurso>(this.attach_HorarioCurso), new Action<HorarioCurso>(this.detach_HorarioCurso));
			this._HorarioGrupo = new EntitySet<HorarioGrupo>(new Action<HorarioGrupo>(this.attach_HorarioGrupo), new Action<HorarioGrupo>(this.detach_HorarioGrupo));
			// Runs after both sets exist, so a partial implementation of OnCreated can already use
			// them.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert copies it back into the
		/// object after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAgenda", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idAgenda
		{
			get
			{
				return this._idAgenda;
			}
			set
			{
				// Assigning the current value does nothing: no hooks run and no events are raised.
				if ((this._idAgenda != value))
				{
					this.OnidAgendaChanging(value);
					// PropertyChanging must fire before the field is written so a change tracker
					// can still read the original value.
					this.SendPropertyChanging();
					this._idAgenda = value;
					this.SendPropertyChanged("idAgenda");
					this.OnidAgendaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaInicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> fechaInicio
		{
			get
			{
				return this._fechaInicio;
			}
			set
			{
				// Comparison is on nullable values: null to null counts as unchanged, while null
				// to any date counts as a change.
				if ((this._fechaInicio != value))
				{
					this.OnfechaInicioChanging(value);
					this.SendPropertyChanging();
					this._fechaInicio = value;
					this.SendPropertyChanged("fechaInicio");
					this.OnfechaInicioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaFin", DbType="DateTime")]
		public System.Nullable<System.DateTime> fechaFin
		{
			get
			{
				return this._fechaFin;
			}
			set
			{
				if ((this._fechaFin != value))
				{
					this.OnfechaFinChanging(value);
					this.SendPropertyChanging();
					this._fechaFin = value;
					this.SendPropertyChanged("fechaFin");
					this.OnfechaFinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agenda_HorarioCurso", Storage="_HorarioCurso", ThisKey="idAgenda", OtherKey="idAgenda")]
		public EntitySet<HorarioCurso> HorarioCurso
		{
			get
			{
				return this._HorarioCurso;
			}
			set
			{
				// Assign refills the existing set instead of replacing the reference, so the
				// attach and detach callbacks wired in the constructor stay in place.
				this._HorarioCurso.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agenda_HorarioGrupo", Storage="_HorarioGrupo", ThisKey="idAgenda", OtherKey="idAgenda")]
		public EntitySet<HorarioGrupo> HorarioGrupo
		{
			get
			{
				return this._HorarioGrupo;
			}
			set
			{
				this._HorarioGrupo.Assign(value);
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
		
		/// <summary>
		/// For HorarioGrupo, setting Agenda goes through that class's setter, which also copies
		/// this idAgenda into the child's foreign key.
		/// </summary>
		private void attach_HorarioCurso(HorarioCurso entity)
		{
			this.SendPropertyChanging();
			entity.Agenda = this;
		}
		
		private void detach_HorarioCurso(HorarioCurso entity)
		{
			// Announces the change on this parent before the child's link is cleared; for
			// HorarioGrupo, clearing Agenda also sets its idAgenda to null.
			this.SendPropertyChanging();
			entity.Agenda = null;
		}
		
		private void attach_HorarioGrupo(HorarioGrupo entity)
		{
			this.SendPropertyChanging();
			entity.Agenda = this;
		}
		
		private void detach_HorarioGrupo(HorarioGrupo entity)
		{
			this.SendPropertyChanging();
			entity.Agenda = null;
		}
	}
}
