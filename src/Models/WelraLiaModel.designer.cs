using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WelraLia.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Premio")]
	public partial class Premio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idPremio;
		
		private System.Nullable<int> _idCurriculumVitae;
		
		private string _descripción;
		
		private System.Nullable<System.DateTime> _fecha;
		
		private string _institución;
		
		private string _localidad;
		
		private EntityRef<CurriculumVitae> _CurriculumVitae;

		#region Constructores

		public Premio()
		{
			this._CurriculumVitae = default(EntityRef<CurriculumVitae>);
			OnCreated();
		}

		#endregion

		#region Propiedades
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPremio", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idPremio
		{
			get
			{
				return this._idPremio;
			}
			set
			{
				if ((this._idPremio != value))
				{
					this.OnidPremioChanging(value);
					this.SendPropertyChanging();
					this._idPremio = value;
					this.SendPropertyChanged("idPremio");
					this.OnidPremioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCurriculumVitae", DbType="Int")]
		public System.Nullable<int> idCurriculumVitae
		{
			get
			{
				return this._idCurriculumVitae;
			}
			set
			{
				if ((this._idCurriculumVitae != value))
				{
					if (this._CurriculumVitae.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidCurriculumVitaeChanging(value);
					this.SendPropertyChanging();
					this._idCurriculumVitae = value;
					this.SendPropertyChanged("idCurriculumVitae");
					this.OnidCurriculumVitaeChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fecha", DbType="DateTime")]
		public System.Nullable<System.DateTime> fecha
		{
			get
			{
				return this._fecha;
			}
			set
			{
				if ((this._fecha != value))
				{
					this.OnfechaChanging(value);
					this.SendPropertyChanging();
					this._fecha = value;
					this.SendPropertyChanged("fecha");
					this.OnfechaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_institución", DbType="Char(50)")]
		public string institución
		{
			get
			{
				return this._institución;
			}
			set
			{
				if ((this._institución != value))
				{
					this.OninstituciónChanging(value);
					this.SendPropertyChanging();
					this._institución = value;
					this.SendPropertyChanged("institución");
					this.OninstituciónChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_localidad", DbType="Char(25)")]
		public string localidad
		{
			get
			{
				return this._localidad;
			}
			set
			{
				if ((this._localidad != value))
				{
					this.OnlocalidadChanging(value);
					this.SendPropertyChanging();
					this._localidad = value;
					this.SendPropertyChanged("localidad");
					this.OnlocalidadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CurriculumVitae_Premio", Storage="_CurriculumVitae", ThisKey="idCurriculumVitae", OtherKey="idCurriculumVitae", IsForeignKey=true)]
		public CurriculumVitae CurriculumVitae
		{
			get
			{
				return this._CurriculumVitae.Entity;
			}
			set
			{
				CurriculumVitae previousValue = this._CurriculumVitae.Entity;
				if (((previousValue != value) 
							|| (this._CurriculumVitae.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CurriculumVitae.Entity = null;
						previousValue.Premio.Remove(this);
					}
					this._CurriculumVitae.Entity = value;
					if ((value != null))
					{
						value.Premio.Add(this);
						this._idCurriculumVitae = value.idCurriculumVitae;
					}
					else
					{
						this._idCurriculumVitae = default(Nullable<int>);
					}
					this.SendPropertyChanged("CurriculumVitae");
				}
			}
		}
		#endregion

		#region Notificaciones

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

		#region Métodos parciales

		partial void OnCreated();

		partial void OnidPremioChanging(int value);
		partial void OnidPremioChanged();

		partial void OnidCurriculumVitaeChanging(System.Nullable<int> value);
		partial void OnidCurriculumVitaeChanged();

		partial void OndescripciónChanging(string value);
		partial void OndescripciónChanged();

		partial void OnfechaChanging(System.Nullable<System.DateTime> value);
		partial void OnfechaChanged();

		partial void OninstituciónChanging(string value);
		partial void OninstituciónChanged();

		partial void OnlocalidadChanging(string value);
		partial void OnlocalidadChanged();
		#endregion

		#endregion
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sexo")]
	public partial class Sexo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idSexo;
		
		private string _descripcion;
		
		private EntitySet<Persona> _Persona;

		#region Constructores

		public Sexo()
		{
			this._Persona = new EntitySet<Persona>(new Action<Persona>(this.attach_Persona), new Action<Persona>(this.detach_Persona));
			OnCreated();
		}

		#endregion

		#region Propiedades
		
		/// <summary>
		/// Este atributo representa la clave de la tabla
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idSexo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idSexo
		{
			get
			{
				return this._idSexo;
			}
			set
			{
				if ((this._idSexo != value))
				{
					this.OnidSexoChanging(value);
					this.SendPropertyChanging();
					this._idSexo = value;
					this.SendPropertyChanged("idSexo");
					this.OnidSexoChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Sexo_Persona", Storage="_Persona", ThisKey="idSexo", OtherKey="idSexo")]
		public EntitySet<Persona> Persona
		{
			get
			{
				return this._Persona;
			}
			set
			{
				this._Persona.Assign(value);
			}
		}
		#endregion

		#region Notificaciones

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

		#region Métodos parciales

		partial void OnCreated();

		partial void OnidSexoChanging(int value);
		partial void OnidSexoChanged();

		partial void OndescripcionChanging(string value);
		partial void OndescripcionChanged();	
		#endregion
		#endregion

		#region Asociaciones
		
		private void attach_Persona(Persona entity)
		{
			this.SendPropertyChanging();
			entity.Sexo = this;
		}
		
		private void detach_Persona(Persona entity)
		{
			this.SendPropertyChanging();
			entity.Sexo = null;
		}

		#endregion
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Telefono")]
	public partial class Telefono : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region Propiedades
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _numero;
		
		private System.Nullable<int> _idTipo;
		
		private System.Nullable<int> _codTipoDocumento;
		
		private System.Nullable<int> _nroDocumento;
		
		private EntityRef<Persona> _Persona;
		
		private EntityRef<TipoTelefono> _TipoTelefono;
		#endregion

		#region Constructor

		public Telefono()
		{
			this._Persona = default(EntityRef<Persona>);
			this._TipoTelefono = default(EntityRef<TipoTelefono>);
			OnCreated();
		}

		#endregion

		#region

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numero", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int numero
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipo", DbType="Int")]
		public System.Nullable<int> idTipo
		{
			get
			{
				return this._idTipo;
			}
			set
			{
				if ((this._idTipo != value))
				{
					if (this._TipoTelefono.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidTipoChanging(value);
					this.SendPropertyChanging();
					this._idTipo = value;
					this.SendPropertyChanged("idTipo");
					this.OnidTipoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codTipoDocumento", DbType="Int")]
		public System.Nullable<int> codTipoDocumento
		{
			get
			{
				return this._codTipoDocumento;
			}
			set
			{
				if ((this._codTipoDocumento != value))
				{
					if (this._Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodTipoDocumentoChanging(value);
					this.SendPropertyChanging();
					this._codTipoDocumento = value;
					this.SendPropertyChanged("codTipoDocumento");
					this.OncodTipoDocumentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroDocumento", DbType="Int")]
		public System.Nullable<int> nroDocumento
		{
			get
			{
				return this._nroDocumento;
			}
			set
			{
				if ((this._nroDocumento != value))
				{
					if (this._Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnnroDocumentoChanging(value);
					this.SendPropertyChanging();
					this._nroDocumento = value;
					this.SendPropertyChanged("nroDocumento");
					this.OnnroDocumentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Telefono", Storage="_Persona", ThisKey="codTipoDocumento,nroDocumento", OtherKey="codTipoDocumento,nroDocumento", IsForeignKey=true)]
		public Persona Persona
		{
			get
			{
				return this._Persona.Entity;
			}
			set
			{
				Persona previousValue = this._Persona.Entity;
				if (((previousValue != value) 
							|| (this._Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Persona.Entity = null;
						previousValue.Telefono.Remove(this);
					}
					this._Persona.Entity = value;
					if ((value != null))
					{
						value.Telefono.Add(this);
						this._codTipoDocumento = value.codTipoDocumento;
						this._nroDocumento = value.nroDocumento;
					}
					else
					{
						this._codTipoDocumento = default(Nullable<int>);
						this._nroDocumento = default(Nullable<int>);
					}
					this.SendPropertyChanged("Persona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoTelefono_Telefono", Storage="_TipoTelefono", ThisKey="idTipo", OtherKey="idTipo", IsForeignKey=true)]
		public TipoTelefono TipoTelefono
		{
			get
			{
				return this._TipoTelefono.Entity;
			}
			set
			{
				TipoTelefono previousValue = this._TipoTelefono.Entity;
				if (((previousValue != value) 
							|| (this._TipoTelefono.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TipoTelefono.Entity = null;
						previousValue.Telefono.Remove(this);
					}
					this._TipoTelefono.Entity = value;
					if ((value != null))
					{
						value.Telefono.Add(this);
						this._idTipo = value.idTipo;
					}
					else
					{
						this._idTipo = default(Nullable<int>);
					}
					this.SendPropertyChanged("TipoTelefono");
				}
			}
		}
		#endregion

		#region Notificacones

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

		#region Métodos parciales

		partial void OnCreated();

		partial void OnnumeroChanging(int value);
		partial void OnnumeroChanged();

		partial void OnidTipoChanging(System.Nullable<int> value);
		partial void OnidTipoChanged();

		partial void OncodTipoDocumentoChanging(System.Nullable<int> value);
		partial void OncodTipoDocumentoChanged();

		partial void OnnroDocumentoChanging(System.Nullable<int> value);
		partial void OnnroDocumentoChanged();
		#endregion

		#endregion
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoAntecedente")]
	public partial class TipoAntecedente : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idTipoAntecedente;
		
		private string _descripcion;
		
		private EntitySet<Antecedente> _Antecedente;

		#region Constructor
		public TipoAntecedente()
		{
			this._Antecedente = new EntitySet<Antecedente>(new Action<Antecedente>(this.attach_Antecedente), new Action<Antecedente>(this.detach_Antecedente));
			OnCreated();
		}

		#endregion

		#region Propiedades
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoAntecedente", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idTipoAntecedente
		{
			get
			{
				return this._idTipoAntecedente;
			}
			set
			{
				if ((this._idTipoAntecedente != value))
				{
					this.OnidTipoAntecedenteChanging(value);
					this.SendPropertyChanging();
					this._idTipoAntecedente = value;
					this.SendPropertyChanged("idTipoAntecedente");
					this.OnidTipoAntecedenteChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoAntecedente_Antecedente", Storage="_Antecedente", ThisKey="idTipoAntecedente", OtherKey="idTipoAntecedente")]
		public EntitySet<Antecedente> Antecedente
		{
			get
			{
				return this._Antecedente;
			}
			set
			{
				this._Antecedente.Assign(value);
			}
		}
		#endregion

		#region Notifiaciones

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

		#region Métodos parciales

		partial void OnCreated();

		partial void OnidTipoAntecedenteChanging(int value);
		partial void OnidTipoAntecedenteChanged();

		partial void OndescripcionChanging(string value);
		partial void OndescripcionChanged();
		#endregion
		#endregion
		#region Asociaciones
		
		private void attach_Antecedente(Antecedente entity)
		{
			this.SendPropertyChanging();
			entity.TipoAntecedente = this;
		}
		
		private void detach_Antecedente(Antecedente entity)
		{
			this.SendPropertyChanging();
			entity.TipoAntecedente = null;
		}
		#endregion
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoFormacion")]
	public partial class TipoFormacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region Propiedades 
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idTipoFormacion;
		
		private string _descripción;
		
		private EntitySet<Formacion> _Formacion;
		#endregion

		#region Constructor
		public TipoFormacion()
		{
			this._Formacion = new EntitySet<Formacion>(new Action<Formacion>(this.attach_Formacion), new Action<Formacion>(this.detach_Formacion));
			OnCreated();
		}
		#endregion

		#region Propiedades
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTipoFormacion", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idTipoFormacion
		{
			get
			{
				return this._idTipoFormacion;
			}
			set
			{
				if ((this._idTipoFormacion != value))
				{
					this.OnidTipoFormacionChanging(value);
					this.SendPropertyChanging();
					this._idTipoFormacion = value;
					this.SendPropertyChanged("idTipoFormacion");
					this.OnidTipoFormacionChanged();
				}
			}
		}
		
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
		

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoFormacion_Formacion", Storage="_Formacion", ThisKey="idTipoFormacion", OtherKey="idTipoFormacion")]
		public EntitySet<Formacion> Formacion
		{
			get
			{
				return this._Formacion;
			}
			set
			{
				this._Formacion.Assign(value);
			}
		}
		#endregion
		#region Notificaciones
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

		#region Métodos parciales

		partial void OnCreated();

		partial void OnidTipoFormacionChanging(int value);
		partial void OnidTipoFormacionChanged();

		partial void OndescripciónChanging(string value);
		partial void OndescripciónChanged();
		#endregion
		#endregion
		#region Asociaciones
		private void attach_Formacion(Formacion entity)
		{
			this.SendPropertyChanging();
			entity.TipoFormacion = this;
		}
		
		private void detach_Formacion(Formacion entity)
		{
			this.SendPropertyChanging();
			entity.TipoFormacion = null;
		}
		#endregion
	}
}
#pragma warning restore 1591
