/*
 * Maps rows of dbo.Coreografia, each optionally tied to one Catedra through codCatedra. The
 * Catedra property keeps three things consistent: the reference, the key and that Catedra's
 * Coreografia collection. Setting the property and adding to the collection through Catedra's
 * attach handler both end in the same state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WelraLia.Models
{
	/// <summary>
	/// Maps to dbo.Coreografia. The database generates the key on insert.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Coreografia")]
	public class Coreografia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named instance serves every PropertyChanging notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codCoreografia;
		
		private string _nombre;
		
		private System.Nullable<int> _codCatedra;
		
		private EntityRef<Catedra> _Catedra;
		
		public Coreografia()
		{
			this._Catedra = default(EntityRef<Catedra>);
		}
		
		/// <summary>
		/// The database assigns the identity value; AutoSync.OnInsert copies it back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCoreografia", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codCoreografia
		{
			get
			{
				return this._codCoreografia;
			}
			set
			{
				if ((this._codCoreografia != value))
				{
					this.SendPropertyChanging();
					this._codCoreografia = value;
					this.SendPropertyChanged("codCoreografia");
				}
			}
		}
		
		/// <summary>
		/// Char(50) is fixed-width, so values read back are padded with spaces to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="Char(50)")]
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
					this.SendPropertyChanging();
					this._nombre = value;
					this.SendPropertyChanged("nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCatedra", DbType="Int")]
		public System.Nullable<int> codCatedra
		{
			get
			{
				return this._codCatedra;
			}
			set
			{
				if ((this._codCatedra != value))
				{
					// After Catedra is loaded or assigned, this key can change only through the
					// Catedra property, and setting it here throws.
					if (this._Catedra.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._codCatedra = value;
					this.SendPropertyChanged("codCatedra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_Coreografia", Storage="_Catedra", ThisKey="codCatedra", OtherKey="codCatedra", IsForeignKey=true)]
		public Catedra Catedra
		{
			get
			{
				return this._Catedra.Entity;
			}
			set
			{
				Catedra previousValue = this._Catedra.Entity;
				// For c.Catedra = k, the reference is set to k before k.Coreografia.Add(c) runs.
				// Add calls attach_Coreografia, which sets c.Catedra = k again. That nested call
				// finds previousValue equal to k with a value assigned, so it does nothing and the
				// recursion ends.
				if (((previousValue != value) 
							|| (this._Catedra.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first makes the detach handler's nested c.Catedra
						// = null find no change, for the same reason.
						this._Catedra.Entity = null;
						previousValue.Coreografia.Remove(this);
					}
					this._Catedra.Entity = value;
					if ((value != null))
					{
						value.Coreografia.Add(this);
						// Copies the Catedra's current key straight into the field, bypassing the
						// codCatedra setter, which would throw now that the reference is assigned.
						this._codCatedra = value.codCatedra;
					}
					else
					{
						this._codCatedra = default(Nullable<int>);
					}
					this.SendPropertyChanged("Catedra");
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
