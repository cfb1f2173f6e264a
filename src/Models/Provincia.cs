/*
 * Maps rows of dbo.Provincia for LINQ to SQL, with a key the database generates, a name, and the
 * set of Localidad rows whose codProvincia matches. The scalar setters ignore equal values.
 * Otherwise they run the Changing hook, raise PropertyChanging, store the value, raise
 * PropertyChanged and run the Changed hook. The Localidads set calls attach and detach callbacks
 * on add and remove, so each Localidad's Provincia reference follows its membership.
 */
namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Provincia")]
	public partial class Provincia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This shared args instance carries no property name, so a changing event only says that
		/// the entity will change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codProvincia;
		
		private string _nombre;
		
		private EntitySet<Localidad> _Localidads;
		
    #region Definiciones de extensibilidad
    /// <summary>
    /// Under C# rules, a call to one of these hooks is omitted unless another part of the class
    /// implements it.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OncodProvinciaChanging(int value);
    partial void OncodProvinciaChanged();
    partial void OnnombreChanging(string value);
    partial void OnnombreChanged();
    #endregion
		
		public Provincia()
		{
			_Localidads = new EntitySet<Localidad>(new Action<Localidad>(this.attach_Localidads), new Action<Localidad>(this.detach_Localidads));
			OnCreated();
		}
		
		/// <summary>
		/// The key comes from the database identity and is copied back on insert, so an unsaved
		/// Provincia has codProvincia 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codProvincia", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codProvincia
		{
			get
			{
				return this._codProvincia;
			}
			set
			{
				if ((this._codProvincia != value))
				{
					this.OncodProvinciaChanging(value);
					this.SendPropertyChanging();
					this._codProvincia = value;
					this.SendPropertyChanged("codProvincia");
					this.OncodProvinciaChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Provincia_Localidad", Storage="_Localidads", ThisKey="codProvincia", OtherKey="codProvincia")]
		public EntitySet<Localidad> Localidads
		{
			get
			{
				return this._Localidads;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks stay wired.
				this._Localidads.Assign(value);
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
		/// Runs when a Localidad joins the set: this Provincia raises changing, then becomes that
		/// Localidad's Provincia.
		/// </summary>
		private void attach_Localidads(Localidad entity)
		{
			this.SendPropertyChanging();
			entity.Provincia = this;
		}
		
		/// <summary>
		/// Runs when a Localidad leaves the set, clearing its Provincia reference after the
		/// changing event.
		/// </summary>
		private void detach_Localidads(Localidad entity)
		{
			this.SendPropertyChanging();
			entity.Provincia = null;
		}
	}
}
