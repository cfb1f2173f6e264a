/*
 * Maps rows of dbo.Catedra to objects whose foreign keys and related-entity links stay consistent
 * in memory. Each setter that really changes a value raises PropertyChanging before the change and
 * PropertyChanged after it. The child collections Coreografia and Curso call attach and detach
 * handlers that set each child's Catedra reference. The Estado and Disciplina references update
 * both the stored foreign key and the other side's Catedra collection. A nested class supplies
 * validation and display attributes through MetadataType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Catedra")]
	[MetadataType(typeof(CatedraModel))]
	public class Catedra : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, because the event is raised before a change and does not name the
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codCatedra;
		
		private string _denominacion;
		
		private System.Nullable<int> _idEstado;
		
		private System.Nullable<int> _codDisciplina;
		
		private EntitySet<Coreografia> _Coreografia;
		
		private EntitySet<Curso> _Curso;
		
		private EntityRef<Estado> _Estado;
		
		private EntityRef<Disciplina> _Disciplina;

		/// <summary>
		/// MetadataType applies these attributes to the Catedra properties of the same name, so
		/// only the names have to match, not the declared types.
		/// </summary>
		private class CatedraModel {

			[DisplayName("Código")]
			public string codCatedra { get; set; }

			/// <summary>
			/// Validation rejects a missing denominacion and any denominacion longer than 25
			/// characters.
			/// </summary>
			[Required]
			[StringLength(25)]
			[DisplayName("Denominación")]
			public string denominacion { get; set; }

			[DisplayName("Disciplina")]
			public int codDisciplina { get; set; }
		}

		/// <summary>
		/// Each EntitySet gets an attach and a detach callback, so adding or removing a child
		/// updates that child's back reference; the EntityRefs start with no loaded or assigned
		/// value.
		/// </summary>
		public Catedra()
		{
			this._Coreografia = new EntitySet<Coreografia>(new Action<Coreografia>(this.attach_Coreografia), new Action<Coreografia>(this.detach_Coreografia));
			this._Curso = new EntitySet<Curso>(new Action<Curso>(this.attach_Curso), new Action<Curso>(this.detach_Curso));
			this._Estado = default(EntityRef<Estado>);
			this._Disciplina = default(EntityRef<Disciplina>);
		}
		
		/// <summary>
		/// The database supplies this key on insert and AutoSync.OnInsert reads it back, so a new
		/// Catedra holds 0 until it has been inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codCatedra", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codCatedra
		{
			get
			{
				return this._codCatedra;
			}
			set
			{
				if ((this._codCatedra != value))
				{
					this.SendPropertyChanging();
					this._codCatedra = value;
					this.SendPropertyChanged("codCatedra");
				}
			}
		}
		
		/// <summary>
		/// Char(30) is fixed-width, so SQL Server returns stored values padded with trailing spaces
		/// to 30 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_denominacion", DbType="Char(30)")]
		public string denominacion
		{
			get
			{
				return this._denominacion;
			}
			set
			{
				if ((this._denominacion != value))
				{
					this.SendPropertyChanging();
					this._denominacion = value;
					this.SendPropertyChanged("denominacion");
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
					// Once the Estado reference has been loaded or assigned, this raw key can no
					// longer be changed and the setter throws; the link then changes only through
					// the Estado property.
					if (this._Estado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codDisciplina", DbType="Int")]
		public System.Nullable<int> codDisciplina
		{
			get
			{
				return this._codDisciplina;
			}
			set
			{
				if ((this._codDisciplina != value))
				{
					// Same rule as idEstado: once Disciplina is loaded or assigned, only the
					// Disciplina property can change this key.
					if (this._Disciplina.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._codDisciplina = value;
					this.SendPropertyChanged("codDisciplina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_Coreografia", Storage="_Coreografia", ThisKey="codCatedra", OtherKey="codCatedra")]
		public EntitySet<Coreografia> Coreografia
		{
			get
			{
				return this._Coreografia;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than storing the
				// caller's instance.
				this._Coreografia.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Catedra_Curso", Storage="_Curso", ThisKey="codCatedra", OtherKey="codCatedra")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_Catedra", Storage="_Estado", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
		public Estado Estado
		{
			get
			{
				return this._Estado.Entity;
			}
			set
			{
				Estado previousValue = this._Estado.Entity;
				// The second test lets a first assignment run even when both values are null; for
				// example, with idEstado set to 3 and no Estado ever loaded, setting Estado to
				// null still runs and clears idEstado.
				if (((previousValue != value) 
							|| (this._Estado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Estado.Entity = null;
						previousValue.Catedra.Remove(this);
					}
					this._Estado.Entity = value;
					if ((value != null))
					{
						value.Catedra.Add(this);
						// The key is written straight to the field, bypassing the idEstado setter,
						// which would throw now that the reference is assigned.
						this._idEstado = value.idEstado;
					}
					else
					{
						this._idEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("Estado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Disciplina_Catedra", Storage="_Disciplina", ThisKey="codDisciplina", OtherKey="codDisciplina", IsForeignKey=true)]
		public Disciplina Disciplina
		{
			get
			{
				return this._Disciplina.Entity;
			}
			set
			{
				Disciplina previousValue = this._Disciplina.Entity;
				// Same pattern as Estado: the reference, both Disciplina collections and
				// codDisciplina change together.
				if (((previousValue != value) 
							|| (this._Disciplina.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Disciplina.Entity = null;
						previousValue.Catedra.Remove(this);
					}
					this._Disciplina.Entity = value;
					if ((value != null))
					{
						value.Catedra.Add(this);
						this._codDisciplina = value.codDisciplina;
					}
					else
					{
						this._codDisciplina = default(Nullable<int>);
					}
					this.SendPropertyChanged("Disciplina");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field changes, so a listener can record the old values first.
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
		/// Runs when a Coreografia is added to this set; setting entity.Catedra then copies this
		/// object's codCatedra into the child.
		/// </summary>
		private void attach_Coreografia(Coreografia entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = this;
		}
		
		/// <summary>
		/// Runs when a Coreografia is removed; setting entity.Catedra to null also clears the
		/// child's codCatedra.
		/// </summary>
		private void detach_Coreografia(Coreografia entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = null;
		}
		
		/// <summary>
		/// Same as the Coreografia handlers, for the Curso set.
		/// </summary>
		private void attach_Curso(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = this;
		}
		
		private void detach_Curso(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Catedra = null;
		}
	}
}
