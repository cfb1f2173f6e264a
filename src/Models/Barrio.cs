/*
 * Maps rows of dbo.Barrio to objects for LINQ to SQL. The properties hold the key, the name, the
 * postal code and the locality code, and there are two associations: the Domicilio rows that share
 * codBarrio, and the Localidad that codLocalidad points to. Each scalar setter ignores a value
 * equal to the current one. Otherwise it runs its partial Changing hook, raises PropertyChanging,
 * stores the field, raises PropertyChanged and runs its Changed hook. The Localidad setter and the
 * Domicilios callbacks keep both sides of each relationship pointing at each other.
 */
namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Barrio")]
	public partial class Barrio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one instance, with an empty property name, is reused for every PropertyChanging
		/// event, so listeners learn that the entity is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codBarrio;
		
		private string _nombre;
		
		private System.Nullable<int> _codigoPostal;
		
		private System.Nullable<int> _codLocalidad;
		
		private EntitySet<Domicilio> _Domicilios;
		
		private EntityRef<Localidad> _Localidad;
		
    #region Definiciones de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OncodBarrioChanging(int value);
    partial void OncodBarrioChanged();
    partial void OnnombreChanging(string value);
    partial void OnnombreChanged();
    partial void OncodigoPostalChanging(System.Nullable<int> value);
    partial void OncodigoPostalChanged();
    partial void OncodLocalidadChanging(System.Nullable<int> value);
    partial void OncodLocalidadChanged();
    #endregion
		
		public Barrio()
		{
			// The set calls attach_Domicilios when a Domicilio is added and detach_Domicilios when
			// one is removed, so the child's Barrio reference follows changes made from this side.
			_Domicilios = new EntitySet<Domicilio>(new Action<Domicilio>(this.attach_Domicilios), new Action<Domicilio>(this.detach_Domicilios));
			_Localidad = default(EntityRef<Localidad>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates the identity value and AutoSync.OnInsert copies it back after an
		/// insert, so a new Barrio reads 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codBarrio", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codBarrio
		{
			get
			{
				return this._codBarrio;
			}
			set
			{
				if ((this._codBarrio != value))
				{
					this.OncodBarrioChanging(value);
					this.SendPropertyChanging();
					this._codBarrio = value;
					this.SendPropertyChanged("codBarrio");
					this.OncodBarrioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="Char(25) NOT NULL", CanBeNull=false)]
		public string nombre
		{
			get
			{
				return this._nombre;
			}
			set
			{
				if ((this._nombre != value))
				{
					this.OnnombreChanging(value);
					this.SendPropertyChanging();
					this._nombre = value;
					this.SendPropertyChanged("nombre");
					this.OnnombreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codigoPostal", DbType="Int")]
		public System.Nullable<int> codigoPostal
		{
			get
			{
				return this._codigoPostal;
			}
			set
			{
				if ((this._codigoPostal != value))
				{
					this.OncodigoPostalChanging(value);
					this.SendPropertyChanging();
					this._codigoPostal = value;
					this.SendPropertyChanged("codigoPostal");
					this.OncodigoPostalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codLocalidad", DbType="Int")]
		public System.Nullable<int> codLocalidad
		{
			get
			{
				return this._codLocalidad;
			}
			set
			{
				// Nullable comparison treats null and null as equal, so setting null over null
				// raises nothing.
				if ((this._codLocalidad != value))
				{
					// Once the Localidad reference has been loaded or assigned, this key cannot be
					// set directly; change the Localidad property instead, which writes
					// _codLocalidad itself.
					if (this._Localidad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodLocalidadChanging(value);
					this.SendPropertyChanging();
					this._codLocalidad = value;
					this.SendPropertyChanged("codLocalidad");
					this.OncodLocalidadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Barrio_Domicilio", Storage="_Domicilios", ThisKey="codBarrio", OtherKey="codBarrio")]
		public EntitySet<Domicilio> Domicilios
		{
			get
			{
				return this._Domicilios;
			}
			set
			{
				this._Domicilios.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Localidad_Barrio", Storage="_Localidad", ThisKey="codLocalidad", OtherKey="codLocalidad", IsForeignKey=true)]
		public Localidad Localidad
		{
			get
			{
				return this._Localidad.Entity;
			}
			set
			{
				Localidad previousValue = this._Localidad.Entity;
				// The setter also proceeds when the reference was never loaded or assigned, so
				// even a first assignment of null is recorded.
				if (((previousValue != value) 
							|| (this._Localidad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove is called, so this entity no
						// longer points at the old Localidad while that collection changes.
						this._Localidad.Entity = null;
						previousValue.Barrios.Remove(this);
					}
					this._Localidad.Entity = value;
					if ((value != null))
					{
						value.Barrios.Add(this);
						// For example, assigning a Localidad whose codLocalidad is 7 writes 7
						// straight to the field. This skips the codLocalidad setter with its check
						// and hooks, and raises no codLocalidad event.
						this._codLocalidad = value.codLocalidad;
					}
					else
					{
						this._codLocalidad = default(Nullable<int>);
					}
					this.SendPropertyChanged("Localidad");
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
		
		/// <summary>
		/// The Barrio raises its own changing event, then points the added Domicilio at itself.
		/// </summary>
		private void attach_Domicilios(Domicilio entity)
		{
			this.SendPropertyChanging();
			entity.Barrio = this;
		}
		
		/// <summary>
		/// Clears the removed Domicilio's reference back to this Barrio after raising the changing
		/// event.
		/// </summary>
		private void detach_Domicilios(Domicilio entity)
		{
			this.SendPropertyChanging();
			entity.Barrio = null;
		}
	}
}
