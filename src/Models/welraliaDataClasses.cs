/*
 * LINQ to SQL entity classes for four tables: TipoTelefono, TipoTitulo, Disciplina and the
 * AlumnoXCurso link table. Every column setter raises PropertyChanging before it stores a value
 * and PropertyChanged after, so a DataContext can record the original value and track the change.
 * One-to-many links are kept in step from both ends. A parent's EntitySet calls attach/detach
 * callbacks that set the child's back-reference. A child's reference setter removes itself from
 * the old parent's set, adds itself to the new one, and copies that parent's key into its own
 * foreign-key field. Once a reference is loaded or assigned, its raw foreign-key property can no
 * longer be changed.
 */
namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoTelefono")]
	public partial class TipoTelefono : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static and shared by every instance. Each property change raises PropertyChanging with
		/// this empty-named argument rather than the property's name, so listeners learn only that
		/// the entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idTipo;
		
		private string _descripcion;
		
		/// <summary>
		/// Holds the Telefono rows whose idTipo equals this row's idTipo. The constructor creates
		/// it with attach/detach callbacks, and the Telefono property's setter keeps this same
		/// instance.
		/// </summary>
		private EntitySet<Telefono> _Telefono;
		
		#region Definiciones de extensibilidad
		/// <summary>
		/// Partial hooks. Where no implementing declaration exists, the language removes both the
		/// declaration and every call to it.
		/// </summary>
		partial void OnCreated();
		partial void OnidTipoChanging(int value);
		partial void OnidTipoChanged();
		partial void OndescripcionChanging(string value);
		partial void OndescripcionChanged();
		#endregion
		

		
		public TipoTelefono()
		{
			// Wires attach_Telefono and detach_Telefono so that adding a Telefono to the set or
			// removing one also updates that Telefono's TipoTelefono reference.
			this._Telefono = new EntitySet<Telefono>(new Action<Telefono>(this.attach_Telefono), new Action<Telefono>(this.detach_Telefono));
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled by the database. AutoSync.OnInsert reads the generated value back
		/// after the insert, so a new object holds 0 until changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idTipo
		{
			get
			{
				return this._idTipo;
			}
			set
			{
				// Assigning the current value returns here without raising events, so the tracker
				// records no change.
				if ((this._idTipo != value))
				{
					// Order matters: the hook, then PropertyChanging so the original value can be
					// captured, then the store, then PropertyChanged, then the closing hook.
					this.OnidTipoChanging(value);
					this.SendPropertyChanging();
					this._idTipo = value;
					this.SendPropertyChanged("idTipo");
					this.OnidTipoChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(15) is fixed-length, so SQL Server pads shorter values with trailing spaces. For
		/// example, "Movil" comes back as "Movil" plus ten spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(15) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoTelefono_Telefono", Storage="_Telefono", ThisKey="idTipo", OtherKey="idTipo")]
		public EntitySet<Telefono> Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet instead of swapping in
				// the passed collection. The set built in the constructor, with its callbacks,
				// stays in place.
				this._Telefono.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is attached, and always passes the shared
		/// empty-named argument.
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
		/// Runs when a Telefono joins this set. Raising PropertyChanging marks this row as
		/// changing, and the child is then pointed back at this parent.
		/// </summary>
		private void attach_Telefono(Telefono entity)
		{
			this.SendPropertyChanging();
			entity.TipoTelefono = this;
		}
		
		/// <summary>
		/// Runs when a Telefono leaves this set and clears the child's reference to this parent.
		/// </summary>
		private void detach_Telefono(Telefono entity)
		{
			this.SendPropertyChanging();
			entity.TipoTelefono = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoTitulo")]
	public partial class TipoTitulo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idTipoTitulo;
		
		/// <summary>
		/// The accented name is used as-is for the field, the property and the hook names. The
		/// column attribute gives no Name, so the column name comes from the property.
		/// </summary>
		private string _descripción;
		
		private EntitySet<Formacion> _Formacion;
		
		#region Definiciones de extensibilidad
		partial void OnCreated();
		partial void OnidTipoTituloChanging(int value);
		partial void OnidTipoTituloChanged();
		partial void OndescripciónChanging(string value);
		partial void OndescripciónChanged();
		#endregion
		

		
		public TipoTitulo()
		{
			// Same callback wiring as in TipoTelefono: Formacion rows added to or removed from
			// this set get their TipoTitulo reference set or cleared.
			this._Formacion = new EntitySet<Formacion>(new Action<Formacion>(this.attach_Formacion), new Action<Formacion>(this.detach_Formacion));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoTitulo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idTipoTitulo
		{
			get
			{
				return this._idTipoTitulo;
			}
			set
			{
				if ((this._idTipoTitulo != value))
				{
					this.OnidTipoTituloChanging(value);
					this.SendPropertyChanging();
					this._idTipoTitulo = value;
					this.SendPropertyChanged("idTipoTitulo");
					this.OnidTipoTituloChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike TipoTelefono.descripcion, this Char(40) column has no NOT NULL, so null is a
		/// valid stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripción", DbType="Char(40)")]
		public string descripción
		{
			get
			{
				return this._descripción;
			}
			set
			{
				if ((this._descripción != value))
				{
					this.OndescripciónChanging(value);
					this.SendPropertyChanging();
					this._descripción = value;
					this.SendPropertyChanged("descripción");
					this.OndescripciónChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoTitulo_Formacion", Storage="_Formacion", ThisKey="idTipoTitulo", OtherKey="idTipoTitulo")]
		public EntitySet<Formacion> Formacion
		{
			get
			{
				return this._Formacion;
			}
			set
			{
				// Replaces the set's contents and keeps the callback-wired EntitySet instance.
				this._Formacion.Assign(value);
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
		
		private void attach_Formacion(Formacion entity)
		{
			this.SendPropertyChanging();
			// Points the added Formacion back at this TipoTitulo, keeping both ends of the link in
			// step.
			entity.TipoTitulo = this;
		}
		
		private void detach_Formacion(Formacion entity)
		{
			this.SendPropertyChanging();
			entity.TipoTitulo = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Disciplina")]
	[MetadataType(typeof(Disciplina.DisciplinaModel))]
	public partial class Disciplina : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codDisciplina;
		
		private string _nombre;
		
		private string _descripcion;
		
		private System.Nullable<int> _idEstado;
		
		private EntitySet<Catedra> _Catedra;
		
		private EntitySet<Curso> _Curso;
		
		private EntityRef<Estado> _Estado;

		/// <summary>
		/// Referenced by the MetadataType attribute on Disciplina. Its attributes supply display
		/// names and validation rules for the entity's properties of the same name; this class is
		/// never instantiated to hold data.
		/// </summary>
		private class DisciplinaModel
		{
			[DisplayName("Código")]
			public string codDisciplina { get; set; }
			/// <summary>
			/// Validation is stricter than the column: a name is required and limited to 25
			/// characters, while the Char(30) column allows null and up to 30.
			/// </summary>
			[DisplayName("Nombre")]
			[StringLength(25)]
			[Required]
			public string nombre { get; set; }
			/// <summary>
			/// A limit of 50, as the Char(50) column holds.
			/// </summary>
			[StringLength(50)]
			[DisplayName("Descripción")]
			public string descripcion { get; set; }
		}
		
		#region Definiciones de extensibilidad
		partial void OnCreated();
		partial void OncodDisciplinaChanging(int value);
		partial void OncodDisciplinaChanged();
		partial void OnnombreChanging(string value);
		partial void OnnombreChanged();
		partial void OndescripcionChanging(string value);
		partial void OndescripcionChanged();
		partial void OnidEstadoChanging(System.Nullable<int> value);
		partial void OnidEstadoChanged();
		#endregion
		

		
		public Disciplina()
		{
			this._Catedra = new EntitySet<Catedra>(new Action<Catedra>(this.attach_Catedra), new Action<Catedra>(this.detach_Catedra));
			this._Curso = new EntitySet<Curso>(new Action<Curso>(this.attach_Curso), new Action<Curso>(this.detach_Curso));
			// A default EntityRef counts as neither loaded nor assigned. Until the Estado property
			// is read from the database or set, idEstado may be changed freely.
			this._Estado = default(EntityRef<Estado>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codDisciplina", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codDisciplina
		{
			get
			{
				return this._codDisciplina;
			}
			set
			{
				if ((this._codDisciplina != value))
				{
					this.OncodDisciplinaChanging(value);
					this.SendPropertyChanging();
					this._codDisciplina = value;
					this.SendPropertyChanged("codDisciplina");
					this.OncodDisciplinaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="Char(30)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEstado", DbType="Int")]
		public System.Nullable<int> idEstado
		{
			get
			{
				return this._idEstado;
			}
			set
			{
				// Once the Estado reference is loaded or assigned, changing the raw key here
				// throws, so the key and the referenced Estado cannot disagree. Change the link
				// through the Estado property instead.
				if ((this._idEstado != value))
				{
					if (this._Estado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidEstadoChanging(value);
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
					this.OnidEstadoChanged();
				}
			}
		}
		
		/// <summary>
		/// Catedra rows whose codDisciplina equals this row's key; attach_Catedra and
		/// detach_Catedra keep their back-references in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Disciplina_Catedra", Storage="_Catedra", ThisKey="codDisciplina", OtherKey="codDisciplina")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Disciplina_Curso", Storage="_Curso", ThisKey="codDisciplina", OtherKey="codDisciplina")]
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
		
		/// <summary>
		/// Foreign-key side of the Estado link: idEstado on this row matches idEstado on Estado.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_Disciplina", Storage="_Estado", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
		public Estado Estado
		{
			get
			{
				return this._Estado.Entity;
			}
			set
			{
				Estado previousValue = this._Estado.Entity;
				// The second condition lets the setter run even when the new value equals the
				// current one, if the reference was never loaded or assigned. For example, setting
				// null on a fresh object still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Estado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old Estado's
						// set. Any setter call triggered by that removal then sees no previous
						// parent.
						this._Estado.Entity = null;
						previousValue.Disciplina.Remove(this);
					}
					this._Estado.Entity = value;
					if ((value != null))
					{
						value.Disciplina.Add(this);
						// Copies the new parent's key into the field directly, bypassing the
						// idEstado setter, which would throw now that the reference is assigned.
						this._idEstado = value.idEstado;
					}
					else
					{
						// Clearing the reference sets the nullable key to null, so the stored row
						// has no Estado.
						this._idEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("Estado");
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
		/// Called when a Catedra is added to this Disciplina's set; points the child back at this
		/// row.
		/// </summary>
		private void attach_Catedra(Catedra entity)
		{
			this.SendPropertyChanging();
			entity.Disciplina = this;
		}
		
		private void detach_Catedra(Catedra entity)
		{
			this.SendPropertyChanging();
			entity.Disciplina = null;
		}
		
		/// <summary>
		/// Same pattern for Curso: adding a Curso sets its Disciplina to this row, and removing one
		/// clears it.
		/// </summary>
		private void attach_Curso(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Disciplina = this;
		}
		
		private void detach_Curso(Curso entity)
		{
			this.SendPropertyChanging();
			entity.Disciplina = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AlumnoXCurso")]
	public partial class AlumnoXCurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idAlumno;
		
		private int _idCurso;
		
		private EntityRef<Alumno> _Alumno;
		
		private EntityRef<Curso> _Curso;
		
		#region Definiciones de extensibilidad
		partial void OnCreated();
		partial void OnidAlumnoChanging(int value);
		partial void OnidAlumnoChanged();
		partial void OnidCursoChanging(int value);
		partial void OnidCursoChanged();
		#endregion
		

		
		/// <summary>
		/// Both references start neither loaded nor assigned, so idAlumno and idCurso can be set
		/// directly until a reference is set.
		/// </summary>
		public AlumnoXCurso()
		{
			this._Alumno = default(EntityRef<Alumno>);
			this._Curso = default(EntityRef<Curso>);
			OnCreated();
		}
		
		/// <summary>
		/// idAlumno and idCurso together form the primary key, so each student–course pair can
		/// appear at most once. Each is also a foreign key to its own parent table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAlumno", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idAlumno
		{
			get
			{
				return this._idAlumno;
			}
			set
			{
				if ((this._idAlumno != value))
				{
					// A key that is already tied to a loaded or assigned Alumno cannot be changed
					// directly. Reassigning the Alumno property updates the key instead.
					if (this._Alumno.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidAlumnoChanging(value);
					this.SendPropertyChanging();
					this._idAlumno = value;
					this.SendPropertyChanged("idAlumno");
					this.OnidAlumnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idCurso
		{
			get
			{
				return this._idCurso;
			}
			set
			{
				if ((this._idCurso != value))
				{
					if (this._Curso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidCursoChanging(value);
					this.SendPropertyChanging();
					this._idCurso = value;
					this.SendPropertyChanged("idCurso");
					this.OnidCursoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_AlumnoXCurso", Storage="_Alumno", ThisKey="idAlumno", OtherKey="idAlumno", IsForeignKey=true)]
		public Alumno Alumno
		{
			get
			{
				return this._Alumno.Entity;
			}
			set
			{
				Alumno previousValue = this._Alumno.Entity;
				if (((previousValue != value) 
							|| (this._Alumno.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Alumno.Entity = null;
						previousValue.AlumnoXCurso.Remove(this);
					}
					this._Alumno.Entity = value;
					if ((value != null))
					{
						// Adding this row to the new student's AlumnoXCurso set keeps both ends
						// linked before the key is copied.
						value.AlumnoXCurso.Add(this);
						this._idAlumno = value.idAlumno;
					}
					else
					{
						// The NOT NULL int key cannot be null, so clearing the reference resets it
						// to 0.
						this._idAlumno = default(int);
					}
					this.SendPropertyChanged("Alumno");
				}
			}
		}
		
		/// <summary>
		/// The key names differ across the tables: this row's idCurso matches codCurso on Curso,
		/// which is why the setter below copies codCurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_AlumnoXCurso", Storage="_Curso", ThisKey="idCurso", OtherKey="codCurso", IsForeignKey=true)]
		public Curso Curso
		{
			get
			{
				return this._Curso.Entity;
			}
			set
			{
				Curso previousValue = this._Curso.Entity;
				if (((previousValue != value) 
							|| (this._Curso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before removing this row from the old course's set,
						// so re-entry during the removal sees no previous course.
						this._Curso.Entity = null;
						previousValue.AlumnoXCurso.Remove(this);
					}
					this._Curso.Entity = value;
					if ((value != null))
					{
						value.AlumnoXCurso.Add(this);
						this._idCurso = value.codCurso;
					}
					else
					{
						// Like idAlumno, the key falls back to 0 when the course reference is
						// cleared.
						this._idCurso = default(int);
					}
					this.SendPropertyChanged("Curso");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any column or reference change, so a listening DataContext can capture
		/// original values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a new event argument on each call, carrying the name of the property that
		/// changed, such as "Curso".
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
