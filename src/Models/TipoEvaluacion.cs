/*
 * Maps rows of dbo.TipoEvaluacion to objects for LINQ to SQL, with change notification and a
 * collection of the evaluations of each type. Adding an evaluation to that collection sets the
 * evaluation's TipoEvaluacion reference, and removing it clears that reference. The evaluation's
 * setter then moves it between collections and copies the key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;

namespace WelraLia.Models
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoEvaluacion")]
    public class TipoEvaluacion : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by every PropertyChanging raise; it carries no property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _idTipoEvaluacion;
        
        private string _descripcion;
        
        private EntitySet<Evaluacion> _Evaluacion;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        public TipoEvaluacion()
        {
            // The callbacks tie the collection to each evaluation's TipoEvaluacion reference.
            this._Evaluacion = new EntitySet<Evaluacion>(new Action<Evaluacion>(this.attach_Evaluacion), new Action<Evaluacion>(this.detach_Evaluacion));
        }
        
        /// <summary>
        /// The database generates this key, and it is read back after insert. Evaluations linked by
        /// reference pick it up through Evaluacion.TipoEvaluacion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoEvaluacion", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int idTipoEvaluacion
        {
            get
            {
                return this._idTipoEvaluacion;
            }
            set
            {
                if ((this._idTipoEvaluacion != value))
                {
                    this.SendPropertyChanging();
                    this._idTipoEvaluacion = value;
                    this.SendPropertyChanged("idTipoEvaluacion");
                }
            }
        }
        
        /// <summary>
        /// A fixed-width column of 25 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descripcion", DbType="Char(25)")]
        public string descripcion
        {
            get
            {
                return this._descripcion;
            }
            set
            {
                // Uses ordinal string comparison, so a change in case or trailing spaces counts as
                // a change and raises both events.
                if ((this._descripcion != value))
                {
                    this.SendPropertyChanging();
                    this._descripcion = value;
                    this.SendPropertyChanged("descripcion");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoEvaluacion_Evaluacion", Storage="_Evaluacion", ThisKey="idTipoEvaluacion", OtherKey="idTipoEvaluacion")]
        public EntitySet<Evaluacion> Evaluacion
        {
            get
            {
                return this._Evaluacion;
            }
            set
            {
                // Fills the existing set instead of swapping the field, so every added or removed
                // evaluation still passes through the callbacks.
                this._Evaluacion.Assign(value);
            }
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
        
        private void attach_Evaluacion(Evaluacion entity)
        {
            this.SendPropertyChanging();
            // Routes through Evaluacion.TipoEvaluacion, which removes the evaluation from any
            // previous type's set and sets its idTipoEvaluacion to this key.
            entity.TipoEvaluacion = this;
        }
        
        private void detach_Evaluacion(Evaluacion entity)
        {
            this.SendPropertyChanging();
            // Setting null sets the evaluation's idTipoEvaluacion to null as well.
            entity.TipoEvaluacion = null;
        }
    }
}
