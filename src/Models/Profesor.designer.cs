namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Profesor")]
	public class Profesor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idProfesor;
		
		private System.Nullable<int> _codTipoDocumento;
		
		private System.Nullable<int> _nroDocumento;
		
		private System.Nullable<int> _idEstado;
		
		private System.Nullable<System.DateTime> _fechaAlta;
		
		private System.Nullable<System.DateTime> _fechaBaja;
		
		private EntitySet<DetalleGrupoBaile> _DetalleGrupoBaile;
		
		private EntitySet<CurriculumVitae> _CurriculumVitae;
		
		private EntitySet<Curso> _Curso;
		
		private EntityRef<Persona> _Persona;
		
		private EntityRef<EstadoPersona> _EstadoPersona;
		
		#region Constructores
		
		public Profesor()
		{
			this._DetalleGrupoBaile = new EntitySet<DetalleGrupoBaile>(new Action<DetalleGrupoBaile>(this.attach_DetalleGrupoBaile), new Action<DetalleGrupoBaile>(this.detach_DetalleGrupoBaile));
			this._CurriculumVitae = new EntitySet<CurriculumVitae>(new Action<CurriculumVitae>(this.attach_CurriculumVitae), new Action<CurriculumVitae>(this.detach_CurriculumVitae));
			this._Curso = new EntitySet<Curso>(new Action<Curso>(this.attach_Curso), new Action<Curso>(this.detach_Curso));
			this._Persona = default(EntityRef<Persona>);
			this._EstadoPersona = default(EntityRef<EstadoPersona>);
		}
		#endregion
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idProfesor", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idProfesor
		{
			get
			{
				return this._idProfesor;
			}
			set
			{
				if ((this._idProfesor != value))
				{
					this.SendPropertyChanging();
					this._idProfesor = value;
					this.SendPropertyChanged("idProfesor");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaAlta", DbType="DateTime")]
		public System.Nullable<System.DateTime> fechaAlta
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
				if ((this._fechaBaja != value))
				{
					this.SendPropertyChanging();
					this._fechaBaja = value;
					this.SendPropertyChanged("fechaBaja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Profesor_DetalleGrupoBaile", Storage="_DetalleGrupoBaile", ThisKey="idProfesor", OtherKey="idProfesor")]
		public EntitySet<DetalleGrupoBaile> DetalleGrupoBaile
		{
			get
			{
				return this._DetalleGrupoBaile;
			}
			set
			{
				this._DetalleGrupoBaile.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Profesor_CurriculumVitae", Storage="_CurriculumVitae", ThisKey="idProfesor", OtherKey="idProfesor")]
		public EntitySet<CurriculumVitae> CurriculumVitae
		{
			get
			{
				return this._CurriculumVitae;
			}
			set
			{
				this._CurriculumVitae.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Profesor_Curso", Storage="_Curso", ThisKey="idProfesor", OtherKey="idProfesor")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Profesor", Storage="_Persona", ThisKey="codTipoDocumento,nroDocumento", OtherKey="codTipoDocumento,nroDocumento", IsForeignKey=true)]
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
						previousValue.Profesor.Remove(this);
					}
					this._Persona.Entity = value;
					if ((value != null))
					{
						value.Profesor.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPersona_Profesor", Storage="_EstadoPersona", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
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
						previousValue.Profesor.Remove(this);
					}
					this._EstadoPersona.Entity = value;
					if ((value != null))
					{
						value.Profesor.Add(this);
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
		
		private void attach_DetalleGrupoBaile(DetalleGrupoBaile entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = this;
		}
		
		private void detach_DetalleGrupoBaile(DetalleGrupoBaile entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = null;
		}
		
		private void attach_CurriculumVitae(CurriculumVitae entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = this;
		}
		
		private void detach_CurriculumVitae(CurriculumVitae entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = null;
		}
		
		private void attach_Curso(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = this;
		}
		
		private void detach_Curso(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Profesor = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agenda")]
	public class Agenda : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idAgenda;
		
		private System.Nullable<System.DateTime> _fechaInicio;
		
		private System.Nullable<System.DateTime> _fechaFin;
		
		private EntitySet<HorarioCurso> _HorarioCurso;
		
		private EntitySet<HorarioGrupo> _HorarioGrupo;
		
		#region Constructores
		
		public Agenda()
		{
			this._HorarioCurso = new EntitySet<HorarioCurso>(new Action<HorarioCurso>(this.attach_HorarioCurso), new Action<HorarioCurso>(this.detach_HorarioCurso));
			this._HorarioGrupo = new EntitySet<HorarioGrupo>(new Action<HorarioGrupo>(this.attach_HorarioGrupo), new Action<HorarioGrupo>(this.detach_HorarioGrupo));
		}
		#endregion
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAgenda", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idAgenda
		{
			get
			{
				return this._idAgenda;
			}
			set
			{
				if ((this._idAgenda != value))
				{
					this.SendPropertyChanging();
					this._idAgenda = value;
					this.SendPropertyChanged("idAgenda");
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
				if ((this._fechaInicio != value))
				{
					this.SendPropertyChanging();
					this._fechaInicio = value;
					this.SendPropertyChanged("fechaInicio");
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
					this.SendPropertyChanging();
					this._fechaFin = value;
					this.SendPropertyChanged("fechaFin");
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
		
		private void attach_HorarioCurso(HorarioCurso entity)
		{
			this.SendPropertyChanging();
			entity.Agenda = this;
		}
		
		private void detach_HorarioCurso(HorarioCurso entity)
		{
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
#pragma warning restore 1591
