/*
 * Maps one row of dbo.DetalleGrupoBaile to an object that LINQ to SQL can track and save. Scalar
 * columns sit in private fields behind properties that raise PropertyChanging before each real
 * change and PropertyChanged after it. Three foreign-key references (GrupoBaile, Profesor, Estado)
 * keep their key field and the parent's DetalleGrupoBaile collection in step when set. Two child
 * collections (HorarioGrupo, AlumnoXGrupos) point each added child back at this object through
 * attach callbacks, and clear that link through detach callbacks. A nested metadata class supplies
 * display labels for forms.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    /// <summary>
    /// Both idGrupoBaile and año carry IsPrimaryKey, so a row is identified by the pair. For
    /// example, group 7 with año 3 and group 7 with año 4 are two separate rows, each with its own
    /// schedules and students.
    /// </summary>
    [Table(Name = "dbo.DetalleGrupoBaile")]
    [MetadataType(typeof(DetalleGrupoBaile.DetalleGruposBaileModel))]
    public class DetalleGrupoBaile : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _idGrupoBaile;

        private int _año;

        private int? _cupo;

        private int? _idProfesor;

        private DateTime? _fechaInicio;

        private int? _idEstado;

        private EntitySet<HorarioGrupo> _HorarioGrupo;

        private EntitySet<AlumnoXGrupo> _AlumnoXGrupos;

        private EntityRef<GrupoBaile> _GrupoBaile;

        private EntityRef<Profesor> _Profesor;

        private EntityRef<Estado> _Estado;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging
        /// event, so raising it allocates nothing. Listeners learn only that some field of this
        /// object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        [Column(Storage = "_idGrupoBaile", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int idGrupoBaile
        {
            get
            {
                return this._idGrupoBaile;
            }
            set
            {
                if ((this._idGrupoBaile != value))
                {
                    // Once the GrupoBaile reference has been loaded or assigned, the raw key may
                    // not change by itself, because it would then disagree with the referenced
                    // object. Change the group through the GrupoBaile property, which writes the
                    // field directly.
                    if (this._GrupoBaile.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The event is raised before the write, so a change tracker subscribed to
                    // PropertyChanging can note the entity's state while the old value is still in
                    // place.
                    SendPropertyChanging();
                    this._idGrupoBaile = value;
                    SendPropertyChanged("idGrupoBaile");
                }
            }
        }

        [Column(Storage = "_año", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int año
        {
            get
            {
                return this._año;
            }
            set
            {
                // año has no reference guard, because none of the EntityRefs in this class is
                // keyed on año.
                if ((this._año != value))
                {
                    this.SendPropertyChanging();
                    this._año = value;
                    this.SendPropertyChanged("año");
                }
            }
        }

        [Column(Storage = "_cupo", DbType = "Int")]
        public int? cupo
        {
            get
            {
                return this._cupo;
            }
            set
            {
                if ((this._cupo != value))
                {
                    this.SendPropertyChanging();
                    this._cupo = value;
                    this.SendPropertyChanged("cupo");
                }
            }
        }

        [Column(Storage = "_idProfesor", DbType = "Int")]
        public int? idProfesor
        {
            get
            {
                return this._idProfesor;
            }
            set
            {
                if ((this._idProfesor != value))
                {
                    // This follows the same rule as idGrupoBaile. With a Profesor already loaded
                    // or assigned, setting the id throws
                    // ForeignKeyReferenceAlreadyHasValueException instead of letting the id and
                    // the object fall out of step.
                    if (this._Profesor.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._idProfesor = value;
                    this.SendPropertyChanged("idProfesor");
                }
            }
        }

        [Column(Storage = "_fechaInicio", DbType = "DateTime")]
        public DateTime? fechaInicio
        {
            get
            {
                return this._fechaInicio;
            }
            set
            {
                if ((this._fechaInicio != value))
                {
                    this.SendPropertyChanging();
                    this._fechaInicio = value;
                    this.SendPropertyChanged("fechaInicio");
                }
            }
        }

        [Column(Storage = "_idEstado", DbType = "Int")]
        public int? idEstado
        {
            get
            {
                return this._idEstado;
            }
            set
            {
                if ((this._idEstado != value))
                {
                    // Once an Estado is loaded or assigned, idEstado can only change through the
                    // Estado property.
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

        /// <summary>
        /// Child schedule rows are matched on both key columns, the same pair that identifies this
        /// row.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "DetalleGrupoBaile_HorarioGrupo", Storage = "_HorarioGrupo", ThisKey = "idGrupoBaile,año", OtherKey = "idGrupoBaile,año")]
        public EntitySet<HorarioGrupo> HorarioGrupo
        {
            get
            {
                return this._HorarioGrupo;
            }
            set
            {
                // Assign replaces the set's contents with the given sequence, and each item added
                // or removed passes through attach_HorarioGrupo or detach_HorarioGrupo.
                this._HorarioGrupo.Assign(value);
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "DetalleGrupoBaile_AlumnoXGrupo", Storage = "_AlumnoXGrupos", ThisKey = "idGrupoBaile,año", OtherKey = "idGrupoBaile,año")]
        public EntitySet<AlumnoXGrupo> AlumnoXGrupos
        {
            get
            {
                return this._AlumnoXGrupos;
            }
            set
            {
                // As with HorarioGrupo, each student link added or removed by Assign runs the
                // matching attach or detach callback.
                this._AlumnoXGrupos.Assign(value);
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "GrupoBaile_DetalleGrupoBaile", Storage = "_GrupoBaile", ThisKey = "idGrupoBaile", OtherKey = "idGrupoBaile", IsForeignKey = true)]
        public GrupoBaile GrupoBaile
        {
            get
            {
                return this._GrupoBaile.Entity;
            }
            set
            {
                GrupoBaile current = this._GrupoBaile.Entity;
                // The block also runs when the reference was never loaded or assigned, even if
                // current and value are both null. Setting null on a fresh object therefore still
                // marks the reference as assigned.
                if (((current != value)
                            || (this._GrupoBaile.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((current != null))
                    {
                        // The reference is cleared before this object is removed from the old
                        // group's collection. That Remove calls back into this setter through the
                        // group's detach callback, and because the field is already null, the
                        // nested set to null finds nothing to do.
                        this._GrupoBaile.Entity = null;
                        current.DetalleGrupoBaile.Remove(this);
                    }
                    this._GrupoBaile.Entity = value;
                    if ((value != null))
                    {
                        // Add likewise calls back through the group's attach callback, which sets
                        // this property to the same group. Since the reference already holds
                        // value, that nested call changes nothing.
                        value.DetalleGrupoBaile.Add(this);
                        // The key is written to the field, bypassing the idGrupoBaile setter,
                        // which would throw now that the reference has a value. For example, a
                        // group whose idGrupoBaile is 7 leaves this row's idGrupoBaile at 7.
                        this._idGrupoBaile = value.idGrupoBaile;
                    }
                    else
                    {
                        // Clearing the group resets the key to 0, the int default, because the
                        // column is NOT NULL.
                        this._idGrupoBaile = default(int);
                    }
                    this.SendPropertyChanged("GrupoBaile");
                }
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "Profesor_DetalleGrupoBaile", Storage = "_Profesor", ThisKey = "idProfesor", OtherKey = "idProfesor", IsForeignKey = true)]
        public Profesor Profesor
        {
            get
            {
                return this._Profesor.Entity;
            }
            set
            {
                Profesor current = this._Profesor.Entity;
                if (((current != value)
                            || (this._Profesor.HasLoadedOrAssignedValue == false)))
                {
                    // This works like the GrupoBaile setter and keeps the old and new Profesor's
                    // DetalleGrupoBaile collections and idProfesor in step. Here, clearing the
                    // reference sets idProfesor to null, since that column allows nulls.
                    this.SendPropertyChanging();
                    if ((current != null))
                    {
                        this._Profesor.Entity = null;
                        current.DetalleGrupoBaile.Remove(this);
                    }
                    this._Profesor.Entity = value;
                    if ((value != null))
                    {
                        value.DetalleGrupoBaile.Add(this);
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

        [System.Data.Linq.Mapping.Association(Name = "Estado_DetalleGrupoBaile", Storage = "_Estado", ThisKey = "idEstado", OtherKey = "idEstado", IsForeignKey = true)]
        public Estado Estado
        {
            get
            {
                return this._Estado.Entity;
            }
            set
            {
                Estado current = this._Estado.Entity;
                if (((current != value)
                            || (this._Estado.HasLoadedOrAssignedValue == false)))
                {
                    // This follows the same pattern for Estado: idEstado takes the assigned
                    // Estado's idEstado, or becomes null when the reference is cleared.
                    this.SendPropertyChanging();
                    if ((current != null))
                    {
                        this._Estado.Entity = null;
                        current.DetalleGrupoBaile.Remove(this);
                    }
                    this._Estado.Entity = value;
                    if ((value != null))
                    {
                        value.DetalleGrupoBaile.Add(this);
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

        public DetalleGrupoBaile()
        {
            // Each EntitySet is built with attach and detach callbacks. Adding a child to
            // HorarioGrupo or AlumnoXGrupos then sets the child's back reference, and removing the
            // child clears it.
            this._HorarioGrupo = new EntitySet<HorarioGrupo>(new Action<HorarioGrupo>(this.attach_HorarioGrupo), new Action<HorarioGrupo>(this.detach_HorarioGrupo));
            this._AlumnoXGrupos = new EntitySet<AlumnoXGrupo>(new Action<AlumnoXGrupo>(this.attach_AlumnoXGrupos), new Action<AlumnoXGrupo>(this.detach_AlumnoXGrupos));
            // The EntityRefs start at their default, which counts as neither loaded nor assigned,
            // so the key setters accept values until a reference is set.
            this._GrupoBaile = default(EntityRef<GrupoBaile>);
            this._Profesor = default(EntityRef<Profesor>);
            this._Estado = default(EntityRef<Estado>);
        }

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

        private void attach_HorarioGrupo(HorarioGrupo entity)
        {
            // PropertyChanging is raised on this parent because its collection is changing; the
            // child is then pointed back at this row.
            this.SendPropertyChanging();
            entity.DetalleGrupoBaile = this;
        }

        private void detach_HorarioGrupo(HorarioGrupo entity)
        {
            this.SendPropertyChanging();
            // Removing a child from the set leaves it with no parent row.
            entity.DetalleGrupoBaile = null;
        }

        private void attach_AlumnoXGrupos(AlumnoXGrupo entity)
        {
            this.SendPropertyChanging();
            entity.DetalleGrupoBaile = this;
        }

        private void detach_AlumnoXGrupos(AlumnoXGrupo entity)
        {
            this.SendPropertyChanging();
            entity.DetalleGrupoBaile = null;
        }

        /// <summary>
        /// Through the MetadataType attribute on the class, these attributes apply to the entity
        /// properties with the same names. Only DisplayName labels are set here, so no input rule
        /// is added.
        /// </summary>
        private class DetalleGruposBaileModel
        {
            [DisplayName("Código")]
            public string idGrupoBaile { get; set; }

            [DisplayName("Año")]
            public int año { get; set; }

            [DisplayName("Cupo")]
            public int cupo { get; set; }

            [DisplayName("Fecha de Inicio")]
            public DateTime fechaInicio { get; set; }

            [DisplayName("Profesor")]
            public int idProfesor { get; set; }
        }
    }
}
