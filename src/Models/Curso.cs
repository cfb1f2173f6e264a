/*
 * Maps a course row of dbo.Curso to an object for LINQ to SQL, with one property per column and
 * association properties for its parents (Catedra, Profesor, Estado, Disciplina) and children
 * (HorarioCurso, AlumnoXCurso, Evaluacion). Every setter raises PropertyChanging before and
 * PropertyChanged after a real change. Assigning a parent entity removes the course from the old
 * parent's Curso set, adds it to the new one and copies the parent's key into the matching
 * foreign-key field. The child sets call attach or detach callbacks that point each child's Curso
 * back at this course or clear it. The nested CursosModel only supplies display names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace WelraLia.Models
{
    [Table(Name = "dbo.Curso")]
    [MetadataType(typeof(CursosModel))]
    public class Curso : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance, created once, is passed to every changing notification, so none of
        /// them names a property and raising the event allocates nothing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields named by the Storage setting of each Column attribute; LINQ to SQL fills
        /// these directly when it loads a row, so loading does not go through the setters or raise
        /// notifications.
        /// </summary>
        private int _codCurso;
        private Nullable<int> _codDisciplina;
        private Nullable<int> _codCatedra;
        private string _nombre;
        private Nullable<int> _año;
        private Nullable<int> _cupo;
        private Nullable<int> _idEstado;
        private Nullable<int> _idProfesor;

        /// <summary>
        /// Child collections, loaded from rows whose key column equals this course's codCurso.
        /// </summary>
        private EntitySet<HorarioCurso> _HorarioCurso;
        private EntitySet<AlumnoXCurso> _AlumnoXCurso;
        private EntitySet<Evaluacion> _Evaluacion;
        /// <summary>
        /// Parent references; default(EntityRef) means neither loaded nor assigned, which is what
        /// lets the raw key setters below run without throwing.
        /// </summary>
        private EntityRef<Catedra> _Catedra;
        private EntityRef<Profesor> _Profesor;
        private EntityRef<Estado> _Estado;
        private EntityRef<Disciplina> _Disciplina;

        /// <summary>
        /// The DataContext can listen to PropertyChanging to record the entity before its first
        /// modification.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each set gets this course's attach and detach callbacks, so adding a child to a set
        /// points that child at this course and removing it clears the link.
        /// </summary>
        public Curso()
        {
            this._HorarioCurso = new EntitySet<HorarioCurso>(new Action<HorarioCurso>(this.attach_HorarioCurso), new Action<HorarioCurso>(this.detach_HorarioCurso));
            this._AlumnoXCurso = new EntitySet<AlumnoXCurso>(new Action<AlumnoXCurso>(this.attach_AlumnoXCurso), new Action<AlumnoXCurso>(this.detach_AlumnoXCurso));
            this._Evaluacion = new EntitySet<Evaluacion>(new Action<Evaluacion>(this.attach_Evaluacion), new Action<Evaluacion>(this.detach_Evaluacion));
            this._Catedra = default(EntityRef<Catedra>);
            this._Profesor = default(EntityRef<Profesor>);
            this._Estado = default(EntityRef<Estado>);
            this._Disciplina = default(EntityRef<Disciplina>);
        }

        /// <summary>
        /// The database assigns the identity value; AutoSync.OnInsert reads it back after the
        /// insert, so a new course has its codCurso once SubmitChanges returns.
        /// </summary>
        [Column(Storage = "_codCurso", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int codCurso
        {
            get { return this._codCurso; }
            set
            {
                // Assigning the current value is a no-op, so no notifications fire and the entity
                // is not marked as changed.
                if (this._codCurso != value)
                {
                    this.SendPropertyChanging();
                    this._codCurso = value;
                    this.SendPropertyChanged("codCurso");
                }
            }
        }

        [Column(Storage = "_codDisciplina", DbType = "Int")]
        public Nullable<int> codDisciplina
        {
            get { return this._codDisciplina; }
            set
            {
                if (this._codDisciplina != value)
                {
                    // Once the Disciplina reference is loaded or assigned, the key can only change
                    // through the Disciplina property, which writes _codDisciplina directly;
                    // setting the key here would throw
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._Disciplina.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._codDisciplina = value;
                    this.SendPropertyChanged("codDisciplina");
                }
            }
        }

        [Column(Storage = "_codCatedra", DbType = "Int")]
        public Nullable<int> codCatedra
        {
            get { return this._codCatedra; }
            set
            {
                if (this._codCatedra != value)
                {
                    // Same rule as codDisciplina, guarded by the Catedra reference.
                    if (this._Catedra.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._codCatedra = value;
                    this.SendPropertyChanged("codCatedra");
                }
            }
        }

        /// <summary>
        /// Char(45) is fixed-length, so SQL Server pads shorter names with trailing spaces and they
        /// come back padded.
        /// </summary>
        [Column(Storage = "_nombre", DbType = "Char(45)")]
        public string nombre
        {
            get { return this._nombre; }
            set
            {
                if (this._nombre != value)
                {
                    this.SendPropertyChanging();
                    this._nombre = value;
                    this.SendPropertyChanged("nombre");
                }
            }
        }

        [Column(Storage = "_año", DbType = "Int")]
        public Nullable<int> año
        {
            get { return this._año; }
            set
            {
                if (this._año != value)
                {
                    this.SendPropertyChanging();
                    this._año = value;
                    this.SendPropertyChanged("año");
                }
            }
        }

        /// <summary>
        /// No range check is made; any value, including null, is stored.
        /// </summary>
        [Column(Storage = "_cupo", DbType = "Int")]
        public Nullable<int> cupo
        {
            get { return this._cupo; }
            set
            {
                if (this._cupo != value)
                {
                    this.SendPropertyChanging();
                    this._cupo = value;
                    this.SendPropertyChanged("cupo");
                }
            }
        }

        /// <summary>
        /// CursoService sets 1 on create and 2 on delete, and its listings return only courses with
        /// 1.
        /// </summary>
        [Column(Storage = "_idEstado", DbType = "Int")]
        public Nullable<int> idEstado
        {
            get { return this._idEstado; }
            set
            {
                if (this._idEstado != value)
                {
                    if (this._Estado.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._idEstado = value;
                    this.SendPropertyChanged("idEstado");
                }
            }
        }

        [Column(Storage = "_idProfesor", DbType = "Int")]
        public Nullable<int> idProfesor
        {
            get { return this._idProfesor; }
            set
            {
                if (this._idProfesor != value)
                {
                    // Same rule as codDisciplina, guarded by the Profesor reference.
                    if (this._Profesor.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._idProfesor = value;
                    this.SendPropertyChanged("idProfesor");
                }
            }
        }

        /// <summary>
        /// Assign replaces the set's contents, and each added or removed child goes through
        /// attach_HorarioCurso or detach_HorarioCurso.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "Curso_HorarioCurso", Storage = "_HorarioCurso", ThisKey = "codCurso", OtherKey = "codCurso")]
        public EntitySet<HorarioCurso> HorarioCurso
        {
            get { return this._HorarioCurso; }
            set { this._HorarioCurso.Assign(value); }
        }

        /// <summary>
        /// Enrolment rows link through their idCurso column to this course's codCurso.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "Curso_AlumnoXCurso", Storage = "_AlumnoXCurso", ThisKey = "codCurso", OtherKey = "idCurso")]
        public EntitySet<AlumnoXCurso> AlumnoXCurso
        {
            get { return this._AlumnoXCurso; }
            set { this._AlumnoXCurso.Assign(value); }
        }

        /// <summary>
        /// Evaluation rows also link through their idCurso column.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "Curso_Evaluacion", Storage = "_Evaluacion", ThisKey = "codCurso", OtherKey = "idCurso")]
        public EntitySet<Evaluacion> Evaluacion
        {
            get { return this._Evaluacion; }
            set { this._Evaluacion.Assign(value); }
        }

        /// <summary>
        /// Foreign-key side of the link to Catedra; codCatedra and this reference are kept in step
        /// by the setter below.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "Catedra_Curso", Storage = "_Catedra", ThisKey = "codCatedra", OtherKey = "codCatedra", IsForeignKey = true)]
        public Catedra Catedra
        {
            get { return this._Catedra.Entity; }
            set
            {
                Catedra previousValue = this._Catedra.Entity;
                // The second test lets a first assignment go through even when it equals the
                // current empty value, so assigning null still marks the reference as assigned.
                if (previousValue != value || !this._Catedra.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before Remove, so if removal calls back into
                        // this setter with null, the setter sees null equal to null with the
                        // reference assigned and returns without recursing.
                        this._Catedra.Entity = null;
                        previousValue.Curso.Remove(this);
                    }
                    // Set before Add for the same reason: a call back with this same Catedra finds
                    // it already assigned and does nothing.
                    this._Catedra.Entity = value;
                    if (value != null)
                    {
                        value.Curso.Add(this);
                        // Written to the field, not through codCatedra, whose setter would throw
                        // now that the reference is assigned; moving a course from a Catedra with
                        // codCatedra 3 to one with 7 leaves _codCatedra at 7.
                        this._codCatedra = value.codCatedra;
                    }
                    else
                    {
                        // Removing the parent also clears the key, so the row is saved with a null
                        // codCatedra.
                        this._codCatedra = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Catedra");
                }
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "Profesor_Curso", Storage = "_Profesor", ThisKey = "idProfesor", OtherKey = "idProfesor", IsForeignKey = true)]
        public Profesor Profesor
        {
            get { return this._Profesor.Entity; }
            set
            {
                // Same steps as Catedra, keeping _idProfesor in step with the assigned Profesor.
                Profesor previousValue = this._Profesor.Entity;
                if (previousValue != value || !this._Profesor.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Profesor.Entity = null;
                        previousValue.Curso.Remove(this);
                    }
                    this._Profesor.Entity = value;
                    if (value != null)
                    {
                        value.Curso.Add(this);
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

        [System.Data.Linq.Mapping.Association(Name = "Estado_Curso", Storage = "_Estado", ThisKey = "idEstado", OtherKey = "idEstado", IsForeignKey = true)]
        public Estado Estado
        {
            get { return this._Estado.Entity; }
            set
            {
                // Same steps as Catedra, keeping _idEstado in step with the assigned Estado.
                Estado previousValue = this._Estado.Entity;
                if (previousValue != value || !this._Estado.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Estado.Entity = null;
                        previousValue.Curso.Remove(this);
                    }
                    this._Estado.Entity = value;
                    if (value != null)
                    {
                        value.Curso.Add(this);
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

        [System.Data.Linq.Mapping.Association(Name = "Disciplina_Curso", Storage = "_Disciplina", ThisKey = "codDisciplina", OtherKey = "codDisciplina", IsForeignKey = true)]
        public Disciplina Disciplina
        {
            get { return this._Disciplina.Entity; }
            set
            {
                // Same steps as Catedra, keeping _codDisciplina in step with the assigned
                // Disciplina.
                Disciplina previousValue = this._Disciplina.Entity;
                if (previousValue != value || !this._Disciplina.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Disciplina.Entity = null;
                        previousValue.Curso.Remove(this);
                    }
                    this._Disciplina.Entity = value;
                    if (value != null)
                    {
                        value.Curso.Add(this);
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

        /// <summary>
        /// Raised before a field changes; with no subscribers nothing happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, this one names the changed property and builds new arguments
        /// on each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a HorarioCurso is added to this course's set; the course's own changing
        /// notification is raised first, then the child is pointed at this course.
        /// </summary>
        private void attach_HorarioCurso(HorarioCurso entity)
        {
            this.SendPropertyChanging();
            entity.Curso = this;
        }

        /// <summary>
        /// Runs when a HorarioCurso leaves the set; the child's Curso is set to null.
        /// </summary>
        private void detach_HorarioCurso(HorarioCurso entity)
        {
            this.SendPropertyChanging();
            entity.Curso = null;
        }

        /// <summary>
        /// Same as attach_HorarioCurso for enrolment rows.
        /// </summary>
        private void attach_AlumnoXCurso(AlumnoXCurso entity)
        {
            this.SendPropertyChanging();
            entity.Curso = this;
        }

        private void detach_AlumnoXCurso(AlumnoXCurso entity)
        {
            this.SendPropertyChanging();
            entity.Curso = null;
        }

        /// <summary>
        /// Same as attach_HorarioCurso for evaluation rows.
        /// </summary>
        private void attach_Evaluacion(Evaluacion entity)
        {
            this.SendPropertyChanging();
            entity.Curso = this;
        }

        private void detach_Evaluacion(Evaluacion entity)
        {
            this.SendPropertyChanging();
            entity.Curso = null;
        }

        /// <summary>
        /// Only the attributes matter here: MetadataType matches these properties to Curso's by
        /// name, so their types, such as string for codCurso, have no effect on Curso's values;
        /// idEstado has no entry and so no display name.
        /// </summary>
        public class CursosModel
        {
            [DisplayName("Código")]
            public string codCurso { get; set; }
            [DisplayName("Cupo")]
            public int cupo { get; set; }
            [DisplayName("Año")]
            public int año { get; set; }
            [DisplayName("Nombre")]
            public string nombre { get; set; }
            [DisplayName("Disciplina")]
            public int codDisciplina { get; set; }
            [DisplayName("Cátedra")]
            public int codCatedra { get; set; }
            [DisplayName("Profesor")]
            public int idProfesor { get; set; }
        }
    }
}
