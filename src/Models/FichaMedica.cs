/*
 * Maps one row of the dbo.FichaMedica table for LINQ to SQL. Column values sit in private fields,
 * and the record is linked to Alumno, Factor and GrupoSanguineo rows through entity references and
 * to Antecedente rows through an entity set. Each setter that changes a value raises
 * PropertyChanging before the write and PropertyChanged after it, so a change tracker listening to
 * these events sees the change. Each foreign-key id is kept in step with its reference: assigning
 * a reference rewrites the id, and once a reference is loaded or assigned, changing the id
 * directly throws. Both ends of each association are updated together through the other entity's
 * FichaMedica collection.
 */
namespace WelraLia.Models {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FichaMedica")]
	public class FichaMedica : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// listeners are told that something is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idFichaMedica;
		
		private string _obraSocial;
		
		private System.Nullable<int> _nroSocio;
		
		private string _aptoFisico;
		
		private string _observaciones;
		
		private System.Nullable<int> _idAlumno;
		
		private System.Nullable<int> _idGrupoSanguineo;
		
		private System.Nullable<int> _idFactor;
		
		private EntitySet<Antecedente> _Antecedente;
		
		private EntityRef<Alumno> _Alumno;
		
		private EntityRef<Factor> _Factor;
		
		private EntityRef<GrupoSanguineo> _GrupoSanguineo;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public FichaMedica() {
			// The set calls attach_Antecedente or detach_Antecedente for each Antecedente added or
			// removed, which keeps that child's FichaMedica reference in line with the collection.
			this._Antecedente = new EntitySet<Antecedente>(new Action<Antecedente>(this.attach_Antecedente), new Action<Antecedente>(this.detach_Antecedente));
			this._Alumno = default(EntityRef<Alumno>);
			this._Factor = default(EntityRef<Factor>);
			this._GrupoSanguineo = default(EntityRef<GrupoSanguineo>);
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert copies it back into the
		/// field after an insert. A new object therefore holds 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFichaMedica", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idFichaMedica {
			get {
				return this._idFichaMedica;
			}
			set {
				// Events fire only on a real change, so assigning the current value leaves the
				// entity unmodified.
				if ((this._idFichaMedica != value)) {
					this.SendPropertyChanging();
					this._idFichaMedica = value;
					this.SendPropertyChanged("idFichaMedica");
				}
			}
		}
		
