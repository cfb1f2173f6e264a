/*
 * Maps rows of the dbo.Alumno table to objects for LINQ to SQL. Each column is held in a private
 * field behind a property that raises PropertyChanging before, and PropertyChanged after, a real
 * change. Four EntitySet collections hold child rows matched through idAlumno; their attach and
 * detach callbacks set each child's Alumno reference so both sides agree. Three EntityRef
 * references hold parent rows, and their setters move this object between the parents' collections
 * and copy the parent's key into the matching column fields. Once a reference is loaded or
 * assigned, its key columns can no longer be written directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Alumno")]
	public class Alumno : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every changing notification of this class, so raising one allocates nothing.
		/// Its empty property name tells listeners only that something on the object is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idAlumno;
		
		private int _codTipoDocumento;
		
		private int _nroDocumento;
		
		private System.DateTime _fechaAlta;
		
		private System.Nullable<System.DateTime> _fechaBaja;
		
		private System.Nullable<int> _idEstado;
		
		private System.Nullable<int> _codTipoDocTutor;
		
		private System.Nullable<int> _nroDocTutor;
		
		private EntitySet<FichaMedica> _FichaMedica;
		
		private EntitySet<AlumnoXCurso> _AlumnoXCurso;

		private EntitySet<DetalleEvaluacion> _DetalleEvaluacion;
		
		private EntitySet<AlumnoXGrupo> _AlumnoXGrupos;
		
		/// <summary>
		/// _Persona is keyed by this row's codTipoDocumento and nroDocumento, while _Persona1
		/// further down is keyed by the tutor columns; both point at the same Persona type.
		/// </summary>
		private EntityRef<Persona> _Persona;
		
		private EntityRef<EstadoPersona> _EstadoPersona;
		
		private EntityRef<Persona> _Persona1;
		
		public Alumno()
		{
			// Each collection gets callbacks for added and removed items, so adding a FichaMedica
			// here also sets its Alumno to this object, and removing it sets that to null.
			this._FichaMedica = new EntitySet<FichaMedica>(new Action<FichaMedica>(this.attach_FichaMedica), new Action<FichaMedica>(this.detach_FichaMedica));
			this._AlumnoXCurso = new EntitySet<AlumnoXCurso>(new Action<AlumnoXCurso>(this.attach_AlumnoXCurso), new Action<AlumnoXCurso>(this.detach_AlumnoXCurso));
			this._DetalleEvaluacion = new EntitySet<DetalleEvaluacion>(new Action<DetalleEvaluacion>(this.attach_DetalleEvaluacion), new Action<DetalleEvaluacion>(this.detach_DetalleEvaluacion));
			this._AlumnoXGrupos = new EntitySet<AlumnoXGrupo>(new Action<AlumnoXGrupo>(this.attach_AlumnoXGrupos), new Action<AlumnoXGrupo>(this.detach_AlumnoXGrupos));
			// Default EntityRef values start unloaded and unassigned, so the first assignment to
			// each reference property passes its change check even when the value is null.
			this._Persona = default(EntityRef<Persona>);
			this._EstadoPersona = default(EntityRef<EstadoPersona>);
			this._Persona1 = default(EntityRef<Persona>);
		}
		
		/// <summary>
		/// Identity column filled in by the database; AutoSync.OnInsert reads the generated number
		/// back into this field after an insert, so before that it holds whatever was set, 0 by
		/// default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAlumno", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idAlumno
		{
			get
			{
				return this._idAlumno;
			}
			set
			{
				// Setting an equal value does nothing: no events fire, so listeners see no change.
				if ((this._idAlumno != value))
				{
					this.SendPropertyChanging();
					this._idAlumno = value;
					this.SendPropertyChanged("idAlumno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codTipoDocumento", DbType="Int NOT NULL")]
		public int codTipoDocumento
		{
			get
			{
				return this._codTipoDocumento;
			}
			set
			{
				if ((this._codTipoDocumento != value))
				{
					// The two document columns are the key into Persona. Once that reference is
					// loaded or assigned, they may change only through the Persona property, and a
					// direct write here throws instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroDocumento", DbType="Int NOT NULL")]
		public int nroDocumento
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaAlta", DbType="DateTime NOT NULL")]
		public System.DateTime fechaAlta
		{
			get
			{
				return this._fechaAlta;
			}
			set
			{
				if ((this._fechaAlta != value))
				{
					this.SendPropertyChanging();
					this._fechaAlta = value;
					this.SendPropertyChanged("fechaAlta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaBaja", DbType="DateTime")]
		public System.Nullable<System.DateTime> fechaBaja
		{
			get
			{
				return this._fechaBaja;
			}
			set
			{
				// Nullable comparison: null against null counts as equal and raises nothing, while
				// null against a date counts as a change.
				if ((this._fechaBaja != value))
				{
					this.SendPropertyChanging();
					this._fechaBaja = value;
					this.SendPropertyChanged("fechaBaja");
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
					if (this._EstadoPersona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codTipoDocTutor", DbType="Int")]
		public System.Nullable<int> codTipoDocTutor
		{
			get
			{
				return this._codTipoDocTutor;
			}
			set
			{
				if ((this._codTipoDocTutor != value))
				{
					// Both tutor columns belong to the Persona1 reference, so either one is locked
					// once that reference is loaded or assigned.
					if (this._Persona1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._codTipoDocTutor = value;
					this.SendPropertyChanged("codTipoDocTutor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroDocTutor", DbType="Int")]
		public System.Nullable<int> nroDocTutor
		{
			get
			{
				return this._nroDocTutor;
			}
			set
			{
				if ((this._nroDocTutor != value))
				{
					if (this._Persona1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._nroDocTutor = value;
					this.SendPropertyChanged("nroDocTutor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_FichaMedica", Storage="_FichaMedica", ThisKey="idAlumno", OtherKey="idAlumno")]
		public EntitySet<FichaMedica> FichaMedica
		{
			get
			{
				return this._FichaMedica;
			}
			set
			{
				// Assign replaces the collection's contents with the given items instead of
				// replacing the EntitySet object the constructor wired up.
				this._FichaMedica.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_AlumnoXCurso", Storage="_AlumnoXCurso", ThisKey="idAlumno", OtherKey="idAlumno")]
		public EntitySet<AlumnoXCurso> AlumnoXCurso
		{
			get
			{
				return this._AlumnoXCurso;
			}
			set
			{
				this._AlumnoXCurso.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_DetalleEvaluacion", Storage="_DetalleEvaluacion", ThisKey="idAlumno", OtherKey="idAlumno")]
		public EntitySet<DetalleEvaluacion> DetalleEvaluacion
		{
			get
			{
				return this._DetalleEvaluacion;
			}
			set
			{
				this._DetalleEvaluacion.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_AlumnoXGrupo", Storage="_AlumnoXGrupos", ThisKey="idAlumno", OtherKey="idAlumno")]
		public EntitySet<AlumnoXGrupo> AlumnoXGrupos
		{
			get
			{
				return this._AlumnoXGrupos;
			}
			set
			{
				this._AlumnoXGrupos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Alumno", Storage="_Persona", ThisKey="codTipoDocumento,nroDocumento", OtherKey="codTipoDocumento,nroDocumento", IsForeignKey=true)]
		public Persona Persona
		{
			get
			{
				return this._Persona.Entity;
			}
			set
			{
				Persona previousValue = this._Persona.Entity;
				// Runs when the person differs, or when the reference has never been loaded or
				// assigned. Because of that second case, assigning null to a fresh object still
				// marks the reference as assigned and locks the key columns.
				if (((previousValue != value) 
							|| (this._Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this object is removed from the old
						// person's collection. If that removal sets Persona to null through this
						// setter, it finds both values null on an assigned reference and stops.
						this._Persona.Entity = null;
						previousValue.Alumno.Remove(this);
					}
					this._Persona.Entity = value;
					if ((value != null))
					{
						value.Alumno.Add(this);
						// Keys are copied into the backing fields, bypassing the column setters
						// that would throw now that the reference is assigned. A person with
						// codTipoDocumento 1 and nroDocumento 500 leaves this row holding 1 and
						// 500.
						this._codTipoDocumento = value.codTipoDocumento;
						this._nroDocumento = value.nroDocumento;
					}
					else
					{
						// With no person, the non-nullable key columns fall back to 0.
						this._codTipoDocumento = default(int);
						this._nroDocumento = default(int);
					}
					this.SendPropertyChanged("Persona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPersona_Alumno", Storage="_EstadoPersona", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
		public EstadoPersona EstadoPersona
		{
			get
			{
				return this._EstadoPersona.Entity;
			}
			set
			{
				EstadoPersona previousValue = this._EstadoPersona.Entity;
				if (((previousValue != value) 
							|| (this._EstadoPersona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EstadoPersona.Entity = null;
						previousValue.Alumno.Remove(this);
					}
					this._EstadoPersona.Entity = value;
					if ((value != null))
					{
						value.Alumno.Add(this);
						// Copies the state's id so the idEstado column matches the assigned
						// EstadoPersona without going through its locked setter.
						this._idEstado = value.idEstado;
					}
					else
					{
						this._idEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("EstadoPersona");
				}
			}
		}
		
		/// <summary>
		/// Second link to Persona: this row's tutor columns match the other row's own document
		/// columns, and this object is kept in that person's Alumno1 collection rather than Alumno.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Alumno1", Storage="_Persona1", ThisKey="codTipoDocTutor,nroDocTutor", OtherKey="codTipoDocumento,nroDocumento", IsForeignKey=true)]
		public Persona Persona1
		{
			get
			{
				return this._Persona1.Entity;
			}
			set
			{
				Persona previousValue = this._Persona1.Entity;
				if (((previousValue != value) 
							|| (this._Persona1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Persona1.Entity = null;
						previousValue.Alumno1.Remove(this);
					}
					this._Persona1.Entity = value;
					if ((value != null))
					{
						value.Alumno1.Add(this);
						this._codTipoDocTutor = value.codTipoDocumento;
						this._nroDocTutor = value.nroDocumento;
					}
					else
					{
						// Unlike the student's own key, the tutor key is nullable, so clearing
						// Persona1 sets both tutor columns to null rather than 0.
						this._codTipoDocTutor = default(Nullable<int>);
						this._nroDocTutor = default(Nullable<int>);
					}
					this.SendPropertyChanged("Persona1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field change; does nothing when no one is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments for each call because, unlike the shared changing arguments, these
		/// carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Run by the FichaMedica collection when an item is added: it raises changing on this
		/// object, then points the item's Alumno back at this object.
		/// </summary>
		private void attach_FichaMedica(FichaMedica entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = this;
		}
		
		/// <summary>
		/// Run on removal; setting the item's Alumno to null cuts its link to this student.
		/// </summary>
		private void detach_FichaMedica(FichaMedica entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = null;
		}
		
		/// <summary>
		/// Same pattern as the FichaMedica callbacks, applied to course links; the four callbacks
		/// below repeat it for evaluation details and groups.
		/// </summary>
		private void attach_AlumnoXCurso(AlumnoXCurso entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = this;
		}
		
		private void detach_AlumnoXCurso(AlumnoXCurso entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = null;
		}

		private void attach_DetalleEvaluacion(DetalleEvaluacion entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = this;
		}
		
		private void detach_DetalleEvaluacion(DetalleEvaluacion entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = null;
		}
		
		private void attach_AlumnoXGrupos(AlumnoXGrupo entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = this;
		}
		
		private void detach_AlumnoXGrupos(AlumnoXGrupo entity)
		{
			this.SendPropertyChanging();
			entity.Alumno = null;
		}
	}
}
#pragma warning restore 1591
