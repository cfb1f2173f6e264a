/*
 * Maps a row of dbo.GrupoBaile to a LINQ to SQL entity whose idGrupoBaile is assigned by the
 * database on insert. Its DetalleGrupoBaile collection holds the detail rows keyed on this group.
 * Adding or removing a row sets or clears that row's GrupoBaile reference through attach and
 * detach callbacks, and the row's setter then copies or resets its key. The Estado reference uses
 * the same two-sided update, and a nested metadata class adds labels and input checks.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace WelraLia.Models
{
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    [Table(Name = "dbo.GrupoBaile")]
    [MetadataType(typeof(GrupoBaile.GruposBaileModel))]
    public class GrupoBaile : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _idGrupoBaile;

        private string _nombre;

        private string _descripcion;

        private int? _idEstado;

        private EntitySet<DetalleGrupoBaile> _DetalleGrupoBaile;

        private EntityRef<Estado> _Estado;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IDENTITY with IsDbGenerated means the database picks the value on insert.
        /// AutoSync.OnInsert then reads that value back into _idGrupoBaile after the insert.
        /// </summary>
        [Column(Storage = "_idGrupoBaile", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int idGrupoBaile
        {
            get
            {
                return this._idGrupoBaile;
            }
            set
            {
                // Unlike the detail row's key, this setter has no reference guard, because the
                // group holds no EntityRef keyed on idGrupoBaile.
                if ((this._idGrupoBaile != value))
                {
                    SendPropertyChanging();
                    this._idGrupoBaile = value;
                    SendPropertyChanged("idGrupoBaile");
                }
            }
        }

        /// <summary>
        /// Char(45) is fixed-width, so values read back from SQL Server come padded with trailing
        /// spaces up to 45 characters.
        /// </summary>
        [Column(Storage = "_nombre", DbType = "Char(45) NOT NULL", CanBeNull = false)]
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
                    SendPropertyChanging();
                    this._nombre = value;
                    SendPropertyChanged("nombre");
                }
            }
        }

        [Column(Storage = "_descripcion", DbType = "Char(50)")]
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
                    SendPropertyChanging();
                    this._descripcion = value;
                    SendPropertyChanged("descripcion");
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
                    // With an Estado already loaded or assigned, the id must change through the
                    // Estado property; otherwise this throws.
                    if (this._Estado.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    this._idEstado = value;
                    SendPropertyChanged("idEstado");
                }
            }
        }

        /// <summary>
        /// Detail rows are matched on idGrupoBaile alone, so one group gathers its rows across
        /// every año.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "GrupoBaile_DetalleGrupoBaile", Storage = "_DetalleGrupoBaile", ThisKey = "idGrupoBaile", OtherKey = "idGrupoBaile")]
        public EntitySet<DetalleGrupoBaile> DetalleGrupoBaile
        {
            get
            {
                return this._DetalleGrupoBaile;
            }
            set
            {
                // Each row added or removed by Assign runs attach_DetalleGrupoBaile or
                // detach_DetalleGrupoBaile.
                this._DetalleGrupoBaile.Assign(value);
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "Estado_GrupoBaile", Storage = "_Estado", ThisKey = "idEstado", OtherKey = "idEstado", IsForeignKey = true)]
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
                    this.SendPropertyChanging();
                    if ((current != null))
                    {
                        // _Estado is cleared before Remove so that the Estado's detach callback,
                        // if it re-enters this setter, finds the reference already null and does
                        // nothing. The later Add calls back with the same Estado, which is also a
                        // no-op.
                        this._Estado.Entity = null;
                        current.GrupoBaile.Remove(this);
                    }
                    this._Estado.Entity = value;
                    if ((value != null))
                    {
                        value.GrupoBaile.Add(this);
                        this._idEstado = value.idEstado;
                    }
                    else
                    {
                        // Without an Estado, idEstado becomes null because the column allows it.
                        this._idEstado = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Estado");
                }
            }
        }

        public GrupoBaile()
        {
            // The attach and detach callbacks tie collection edits to each row's GrupoBaile
            // reference, and the default EntityRef starts neither loaded nor assigned.
            this._DetalleGrupoBaile = new EntitySet<DetalleGrupoBaile>(new Action<DetalleGrupoBaile>(this.attach_DetalleGrupoBaile), new Action<DetalleGrupoBaile>(this.detach_DetalleGrupoBaile));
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

        private void attach_DetalleGrupoBaile(DetalleGrupoBaile entity)
        {
            this.SendPropertyChanging();
            // Setting the row's GrupoBaile runs that row's setter, which copies this group's
            // idGrupoBaile into the row's key.
            entity.GrupoBaile = this;
        }

        private void detach_DetalleGrupoBaile(DetalleGrupoBaile entity)
        {
            this.SendPropertyChanging();
            // Clearing the row's GrupoBaile resets its idGrupoBaile to 0, since that key column
            // cannot be null.
            entity.GrupoBaile = null;

        }
        /// <summary>
        /// Required makes an empty nombre fail validation, and StringLength(25) caps input at 25
        /// characters, fewer than the Char(45) column holds.
        /// </summary>
        private class GruposBaileModel
        {
            [DisplayName("Código")]
            public string idGrupoBaile { get; set; }

            [Required]
            [StringLength(25)]
            [DisplayName("Nombre")]
            public string nombre { get; set; }

            /// <summary>
            /// Input allows 50 characters, as the Char(50) column holds.
            /// </summary>
            [StringLength(50)]
            [DisplayName("Descripción")]
            public string descripcion { get; set; }
        }
    }
}