		/// <summary>
		/// A fixed-length Char column, so strings read back can carry trailing spaces up to the
		/// column width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obraSocial", DbType="Char(50)")]
		public string obraSocial {
			get {
				return this._obraSocial;
			}
			set {
				if ((this._obraSocial != value)) {
					this.SendPropertyChanging();
					this._obraSocial = value;
					this.SendPropertyChanged("obraSocial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroSocio", DbType="Int")]
		public System.Nullable<int> nroSocio {
			get {
				return this._nroSocio;
			}
			set {
				// Nullable comparison: null to 5 counts as a change, and null to null does not.
				if ((this._nroSocio != value)) {
					this.SendPropertyChanging();
					this._nroSocio = value;
					this.SendPropertyChanged("nroSocio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aptoFisico", DbType="Char(2)")]
		public string aptoFisico {
			get {
				return this._aptoFisico;
			}
			set {
				if ((this._aptoFisico != value)) {
					this.SendPropertyChanging();
					this._aptoFisico = value;
					this.SendPropertyChanged("aptoFisico");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_observaciones", DbType="Char(1000)")]
		public string observaciones {
			get {
				return this._observaciones;
			}
			set {
				if ((this._observaciones != value)) {
					this.SendPropertyChanging();
					this._observaciones = value;
					this.SendPropertyChanged("observaciones");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAlumno", DbType="Int")]
		public System.Nullable<int> idAlumno {
			get {
				return this._idAlumno;
			}
			set {
				if ((this._idAlumno != value)) {
					// Once the Alumno reference is loaded or assigned, a different id would
					// contradict it, so this throws ForeignKeyReferenceAlreadyHasValueException
					// and the link has to be changed through the Alumno property instead.
					if (this._Alumno.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idAlumno = value;
					this.SendPropertyChanged("idAlumno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGrupoSanguineo", DbType="Int")]
		public System.Nullable<int> idGrupoSanguineo {
			get {
				return this._idGrupoSanguineo;
			}
			set {
				if ((this._idGrupoSanguineo != value)) {
					if (this._GrupoSanguineo.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idGrupoSanguineo = value;
					this.SendPropertyChanged("idGrupoSanguineo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idFactor", DbType="Int")]
		public System.Nullable<int> idFactor {
			get {
				return this._idFactor;
			}
			set {
				if ((this._idFactor != value)) {
					if (this._Factor.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idFactor = value;
					this.SendPropertyChanged("idFactor");
				}
			}
		}
		
		/// <summary>
		/// One-to-many: the Antecedente rows whose idFichaMedica equals this record's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FichaMedica_Antecedente", Storage="_Antecedente", ThisKey="idFichaMedica", OtherKey="idFichaMedica")]
		public EntitySet<Antecedente> Antecedente {
			get {
				return this._Antecedente;
			}
			set {
				// Assign keeps the same set object rather than replacing the field, so the attach
				// and detach callbacks wired in the constructor stay in effect.
				this._Antecedente.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_FichaMedica", Storage="_Alumno", ThisKey="idAlumno", OtherKey="idAlumno", IsForeignKey=true)]
		public Alumno Alumno {
			get {
				return this._Alumno.Entity;
			}
			set {
				Alumno previousValue = this._Alumno.Entity;
				// The second test lets the first assignment through even when both the old and new
				// values are null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Alumno.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before removing this record from the old
						// Alumno's collection, so any callback that re-enters this setter finds no
						// previous value left to unlink.
						this._Alumno.Entity = null;
						previousValue.FichaMedica.Remove(this);
					}
					this._Alumno.Entity = value;
					if ((value != null)) {
						value.FichaMedica.Add(this);
						// The field is written directly rather than through idAlumno, whose setter
						// would throw now that the reference is assigned. For example, an Alumno
						// with idAlumno 7 sets _idAlumno to 7, and only "Alumno" is reported as
						// changed.
						this._idAlumno = value.idAlumno;
					}
					else {
						// With no Alumno, the foreign key goes back to null.
						this._idAlumno = default(Nullable<int>);
					}
					this.SendPropertyChanged("Alumno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Factor_FichaMedica", Storage="_Factor", ThisKey="idFactor", OtherKey="idFactor", IsForeignKey=true)]
		public Factor Factor {
			get {
				return this._Factor.Entity;
			}
			set {
				Factor previousValue = this._Factor.Entity;
				if (((previousValue != value) 
							|| (this._Factor.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Factor.Entity = null;
						previousValue.FichaMedica.Remove(this);
					}
					this._Factor.Entity = value;
					if ((value != null)) {
						value.FichaMedica.Add(this);
						this._idFactor = value.idFactor;
					}
					else {
						this._idFactor = default(Nullable<int>);
					}
					this.SendPropertyChanged("Factor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GrupoSanguineo_FichaMedica", Storage="_GrupoSanguineo", ThisKey="idGrupoSanguineo", OtherKey="idGrupoSanguineo", IsForeignKey=true)]
		public GrupoSanguineo GrupoSanguineo {
			get {
				return this._GrupoSanguineo.Entity;
			}
			set {
				GrupoSanguineo previousValue = this._GrupoSanguineo.Entity;
				if (((previousValue != value) 
							|| (this._GrupoSanguineo.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Same order as Alumno. GrupoSanguineo.detach_FichaMedica sets this property
					// back to null, and because the Entity is already null and marked assigned,
					// that nested call does nothing.
					if ((previousValue != null)) {
						this._GrupoSanguineo.Entity = null;
						previousValue.FichaMedica.Remove(this);
					}
					this._GrupoSanguineo.Entity = value;
					if ((value != null)) {
						// GrupoSanguineo.attach_FichaMedica sets this property to the same value
						// again, and the nested call ends at the check above because the value
						// matches and is already assigned.
						value.FichaMedica.Add(this);
						this._idGrupoSanguineo = value.idGrupoSanguineo;
					}
					else {
						this._idGrupoSanguineo = default(Nullable<int>);
					}
					this.SendPropertyChanged("GrupoSanguineo");
				}
			}
		}
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an Antecedente is added to the set: it signals the change on this record and
		/// then points the child back at it.
		/// </summary>
		private void attach_Antecedente(Antecedente entity) {
			this.SendPropertyChanging();
			entity.FichaMedica = this;
		}
		
		private void detach_Antecedente(Antecedente entity) {
			this.SendPropertyChanging();
			entity.FichaMedica = null;
		}
	}
}
