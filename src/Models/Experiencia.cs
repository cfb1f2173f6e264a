/*
 * Maps dbo.Experiencia for LINQ to SQL: an identity key, text and date columns, and an optional
 * link to one CurriculumVitae through the nullable idCurriculumVitae foreign key. The link is held
 * twice, as the raw key and as an EntityRef. The CurriculumVitae setter keeps both in step and
 * also updates the parent's Experiencia collection. Once the reference has been loaded or
 * assigned, the key can no longer be set directly. Setters raise changing and changed events for
 * change tracking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace WelraLia.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Experiencia")]
	public partial class Experiencia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idExperiencia;
		
		/// <summary>
		/// Null means no linked CurriculumVitae. When a reference is assigned, this takes the
		/// parent's key.
		/// </summary>
		private System.Nullable<int> _idCurriculumVitae;
		
		private string _descripcion;
		
		/// <summary>
		/// fechaInicio is kept as a Char(12) string while fechaFin is a nullable DateTime, so
		/// comparing the two needs the string parsed first.
		/// </summary>
		private string _fechaInicio;
		
		private System.Nullable<System.DateTime> _fechaFin;
		
		private string _lugarTrabajo;
		
		private string _localidad;
		
		private EntityRef<CurriculumVitae> _CurriculumVitae;
		
		partial void OnCreated();
		partial void OnidExperienciaChanging(int value);
		partial void OnidExperienciaChanged();
		partial void OnidCurriculumVitaeChanging(System.Nullable<int> value);
		partial void OnidCurriculumVitaeChanged();
		partial void OndescripcionChanging(string value);
		partial void OndescripcionChanged();
		partial void OnfechaInicioChanging(string value);
		partial void OnfechaInicioChanged();
		partial void OnfechaFinChanging(System.Nullable<System.DateTime> value);
		partial void OnfechaFinChanged();
		partial void OnlugarTrabajoChanging(string value);
		partial void OnlugarTrabajoChanged();
		partial void OnlocalidadChanging(string value);
		partial void OnlocalidadChanged();
		
		public Experiencia()
		{
			// default gives an EntityRef with nothing loaded or assigned, which is the state that
			// still allows idCurriculumVitae to be set directly.
			this._CurriculumVitae = default(EntityRef<CurriculumVitae>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idExperiencia", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idExperiencia
		{
			get
			{
				return this._idExperiencia;
			}
			set
			{
				if ((this._idExperiencia != value))
				{
					this.OnidExperienciaChanging(value);
					this.SendPropertyChanging();
					this._idExperiencia = value;
					this.SendPropertyChanged("idExperiencia");
					this.OnidExperienciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCurriculumVitae", DbType="Int")]
		public System.Nullable<int> idCurriculumVitae
		{
			get
			{
				return this._idCurriculumVitae;
			}
			set
			{
				if ((this._idCurriculumVitae != value))
				{
					// Once the EntityRef holds a loaded or assigned parent, the key must change
					// through the CurriculumVitae property instead. Setting it here throws rather
					// than let key and reference disagree. Assigning the same key value skips this
					// check entirely.
					if (this._CurriculumVitae.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidCurriculumVitaeChanging(value);
					this.SendPropertyChanging();
					this._idCurriculumVitae = value;
					this.SendPropertyChanged("idCurriculumVitae");
					this.OnidCurriculumVitaeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(40)")]
		public string descripcion
		{
			get
			{
				return this._descripcion;
			}
			set
			{
				if ((this._descripcion != value))
				{
					this.OndescripcionChanging(value);
					this.SendPropertyChanging();
					this._descripcion = value;
					this.SendPropertyChanged("descripcion");
					this.OndescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaInicio", DbType="Char(12)")]
		public string fechaInicio
		{
			get
			{
				return this._fechaInicio;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lugarTrabajo", DbType="Char(50)")]
		public string lugarTrabajo
		{
			get
			{
				return this._lugarTrabajo;
			}
			set
			{
				if ((this._lugarTrabajo != value))
				{
					this.OnlugarTrabajoChanging(value);
					this.SendPropertyChanging();
					this._lugarTrabajo = value;
					this.SendPropertyChanged("lugarTrabajo");
					this.OnlugarTrabajoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_localidad", DbType="Char(25)")]
		public string localidad
		{
			get
			{
				return this._localidad;
			}
			set
			{
				if ((this._localidad != value))
				{
					this.OnlocalidadChanging(value);
					this.SendPropertyChanging();
					this._localidad = value;
					this.SendPropertyChanged("localidad");
					this.OnlocalidadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurriculumVitae_Experiencia", Storage="_CurriculumVitae", ThisKey="idCurriculumVitae", OtherKey="idCurriculumVitae", IsForeignKey=true)]
		public CurriculumVitae CurriculumVitae
		{
			get
			{
				return this._CurriculumVitae.Entity;
			}
			set
			{
				CurriculumVitae previousValue = this._CurriculumVitae.Entity;
				// Runs when the parent differs, or when the reference was never loaded or
				// assigned, so even a first assignment of null records the reference as assigned.
				if (((previousValue != value) 
							|| (this._CurriculumVitae.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this instance is removed from the old
						// parent's collection. If that removal leads back into this setter with
						// null, the value is already null and marked assigned, so the check above
						// skips it.
						this._CurriculumVitae.Entity = null;
						previousValue.Experiencia.Remove(this);
					}
					this._CurriculumVitae.Entity = value;
					if ((value != null))
					{
						value.Experiencia.Add(this);
						// Writes the backing field, not the idCurriculumVitae property, because
						// that setter would throw now that the reference is assigned. For example,
						// linking a parent whose key is 7 sets _idCurriculumVitae to 7; passing
						// null sets it to null below.
						this._idCurriculumVitae = value.idCurriculumVitae;
					}
					else
					{
						this._idCurriculumVitae = default(Nullable<int>);
					}
					this.SendPropertyChanged("CurriculumVitae");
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
