/*
 * A LINQ to SQL entity for the dbo.HorarioCurso table: one weekly class slot with a day and start
 * and end times stored as text, plus nullable keys linking it to a Curso, an EstadoHorario and an
 * Agenda. Each scalar setter raises a changing notification before writing and a changed
 * notification after, so a tracking DataContext can see the edit. A key setter throws once its
 * related entity reference holds a value. The association setters keep both sides in step by
 * leaving the old parent's HorarioCurso collection, joining the new one and copying its key.
 * Warning 1591, for missing XML docs, is off for the whole file.
 */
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

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(HorarioCurso.HorarioCursoModel))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HorarioCurso")]
	public partial class HorarioCurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so every PropertyChanging event from
		/// this entity carries that same empty name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key filled by the database; AutoSync.OnInsert reads the generated value back
		/// after an insert.
		/// </summary>
		private int _codHorarioCurso;
		
		private string _diaCursado;
		
		private string _horaInicio;
		
		private string _horaFin;
		
		private System.Nullable<int> _codCurso;
		
		private System.Nullable<int> _idEstado;
		
		private System.Nullable<int> _idAgenda;
		
		/// <summary>
		/// Each EntityRef holds the related row once it is loaded or assigned;
		/// HasLoadedOrAssignedValue on these refs guards the matching key setters.
		/// </summary>
		private EntityRef<Agenda> _Agenda;
		
		private EntityRef<Curso> _Curso;
		
		private EntityRef<EstadoHorario> _EstadoHorario;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Optional hooks: any that no other part of this partial class implements do nothing when
    /// called.
    /// </summary>
    partial void OnCreated();
    partial void OncodHorarioCursoChanging(int value);
    partial void OncodHorarioCursoChanged();
    partial void OndiaCursadoChanging(string value);
    partial void OndiaCursadoChanged();
    partial void OnhoraInicioChanging(string value);
    partial void OnhoraInicioChanged();
    partial void OnhoraFinChanging(string value);
    partial void OnhoraFinChanged();
    partial void OncodCursoChanging(System.Nullable<int> value);
    partial void OncodCursoChanged();
    partial void OnidEstadoChanging(System.Nullable<int> value);
    partial void OnidEstadoChanged();
    partial void OnidAgendaChanging(System.Nullable<int> value);
    partial void OnidAgendaChanged();
    #endregion
		
		public HorarioCurso()
		{
			// A default EntityRef holds no entity and reports no loaded or assigned value, so the
			// key setters accept writes until an association is set.
			this._Agenda = default(EntityRef<Agenda>);
			this._Curso = default(EntityRef<Curso>);
			this._EstadoHorario = default(EntityRef<EstadoHorario>);
			// Runs last, so a hook sees the refs already reset.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codHorarioCurso", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codHorarioCurso
		{
			get
			{
				return this._codHorarioCurso;
			}
			set
			{
				// Assigning an equal value is a no-op and raises no events.
				if ((this._codHorarioCurso != value))
				{
					this.OncodHorarioCursoChanging(value);
					// Raised before the field changes, while the old value can still be read.
					this.SendPropertyChanging();
					this._codHorarioCurso = value;
					this.SendPropertyChanged("codHorarioCurso");
					this.OncodHorarioCursoChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(15) is fixed width, so values read back may carry trailing spaces, and the ordinal
		/// != in the setter treats padded and unpadded text as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_diaCursado", DbType="Char(15)")]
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
					this.OndiaCursadoChanging(value);
					this.SendPropertyChanging();
					this._diaCursado = value;
					this.SendPropertyChanged("diaCursado");
					this.OndiaCursadoChanged();
				}
			}
		}
		
		/// <summary>
		/// Five characters, which fits a time written as 08:30; nothing here checks the format or
		/// that the start is before horaFin.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaInicio", DbType="Char(5)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_horaFin", DbType="Char(5)")]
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
					// Once a Curso is loaded or assigned, the key can only change through the
					// Curso property, so the key and the reference cannot disagree.
					if (this._Curso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodCursoChanging(value);
					this.SendPropertyChanging();
					this._codCurso = value;
					this.SendPropertyChanged("codCurso");
					this.OncodCursoChanged();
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
					this.OnidAgendaChanging(value);
					this.SendPropertyChanging();
					this._idAgenda = value;
					this.SendPropertyChanged("idAgenda");
					this.OnidAgendaChanged();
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
				// Also runs when the ref was never loaded, so assigning null to an untouched ref
				// still marks it assigned and clears idAgenda.
				if (((previousValue != value) 
							|| (this._Agenda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is changed,
						// so this entity no longer points at the old Agenda while it is removed.
						this._Agenda.Entity = null;
						previousValue.HorarioCurso.Remove(this);
					}
					this._Agenda.Entity = value;
					if ((value != null))
					{
						value.HorarioCurso.Add(this);
						// Writes the field directly: the idAgenda setter would throw here because
						// the reference now holds a value, and no idAgenda change event is raised,
						// only Agenda.
						this._idAgenda = value.idAgenda;
					}
					else
					{
						// Unlinking leaves a null key.
						this._idAgenda = default(Nullable<int>);
					}
					this.SendPropertyChanged("Agenda");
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
				// Same pattern as Agenda: leave the old Curso's collection, join the new one, and
				// copy or clear codCurso.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoHorario_HorarioCurso", Storage="_EstadoHorario", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
		public EstadoHorario EstadoHorario
		{
			get
			{
				return this._EstadoHorario.Entity;
			}
			set
			{
				EstadoHorario previousValue = this._EstadoHorario.Entity;
				// Same pattern again: assigning an EstadoHorario sets idEstado to its key;
				// assigning null sets idEstado to null.
				if (((previousValue != value) 
							|| (this._EstadoHorario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EstadoHorario.Entity = null;
						previousValue.HorarioCurso.Remove(this);
					}
					this._EstadoHorario.Entity = value;
					if ((value != null))
					{
						value.HorarioCurso.Add(this);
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
		/// Virtual, so a derived class can change how notifications are raised; the property
		/// setters above call this before every write.
		/// </summary>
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
				// Unlike the changing event, each changed event gets a new argument holding the
				// property's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Read only for its attributes through MetadataTypeAttribute on the entity; its properties
		/// hold no data and give display names to five of the entity's fields.
		/// </summary>
		private class HorarioCursoModel
		{
			[global::System.ComponentModel.DisplayName("Código")]
			public int codHorarioCurso { get; set; }
			[global::System.ComponentModel.DisplayName("Día de Cursado")]
			public string diaCursado { get; set; }
			[global::System.ComponentModel.DisplayName("Hora Inicio")]
			public string horaInicio { get; set; }
			[global::System.ComponentModel.DisplayName("Hora Fin")]
			public string horaFin { get; set; }
			[global::System.ComponentModel.DisplayName("Curso")]
			public int codCurso { get; set; }
		}
	}
}
#pragma warning restore 1591
