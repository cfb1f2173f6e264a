namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AlumnoXGrupo")]
	public partial class AlumnoXGrupo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idGrupoBaile;
		
		private int _año;
		
		private int _idAlumno;
		
		private EntityRef<DetalleGrupoBaile> _DetalleGrupoBaile;
		
		private EntityRef<Alumno> _Alumno;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidGrupoBaileChanging(int value);
    partial void OnidGrupoBaileChanged();
    partial void OnañoChanging(int value);
    partial void OnañoChanged();
    partial void OnidAlumnoChanging(int value);
    partial void OnidAlumnoChanged();
    #endregion
		
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;
		
		public AlumnoXGrupo()
		{
			this._DetalleGrupoBaile = default(EntityRef<DetalleGrupoBaile>);
			this._Alumno = default(EntityRef<Alumno>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGrupoBaile", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if (this._DetalleGrupoBaile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidGrupoBaileChanging(value);
					this.SendPropertyChanging();
					this._idGrupoBaile = value;
					this.SendPropertyChanged("idGrupoBaile");
					this.OnidGrupoBaileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_año", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int año
		{
			get
			{
				return this._año;
			}
			set
			{
				if ((this._año != value))
				{
					if (this._DetalleGrupoBaile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnañoChanging(value);
					this.SendPropertyChanging();
					this._año = value;
					this.SendPropertyChanged("año");
					this.OnañoChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DetalleGrupoBaile_AlumnoXGrupo", Storage="_DetalleGrupoBaile", ThisKey="idGrupoBaile,año", OtherKey="idGrupoBaile,año", IsForeignKey=true)]
		public DetalleGrupoBaile DetalleGrupoBaile
		{
			get
			{
				return this._DetalleGrupoBaile.Entity;
			}
			set
			{
				DetalleGrupoBaile previousValue = this._DetalleGrupoBaile.Entity;
				if (((previousValue != value) 
							|| (this._DetalleGrupoBaile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DetalleGrupoBaile.Entity = null;
						previousValue.AlumnoXGrupos.Remove(this);
					}
					this._DetalleGrupoBaile.Entity = value;
					if ((value != null))
					{
						value.AlumnoXGrupos.Add(this);
						this._idGrupoBaile = value.idGrupoBaile;
						this._año = value.año;
					}
					else
					{
						this._idGrupoBaile = default(int);
						this._año = default(int);
					}
					this.SendPropertyChanged("DetalleGrupoBaile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alumno_AlumnoXGrupo", Storage="_Alumno", ThisKey="idAlumno", OtherKey="idAlumno", IsForeignKey=true)]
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
						previousValue.AlumnoXGrupos.Remove(this);
					}
					this._Alumno.Entity = value;
					if ((value != null))
					{
						value.AlumnoXGrupos.Add(this);
						this._idAlumno = value.idAlumno;
					}
					else
					{
						this._idAlumno = default(int);
					}
					this.SendPropertyChanged("Alumno");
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
	}
}
#pragma warning restore 1591
