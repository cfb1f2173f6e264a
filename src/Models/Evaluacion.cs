/*
 * Maps rows of the dbo.Evaluacion table to objects for LINQ to SQL, with change notification and
 * two-way links to the related course, evaluation type and detail rows. Each column setter raises
 * PropertyChanging before and PropertyChanged after a write, and only when the value differs. The
 * foreign-key ids idCurso and idTipoEvaluacion are kept in step with the Curso and TipoEvaluacion
 * references. Assigning a reference also moves this object between the parents' Evaluacion
 * collections. Adding to or removing from DetalleEvaluacion sets or clears each detail's
 * back-reference through the attach and detach callbacks.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;

namespace WelraLia.Models
{
    /// <summary>
    /// Display labels are taken from EvaluacionModel by matching property names. The table mapping
    /// itself comes from the attributes on this class.
    /// </summary>
    [MetadataType(typeof(Evaluacion.EvaluacionModel))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Evaluacion")]
    public class Evaluacion : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single static instance with an empty property name is sent with every
        /// PropertyChanging, so listeners learn that the object is about to change but not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private class EvaluacionModel
        {
            [DisplayName("Código")]
            public string idEvaluacion { get; set; }
            [DisplayName("Fecha de Inicio")]
            public DateTime fechaInicio { get; set; }
            [DisplayName("Tipo de Evaluación")]
            public int idTipoEvaluacion { get; set; }
        }
        
        private int _idEvaluacion;
        
        private System.Nullable<System.DateTime> _fechaInicio;
        
        private System.Nullable<int> _idTipoEvaluacion;
        
        private System.Nullable<int> _idCurso;
        
        private EntitySet<DetalleEvaluacion> _DetalleEvaluacion;
        
        /// <summary>
        /// Holds the course and records whether one was ever loaded or assigned, which the idCurso
        /// setter checks.
        /// </summary>
        private EntityRef<Curso> _Curso;
        
        private EntityRef<TipoEvaluacion> _TipoEvaluacion;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        public Evaluacion()
        {
            // The callbacks run when a detail enters or leaves the set, keeping that detail's
            // Evaluacion reference in step.
            this._DetalleEvaluacion = new EntitySet<DetalleEvaluacion>(new Action<DetalleEvaluacion>(this.attach_DetalleEvaluacion), new Action<DetalleEvaluacion>(this.detach_DetalleEvaluacion));
            // A default EntityRef has no loaded or assigned value, so idCurso and idTipoEvaluacion
            // can be set directly until their reference is touched.
            this._Curso = default(EntityRef<Curso>);
            this._TipoEvaluacion = default(EntityRef<TipoEvaluacion>);
        }
        
        /// <summary>
        /// The database generates the key, and AutoSync.OnInsert copies it back after insert, so a
        /// new object reads 0 until it is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idEvaluacion", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int idEvaluacion
        {
            get
            {
                return this._idEvaluacion;
            }
            set
            {
                if ((this._idEvaluacion != value))
                {
                    this.SendPropertyChanging();
                    this._idEvaluacion = value;
                    this.SendPropertyChanged("idEvaluacion");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaInicio", DbType="DateTime")]
        public System.Nullable<System.DateTime> fechaInicio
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoEvaluacion", DbType="Int")]
        public System.Nullable<int> idTipoEvaluacion
        {
            get
            {
                return this._idTipoEvaluacion;
            }
            set
            {
                if ((this._idTipoEvaluacion != value))
                {
                    // Once the type reference has been loaded or assigned, the key may change only
                    // through the TipoEvaluacion property, so key and reference cannot disagree.
                    if (this._TipoEvaluacion.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._idTipoEvaluacion = value;
                    this.SendPropertyChanged("idTipoEvaluacion");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCurso", DbType="Int")]
        public System.Nullable<int> idCurso
        {
            get
            {
                return this._idCurso;
            }
            set
            {
                if ((this._idCurso != value))
                {
                    // Same rule as idTipoEvaluacion: after Curso is loaded or assigned, change the
                    // course through that property.
                    if (this._Curso.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._idCurso = value;
                    this.SendPropertyChanged("idCurso");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Evaluacion_DetalleEvaluacion", Storage="_DetalleEvaluacion", ThisKey="idEvaluacion", OtherKey="idEvaluacion")]
        public EntitySet<DetalleEvaluacion> DetalleEvaluacion
        {
            get
            {
                return this._DetalleEvaluacion;
            }
            set
            {
                // Assign replaces the contents of the existing set instead of the field, so the
                // attach and detach callbacks stay wired.
                this._DetalleEvaluacion.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Curso_Evaluacion", Storage="_Curso", ThisKey="idCurso", OtherKey="codCurso", IsForeignKey=true)]
        public Curso Curso
        {
            get
            {
                return this._Curso.Entity;
            }
            set
            {
                Curso previousValue = this._Curso.Entity;
                // Also runs when the same value is given but nothing was loaded or assigned yet,
                // so a first explicit assignment, even null, marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._Curso.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before Remove, so any callback from the old course's collection
                        // that sets this property back to null finds no change and returns.
                        this._Curso.Entity = null;
                        previousValue.Evaluacion.Remove(this);
                    }
                    this._Curso.Entity = value;
                    if ((value != null))
                    {
                        value.Evaluacion.Add(this);
                        // Writes the field directly, bypassing the idCurso guard and raising no
                        // idCurso event. A null course leaves the key null.
                        this._idCurso = value.codCurso;
                    }
                    else
                    {
                        this._idCurso = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Curso");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoEvaluacion_Evaluacion", Storage="_TipoEvaluacion", ThisKey="idTipoEvaluacion", OtherKey="idTipoEvaluacion", IsForeignKey=true)]
        public TipoEvaluacion TipoEvaluacion
        {
            get
            {
                return this._TipoEvaluacion.Entity;
            }
            set
            {
                TipoEvaluacion previousValue = this._TipoEvaluacion.Entity;
                if (((previousValue != value) 
                            || (this._TipoEvaluacion.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._TipoEvaluacion.Entity = null;
                        // Remove calls TipoEvaluacion.detach_Evaluacion, which sets this property
                        // to null. The entity was cleared just above and the reference counts as
                        // assigned, so that nested call does nothing.
                        previousValue.Evaluacion.Remove(this);
                    }
                    this._TipoEvaluacion.Entity = value;
                    if ((value != null))
                    {
                        // Add calls attach_Evaluacion, which assigns this property to value again.
                        // The entity is already value, so the nested call does nothing.
                        value.Evaluacion.Add(this);
                        // For example, assigning a type whose idTipoEvaluacion is 3 makes this key
                        // 3 without passing the guarded setter.
                        this._idTipoEvaluacion = value.idTipoEvaluacion;
                    }
                    else
                    {
                        this._idTipoEvaluacion = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("TipoEvaluacion");
                }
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
        
        private void attach_DetalleEvaluacion(DetalleEvaluacion entity)
        {
            // Invoked by the set on add. It signals a change on this object, then points the
            // detail at it.
            this.SendPropertyChanging();
            entity.Evaluacion = this;
        }
        
        private void detach_DetalleEvaluacion(DetalleEvaluacion entity)
        {
            this.SendPropertyChanging();
            // Invoked on removal. Clearing the back-reference lets the detail's own setter update
            // its side.
            entity.Evaluacion = null;
        }
    }
}
