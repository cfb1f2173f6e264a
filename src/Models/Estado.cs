/*
 * Maps the dbo.Estado table for LINQ to SQL. Each instance holds one row's identity key and
 * description, plus five child collections joined on idEstado: GrupoBaile, DetalleGrupoBaile,
 * Catedra, Curso and Disciplina. Property setters raise PropertyChanging before writing a field
 * and PropertyChanged after, which lets a DataContext track edits. Each collection is an EntitySet
 * given attach and detach callbacks in the constructor, so adding a child points its Estado
 * reference at this instance and removing it clears that reference.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Estado")]
	public partial class Estado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every changing
		/// notification, so PropertyChanging listeners learn that something on this object is about
		/// to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idEstado;
		
		private string _descripcion;
		
		private EntitySet<GrupoBaile> _GrupoBaile;

		private EntitySet<DetalleGrupoBaile> _DetalleGrupoBaile;

		private EntitySet<Catedra> _Catedra;
		
		private EntitySet<Curso> _Curso;

		private EntitySet<Disciplina> _Disciplina;
		
		partial void OnCreated();
		partial void OnidEstadoChanging(int value);
		partial void OnidEstadoChanged();
		partial void OndescripcionChanging(string value);
		partial void OndescripcionChanged();
		
    public Estado()
		{
			// EntitySet runs the actions passed to its constructor whenever an item is added or
			// removed. Keeping child back-references in step therefore depends on these callbacks
			// being wired before any child is added.
			this._GrupoBaile = new EntitySet<GrupoBaile>(new Action<GrupoBaile>(this.attach_GrupoBaile), new Action<GrupoBaile>(this.detach_GrupoBaile));
			this._DetalleGrupoBaile = new EntitySet<DetalleGrupoBaile>(new Action<DetalleGrupoBaile>(this.attach_DetalleGrupoBaile), new Action<DetalleGrupoBaile>(this.detach_DetalleGrupoBaile));
			this._Catedra = new EntitySet<Catedra>(new Action<Catedra>(this.attach_Catedra), new Action<Catedra>(this.detach_Catedra));
			this._Curso = new EntitySet<Curso>(new Action<Curso>(this.attach_Curso), new Action<Curso>(this.detach_Curso));
			this._Disciplina = new EntitySet<Disciplina>(new Action<Disciplina>(this.attach_Disciplina), new Action<Disciplina>(this.detach_Disciplina));
			OnCreated();
		}

		/// <summary>
		/// Identity primary key assigned by the database. AutoSync.OnInsert copies the generated
		/// value back into _idEstado after an insert, so a new Estado reads 0 until it is submitted
		/// unless it is set by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEstado", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idEstado
		{
			get
			{
				return this._idEstado;
			}
			set
			{
				// Assigning the current value does nothing. Otherwise the order is hook, changing
				// event, store, changed event, hook, so changing listeners still see the old
				// value. For example, going from 0 to 5 calls OnidEstadoChanging(5) while
				// _idEstado is still 0.
				if ((this._idEstado != value))
				{
					this.OnidEstadoChanging(value);
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
					this.OnidEstadoChanged();
				}
			}
		}

		/// <summary>
		/// Char(20) is fixed width, so values read back from SQL Server are space padded to 20
		/// characters. Setting "abc" over a loaded "abc" plus 17 spaces counts as a change, because
		/// the comparison is exact.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(20)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_GrupoBaile", Storage="_GrupoBaile", ThisKey="idEstado", OtherKey="idEstado")]
		public EntitySet<GrupoBaile> GrupoBaile
		{
			get
			{
				return this._GrupoBaile;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// collection object. As a result, removed children go through the detach callback
				// and added ones through attach.
				this._GrupoBaile.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_DetalleGrupoBaile", Storage="_DetalleGrupoBaile", ThisKey="idEstado", OtherKey="idEstado")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_Catedra", Storage="_Catedra", ThisKey="idEstado", OtherKey="idEstado")]
		public EntitySet<Catedra> Catedra
		{
			get
			{
				return this._Catedra;
			}
			set
			{
				this._Catedra.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_Curso", Storage="_Curso", ThisKey="idEstado", OtherKey="idEstado")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_Disciplina", Storage="_Disciplina", ThisKey="idEstado", OtherKey="idEstado")]
		public EntitySet<Disciplina> Disciplina
		{
			get
			{
				return this._Disciplina;
			}
			set
			{
				this._Disciplina.Assign(value);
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
		/// Runs when a GrupoBaile is added to the set: the parent announces a change, then the
		/// child's Estado reference is set to this instance. The detach method and the other pairs
		/// below follow the same shape, assigning null on removal.
		/// </summary>
		private void attach_GrupoBaile(GrupoBaile entity)
		{
			this.SendPropertyChanging();
			entity.Estado = this;
		}
		
		private void detach_GrupoBaile(GrupoBaile entity)
		{
			this.SendPropertyChanging();
			entity.Estado = null;
		}

		private void attach_DetalleGrupoBaile(DetalleGrupoBaile entity)
		{
			this.SendPropertyChanging();
			entity.Estado = this;
		}

		private void detach_DetalleGrupoBaile(DetalleGrupoBaile entity)
		{
			this.SendPropertyChanging();
			entity.Estado = null;
		}

		private void attach_Catedra(Catedra entity)
		{
			this.SendPropertyChanging();
			entity.Estado = this;
		}

		private void detach_Catedra(Catedra entity)
		{
			this.SendPropertyChanging();
			entity.Estado = null;
		}

		private void attach_Curso(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Estado = this;
		}

		private void detach_Curso(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Estado = null;
		}
		
		private void attach_Disciplina(Disciplina entity)
		{
			this.SendPropertyChanging();
			entity.Estado = this;
		}
		
		private void detach_Disciplina(Disciplina entity)
		{
			this.SendPropertyChanging();
			entity.Estado = null;
		}
	}
}
#pragma warning restore 1591
