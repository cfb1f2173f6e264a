/*
 * Maps dbo.Factor for LINQ to SQL: an identity key, a Char(10) description and the set of
 * FichaMedica rows whose idFactor points here. Setters announce changes before and after writing
 * for change tracking. The FichaMedica set, wired in the constructor, sets or clears each child's
 * Factor reference as children are added or removed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace WelraLia.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Factor")]
	public partial class Factor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idFactor;
		
		private string _descripcion;
		
		private EntitySet<FichaMedica> _FichaMedica;
		
		partial void OnCreated();
		partial void OnidFactorChanging(int value);
		partial void OnidFactorChanged();
		partial void OndescripcionChanging(string value);
		partial void OndescripcionChanged();
		
		public Factor()
		{
			this._FichaMedica = new EntitySet<FichaMedica>(new Action<FichaMedica>(this.attach_FichaMedica), new Action<FichaMedica>(this.detach_FichaMedica));
			OnCreated();
		}
		
		/// <summary>
		/// Generated by the database. After an insert, AutoSync.OnInsert copies the new identity
		/// into _idFactor, so it is 0 before submission.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFactor", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idFactor
		{
			get
			{
				return this._idFactor;
			}
			set
			{
				if ((this._idFactor != value))
				{
					this.OnidFactorChanging(value);
					this.SendPropertyChanging();
					this._idFactor = value;
					this.SendPropertyChanged("idFactor");
					this.OnidFactorChanged();
				}
			}
		}
		
		/// <summary>
		/// Fixed width of 10: stored values are space padded, so "abc" reads back as "abc" plus 7
		/// spaces and no longer equals the original string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(10)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Factor_FichaMedica", Storage="_FichaMedica", ThisKey="idFactor", OtherKey="idFactor")]
		public EntitySet<FichaMedica> FichaMedica
		{
			get
			{
				return this._FichaMedica;
			}
			set
			{
				// Replaces the members of the existing set, so removed children pass through
				// detach_FichaMedica and added ones through attach_FichaMedica.
				this._FichaMedica.Assign(value);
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
		/// The parent's changing event fires before the child's Factor is pointed at this instance.
		/// </summary>
		private void attach_FichaMedica(FichaMedica entity)
		{
			this.SendPropertyChanging();
			entity.Factor = this;
		}
		
		private void detach_FichaMedica(FichaMedica entity)
		{
			this.SendPropertyChanging();
			entity.Factor = null;
		}
	}
}
#pragma warning restore 1591
