/*
 * Maps rows of dbo.CurriculumVitae, each owned by at most one Profesor and holding three child
 * collections: Experiencia, Formacion and Premio. Each collection's attach and detach handlers set
 * the child's CurriculumVitae reference when the child is added or removed. The Profesor property
 * updates the reference, the idProfesor key and the Profesor's CurriculumVitae collection
 * together. Every real change to a mapped value raises PropertyChanging before it and
 * PropertyChanged after it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WelraLia.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CurriculumVitae")]
	public class CurriculumVitae : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idCurriculumVitae;
		
		private System.Nullable<int> _idProfesor;
		
		private EntitySet<Experiencia> _Experiencia;
		
		private EntitySet<Formacion> _Formacion;
		
		private EntitySet<Premio> _Premio;
		
		private EntityRef<Profesor> _Profesor;
		
		/// <summary>
		/// Each EntitySet is bound to its own attach and detach pair; the Profesor reference starts
		/// with no loaded or assigned value, so idProfesor can be set directly until it has one.
		/// </summary>
		public CurriculumVitae()
		{
			this._Experiencia = new EntitySet<Experiencia>(new Action<Experiencia>(this.attach_Experiencia), new Action<Experiencia>(this.detach_Experiencia));
			this._Formacion = new EntitySet<Formacion>(new Action<Formacion>(this.attach_Formacion), new Action<Formacion>(this.detach_Formacion));
			this._Premio = new EntitySet<Premio>(new Action<Premio>(this.attach_Premio), new Action<Premio>(this.detach_Premio));
			this._Profesor = default(EntityRef<Profesor>);
		}
		
		/// <summary>
		/// The database supplies this key on insert, so a new object holds 0 until it has been
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCurriculumVitae", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idCurriculumVitae
		{
			get
			{
				return this._idCurriculumVitae;
			}
			set
			{
				if ((this._idCurriculumVitae != value))
				{
					this.SendPropertyChanging();
					this._idCurriculumVitae = value;
					this.SendPropertyChanged("idCurriculumVitae");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idProfesor", DbType="Int")]
		public System.Nullable<int> idProfesor
		{
			get
			{
				return this._idProfesor;
			}
			set
			{
				if ((this._idProfesor != value))
				{
					// Throws once Profesor is loaded or assigned; from then on the link changes
					// only through the Profesor property.
					if (this._Profesor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idProfesor = value;
					this.SendPropertyChanged("idProfesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurriculumVitae_Experiencia", Storage="_Experiencia", ThisKey="idCurriculumVitae", OtherKey="idCurriculumVitae")]
		public EntitySet<Experiencia> Experiencia
		{
			get
			{
				return this._Experiencia;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than storing the
				// caller's instance.
				this._Experiencia.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurriculumVitae_Formacion", Storage="_Formacion", ThisKey="idCurriculumVitae", OtherKey="idCurriculumVitae")]
		public EntitySet<Formacion> Formacion
		{
			get
			{
				return this._Formacion;
			}
			set
			{
				this._Formacion.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurriculumVitae_Premio", Storage="_Premio", ThisKey="idCurriculumVitae", OtherKey="idCurriculumVitae")]
		public EntitySet<Premio> Premio
		{
			get
			{
				return this._Premio;
			}
			set
			{
				this._Premio.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Profesor_CurriculumVitae", Storage="_Profesor", ThisKey="idProfesor", OtherKey="idProfesor", IsForeignKey=true)]
		public Profesor Profesor
		{
			get
			{
				return this._Profesor.Entity;
			}
			set
			{
				Profesor previousValue = this._Profesor.Entity;
				// The second condition lets a first assignment run even if it repeats the current
				// value; for example, setting Profesor to null on a fresh object whose idProfesor
				// is 7 still clears idProfesor.
				if (((previousValue != value) 
							|| (this._Profesor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Profesor.Entity = null;
						// Both the old and the new Profesor's CurriculumVitae collections are
						// updated, so the relationship reads the same from either side before
						// anything is saved.
						previousValue.CurriculumVitae.Remove(this);
					}
					this._Profesor.Entity = value;
					if ((value != null))
					{
						value.CurriculumVitae.Add(this);
						// Written straight to the field, bypassing the idProfesor setter, which
						// would throw now that Profesor is assigned.
						this._idProfesor = value.idProfesor;
					}
					else
					{
						this._idProfesor = default(Nullable<int>);
					}
					this.SendPropertyChanged("Profesor");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-named args before the field changes, so a listener can
		/// still read the old value.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Each handler pair copies collection membership onto the child: adding sets its
		/// CurriculumVitae to this object, removing sets it to null, and both first raise
		/// PropertyChanging on this object.
		/// </summary>
		private void attach_Experiencia(Experiencia entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = this;
		}
		
		private void detach_Experiencia(Experiencia entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = null;
		}
		
		private void attach_Formacion(Formacion entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = this;
		}
		
		private void detach_Formacion(Formacion entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = null;
		}
		
		private void attach_Premio(Premio entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = this;
		}
		
		private void detach_Premio(Premio entity)
		{
			this.SendPropertyChanging();
			entity.CurriculumVitae = null;
		}
	}
}
