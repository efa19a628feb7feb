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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HorarioCurso")]
	public class HorarioCurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codHorarioCurso;
		
		private System.Nullable<int> _codCurso;
		
		private System.Nullable<int> _idAgenda;
		
		private string _diaCursado;
		
		private string _horaInicio;
		
		private string _horaFin;
		
		private System.Nullable<int> _idEstado;
		
		private EntityRef<Curso> _Curso;
		
		private EntityRef<Agenda> _Agenda;
		
		public HorarioCurso()
		{
			this._Curso = default(EntityRef<Curso>);
			this._Agenda = default(EntityRef<Agenda>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="idHorarioCurso", Storage="_codHorarioCurso", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codHorarioCurso
		{
			get
			{
				return this._codHorarioCurso;
			}
			set
			{
				if ((this._codHorarioCurso != value))
				{
					this.SendPropertyChanging();
					this._codHorarioCurso = value;
					this.SendPropertyChanged("codHorarioCurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCurso", DbType="Int")]
		public System.Nullable<int> codCurso
		{
			get
			{
				return this._codCurso;
			}
			set
			{
				if ((this._codCurso != value))
				{
					if (this._Curso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._codCurso = value;
					this.SendPropertyChanged("codCurso");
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
					if (this._Agenda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idAgenda = value;
					this.SendPropertyChanged("idAgenda");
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
				if ((this._diaCursado != value))
				{
					this.SendPropertyChanging();
					this._diaCursado = value;
					this.SendPropertyChanged("diaCursado");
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
					this.SendPropertyChanging();
					this._horaInicio = value;
					this.SendPropertyChanged("horaInicio");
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
					this.SendPropertyChanging();
					this._horaFin = value;
					this.SendPropertyChanged("horaFin");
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
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_HorarioCurso", Storage="_Curso", ThisKey="codCurso", OtherKey="codCurso", IsForeignKey=true)]
		public Curso Curso
		{
			get
			{
				return this._Curso.Entity;
			}
			set
			{
				Curso previousValue = this._Curso.Entity;
				if (((previousValue != value) 
							|| (this._Curso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Curso.Entity = null;
						previousValue.HorarioCurso.Remove(this);
					}
					this._Curso.Entity = value;
					if ((value != null))
					{
						value.HorarioCurso.Add(this);
						this._codCurso = value.codCurso;
					}
					else
					{
						this._codCurso = default(Nullable<int>);
					}
					this.SendPropertyChanged("Curso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Agenda_HorarioCurso", Storage="_Agenda", ThisKey="idAgenda", OtherKey="idAgenda", IsForeignKey=true)]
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
						this._Agenda.Entity = null;
						previousValue.HorarioCurso.Remove(this);
					}
					this._Agenda.Entity = value;
					if ((value != null))
					{
						value.HorarioCurso.Add(this);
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
