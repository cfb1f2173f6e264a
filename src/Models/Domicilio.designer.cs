namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Domicilio")]
	public partial class Domicilio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codDomicilio;
		
		private string _calle;
		
		private string _numero;
		
		private System.Nullable<int> _codBarrio;
		
		private string _depto;
		
		private string _piso;
		
		private EntitySet<Persona> _Personas;
		
		private EntityRef<Barrio> _Barrio;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OncodDomicilioChanging(int value);
    partial void OncodDomicilioChanged();
    partial void OncalleChanging(string value);
    partial void OncalleChanged();
    partial void OnnumeroChanging(string value);
    partial void OnnumeroChanged();
    partial void OncodBarrioChanging(System.Nullable<int> value);
    partial void OncodBarrioChanged();
    partial void OndeptoChanging(string value);
    partial void OndeptoChanged();
    partial void OnpisoChanging(string value);
    partial void OnpisoChanged();
    #endregion
		
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;
		
		public Domicilio()
		{
			this._Personas = new EntitySet<Persona>(new Action<Persona>(this.attach_Personas), new Action<Persona>(this.detach_Personas));
			this._Barrio = default(EntityRef<Barrio>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codDomicilio", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int codDomicilio
		{
			get
			{
				return this._codDomicilio;
			}
			set
			{
				if ((this._codDomicilio != value))
				{
					this.OncodDomicilioChanging(value);
					this.SendPropertyChanging();
					this._codDomicilio = value;
					this.SendPropertyChanged("codDomicilio");
					this.OncodDomicilioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_calle", DbType="Char(45)")]
		public string calle
		{
			get
			{
				return this._calle;
			}
			set
			{
				if ((this._calle != value))
				{
					this.OncalleChanging(value);
					this.SendPropertyChanging();
					this._calle = value;
					this.SendPropertyChanged("calle");
					this.OncalleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numero", DbType="Char(10)")]
		public string numero
		{
			get
			{
				return this._numero;
			}
			set
			{
				if ((this._numero != value))
				{
					this.OnnumeroChanging(value);
					this.SendPropertyChanging();
					this._numero = value;
					this.SendPropertyChanged("numero");
					this.OnnumeroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codBarrio", DbType="Int")]
		public System.Nullable<int> codBarrio
		{
			get
			{
				return this._codBarrio;
			}
			set
			{
				if ((this._codBarrio != value))
				{
					if (this._Barrio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodBarrioChanging(value);
					this.SendPropertyChanging();
					this._codBarrio = value;
					this.SendPropertyChanged("codBarrio");
					this.OncodBarrioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_depto", DbType="Char(8)")]
		public string depto
		{
			get
			{
				return this._depto;
			}
			set
			{
				if ((this._depto != value))
				{
					this.OndeptoChanging(value);
					this.SendPropertyChanging();
					this._depto = value;
					this.SendPropertyChanged("depto");
					this.OndeptoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_piso", DbType="Char(10)")]
		public string piso
		{
			get
			{
				return this._piso;
			}
			set
			{
				if ((this._piso != value))
				{
					this.OnpisoChanging(value);
					this.SendPropertyChanging();
					this._piso = value;
					this.SendPropertyChanged("piso");
					this.OnpisoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Domicilio_Persona", Storage="_Personas", ThisKey="codDomicilio", OtherKey="codDomicilio")]
		public EntitySet<Persona> Personas
		{
			get
			{
				return this._Personas;
			}
			set
			{
				this._Personas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Barrio_Domicilio", Storage="_Barrio", ThisKey="codBarrio", OtherKey="codBarrio", IsForeignKey=true)]
		public Barrio Barrio
		{
			get
			{
				return this._Barrio.Entity;
			}
			set
			{
				Barrio previousValue = this._Barrio.Entity;
				if (((previousValue != value) 
							|| (this._Barrio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Barrio.Entity = null;
						previousValue.Domicilios.Remove(this);
					}
					this._Barrio.Entity = value;
					if ((value != null))
					{
						value.Domicilios.Add(this);
						this._codBarrio = value.codBarrio;
					}
					else
					{
						this._codBarrio = default(Nullable<int>);
					}
					this.SendPropertyChanged("Barrio");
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
		
		private void attach_Personas(Persona entity)
		{
			this.SendPropertyChanging();
			entity.Domicilio = this;
		}
		
		private void detach_Personas(Persona entity)
		{
			this.SendPropertyChanging();
			entity.Domicilio = null;
		}
	}
}
#pragma warning restore 1591
