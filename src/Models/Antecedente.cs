/*
 * Maps rows of the dbo.Antecedente table to objects for LINQ to SQL, with each column behind a
 * property that raises PropertyChanging before, and PropertyChanged after, an actual change. Two
 * EntityRef references point to the owning FichaMedica and to a TipoAntecedente. Their setters
 * move this object between those parents' Antecedente collections and copy the parent's id into
 * idFichaMedica or idTipoAntecedente. Those two id columns can be written directly only while the
 * matching reference is neither loaded nor assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Antecedente")]
	public class Antecedente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// raising one allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idAntecedente;
		
		private string _descripcion;
		
		private System.Nullable<int> _idTipoAntecedente;
		
		private System.Nullable<int> _idFichaMedica;
		
		private System.Nullable<System.DateTime> _fechaActualizacion;
		
		private EntityRef<FichaMedica> _FichaMedica;
		
		private EntityRef<TipoAntecedente> _TipoAntecedente;
		
		public Antecedente()
		{
			this._FichaMedica = default(EntityRef<FichaMedica>);
			this._TipoAntecedente = default(EntityRef<TipoAntecedente>);
		}
		
		/// <summary>
		/// Database-generated identity key, read back into this field after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAntecedente", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idAntecedente
		{
			get
			{
				return this._idAntecedente;
			}
			set
			{
				if ((this._idAntecedente != value))
				{
					this.SendPropertyChanging();
					this._idAntecedente = value;
					this.SendPropertyChanged("idAntecedente");
				}
			}
		}
		
		/// <summary>
		/// String inequality compares contents, so assigning an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(100)")]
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
					this.SendPropertyChanging();
					this._descripcion = value;
					this.SendPropertyChanged("descripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoAntecedente", DbType="Int")]
		public System.Nullable<int> idTipoAntecedente
		{
			get
			{
				return this._idTipoAntecedente;
			}
			set
			{
				if ((this._idTipoAntecedente != value))
				{
					// Once TipoAntecedente is loaded or assigned, the id may change only through
					// that reference; a direct write throws.
					if (this._TipoAntecedente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTipoAntecedente = value;
					this.SendPropertyChanged("idTipoAntecedente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFichaMedica", DbType="Int")]
		public System.Nullable<int> idFichaMedica
		{
			get
			{
				return this._idFichaMedica;
			}
			set
			{
				if ((this._idFichaMedica != value))
				{
					if (this._FichaMedica.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idFichaMedica = value;
					this.SendPropertyChanged("idFichaMedica");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaActualizacion", DbType="DateTime")]
		public System.Nullable<System.DateTime> fechaActualizacion
		{
			get
			{
				return this._fechaActualizacion;
			}
			set
			{
				if ((this._fechaActualizacion != value))
				{
					this.SendPropertyChanging();
					this._fechaActualizacion = value;
					this.SendPropertyChanged("fechaActualizacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FichaMedica_Antecedente", Storage="_FichaMedica", ThisKey="idFichaMedica", OtherKey="idFichaMedica", IsForeignKey=true)]
		public FichaMedica FichaMedica
		{
			get
			{
				return this._FichaMedica.Entity;
			}
			set
			{
				FichaMedica previousValue = this._FichaMedica.Entity;
				// Also runs when the reference was never loaded or assigned, so even a first
				// assignment of null counts and locks idFichaMedica.
				if (((previousValue != value) 
							|| (this._FichaMedica.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before removing this object from the old record's
						// collection, so a removal that comes back here with null finds nothing
						// left to change.
						this._FichaMedica.Entity = null;
						previousValue.Antecedente.Remove(this);
					}
					this._FichaMedica.Entity = value;
					if ((value != null))
					{
						value.Antecedente.Add(this);
						// Copied into the field directly, because the idFichaMedica setter would
						// throw now that the reference is assigned.
						this._idFichaMedica = value.idFichaMedica;
					}
					else
					{
						// Clearing the record leaves idFichaMedica null.
						this._idFichaMedica = default(Nullable<int>);
					}
					this.SendPropertyChanged("FichaMedica");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoAntecedente_Antecedente", Storage="_TipoAntecedente", ThisKey="idTipoAntecedente", OtherKey="idTipoAntecedente", IsForeignKey=true)]
		public TipoAntecedente TipoAntecedente
		{
			get
			{
				return this._TipoAntecedente.Entity;
			}
			set
			{
				TipoAntecedente previousValue = this._TipoAntecedente.Entity;
				if (((previousValue != value) 
							|| (this._TipoAntecedente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TipoAntecedente.Entity = null;
						previousValue.Antecedente.Remove(this);
					}
					this._TipoAntecedente.Entity = value;
					if ((value != null))
					{
						value.Antecedente.Add(this);
						// Copies the type's id directly into the field; with null the id becomes
						// null, as for FichaMedica above.
						this._idTipoAntecedente = value.idTipoAntecedente;
					}
					else
					{
						this._idTipoAntecedente = default(Nullable<int>);
					}
					this.SendPropertyChanged("TipoAntecedente");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field change; does nothing without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments carrying the changed property's name.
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
#pragma warning restore 1591
