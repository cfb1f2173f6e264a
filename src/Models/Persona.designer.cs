namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Persona")]
	public class Persona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _codTipoDocumento;
		
		private int _nroDocumento;
		
		private string _nombre;
		
		private string _apellido;
		
		private System.DateTime _fechaNacimiento;
		
		private System.Nullable<int> _idSexo;
		
		private string _mail;
		
		private System.Nullable<int> _codDomicilio;
		
		private System.Nullable<int> _idEstado;
		
		private string _nombreUsuario;
		
		private EntitySet<Profesor> _Profesor;
		
		private EntitySet<Alumno> _Alumno;
		
		private EntitySet<Alumno> _Alumno1;
		
		private EntitySet<Telefono> _Telefono;
		
		private EntityRef<TipoDocumento> _TipoDocumento;
		
		private EntityRef<EstadoPersona> _EstadoPersona;
		
		private EntityRef<Usuario> _Usuario;
		
		private EntityRef<Sexo> _Sexo;
		
		private EntityRef<Domicilio> _Domicilio;

		public Persona()
		{
			this._Profesor = new EntitySet<Profesor>(new Action<Profesor>(this.attach_Profesor), new Action<Profesor>(this.detach_Profesor));
			this._Alumno = new EntitySet<Alumno>(new Action<Alumno>(this.attach_Alumno), new Action<Alumno>(this.detach_Alumno));
			this._Alumno1 = new EntitySet<Alumno>(new Action<Alumno>(this.attach_Alumno1), new Action<Alumno>(this.detach_Alumno1));
			this._Telefono = new EntitySet<Telefono>(new Action<Telefono>(this.attach_Telefono), new Action<Telefono>(this.detach_Telefono));
			this._TipoDocumento = default(EntityRef<TipoDocumento>);
			this._EstadoPersona = default(EntityRef<EstadoPersona>);
			this._Usuario = default(EntityRef<Usuario>);
			this._Sexo = default(EntityRef<Sexo>);
			this._Domicilio = default(EntityRef<Domicilio>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codTipoDocumento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int codTipoDocumento
		{
			get
			{
				return this._codTipoDocumento;
			}
			set
			{
				if ((this._codTipoDocumento != value))
				{
					if (this._TipoDocumento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._codTipoDocumento = value;
					this.SendPropertyChanged("codTipoDocumento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nroDocumento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int nroDocumento
		{
			get
			{
				return this._nroDocumento;
			}
			set
			{
				if ((this._nroDocumento != value))
				{
					this.SendPropertyChanging();
					this._nroDocumento = value;
					this.SendPropertyChanged("nroDocumento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombre", DbType="Char(30) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._nombre = value;
					this.SendPropertyChanged("nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_apellido", DbType="Char(30) NOT NULL", CanBeNull=false)]
		public string apellido
		{
			get
			{
				return this._apellido;
			}
			set
			{
				if ((this._apellido != value))
				{
					this.SendPropertyChanging();
					this._apellido = value;
					this.SendPropertyChanged("apellido");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fechaNacimiento", DbType="DateTime NOT NULL")]
		public System.DateTime fechaNacimiento
		{
			get
			{
				return this._fechaNacimiento;
			}
			set
			{
				if ((this._fechaNacimiento != value))
				{
					this.SendPropertyChanging();
					this._fechaNacimiento = value;
					this.SendPropertyChanged("fechaNacimiento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idSexo", DbType="Int")]
		public System.Nullable<int> idSexo
		{
			get
			{
				return this._idSexo;
			}
			set
			{
				if ((this._idSexo != value))
				{
					if (this._Sexo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idSexo = value;
					this.SendPropertyChanged("idSexo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mail", DbType="Char(45)")]
		public string mail
		{
			get
			{
				return this._mail;
			}
			set
			{
				if ((this._mail != value))
				{
					this.SendPropertyChanging();
					this._mail = value;
					this.SendPropertyChanged("mail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codDomicilio", DbType="Int")]
		public System.Nullable<int> codDomicilio
		{
			get
			{
				return this._codDomicilio;
			}
			set
			{
				if ((this._codDomicilio != value))
				{
					if (this._Domicilio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._codDomicilio = value;
					this.SendPropertyChanged("codDomicilio");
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
				if ((this._idEstado != value))
				{
					if (this._EstadoPersona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idEstado = value;
					this.SendPropertyChanged("idEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombreUsuario", DbType="Char(30)")]
		public string nombreUsuario
		{
			get
			{
				return this._nombreUsuario;
			}
			set
			{
				if ((this._nombreUsuario != value))
				{
					if (this._Usuario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._nombreUsuario = value;
					this.SendPropertyChanged("nombreUsuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Profesor", Storage="_Profesor", ThisKey="codTipoDocumento,nroDocumento", OtherKey="codTipoDocumento,nroDocumento")]
		public EntitySet<Profesor> Profesor
		{
			get
			{
				return this._Profesor;
			}
			set
			{
				this._Profesor.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Alumno", Storage="_Alumno", ThisKey="codTipoDocumento,nroDocumento", OtherKey="codTipoDocumento,nroDocumento")]
		public EntitySet<Alumno> Alumno
		{
			get
			{
				return this._Alumno;
			}
			set
			{
				this._Alumno.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Alumno1", Storage="_Alumno1", ThisKey="codTipoDocumento,nroDocumento", OtherKey="codTipoDocTutor,nroDocTutor")]
		public EntitySet<Alumno> Alumno1
		{
			get
			{
				return this._Alumno1;
			}
			set
			{
				this._Alumno1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Persona_Telefono", Storage="_Telefono", ThisKey="codTipoDocumento,nroDocumento", OtherKey="codTipoDocumento,nroDocumento")]
		public EntitySet<Telefono> Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				this._Telefono.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipoDocumento_Persona", Storage="_TipoDocumento", ThisKey="codTipoDocumento", OtherKey="codTipoDocumento", IsForeignKey=true)]
		public TipoDocumento TipoDocumento
		{
			get
			{
				return this._TipoDocumento.Entity;
			}
			set
			{
				TipoDocumento previousValue = this._TipoDocumento.Entity;
				if (((previousValue != value) 
							|| (this._TipoDocumento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TipoDocumento.Entity = null;
						previousValue.Personas.Remove(this);
					}
					this._TipoDocumento.Entity = value;
					if ((value != null))
					{
						value.Personas.Add(this);
						this._codTipoDocumento = value.codTipoDocumento;
					}
					else
					{
						this._codTipoDocumento = default(int);
					}
					this.SendPropertyChanged("TipoDocumento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EstadoPersona_Persona", Storage="_EstadoPersona", ThisKey="idEstado", OtherKey="idEstado", IsForeignKey=true)]
		public EstadoPersona EstadoPersona
		{
			get
			{
				return this._EstadoPersona.Entity;
			}
			set
			{
				EstadoPersona previousValue = this._EstadoPersona.Entity;
				if (((previousValue != value) 
							|| (this._EstadoPersona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EstadoPersona.Entity = null;
						previousValue.Personas.Remove(this);
					}
					this._EstadoPersona.Entity = value;
					if ((value != null))
					{
						value.Personas.Add(this);
						this._idEstado = value.idEstado;
					}
					else
					{
						this._idEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("EstadoPersona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Persona", Storage="_Usuario", ThisKey="nombreUsuario", OtherKey="nombreUsuario", IsForeignKey=true)]
		public Usuario Usuario
		{
			get
			{
				return this._Usuario.Entity;
			}
			set
			{
				Usuario previousValue = this._Usuario.Entity;
				if (((previousValue != value) 
							|| (this._Usuario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Usuario.Entity = null;
						previousValue.Personas.Remove(this);
					}
					this._Usuario.Entity = value;
					if ((value != null))
					{
						value.Personas.Add(this);
						this._nombreUsuario = value.nombreUsuario;
					}
					else
					{
						this._nombreUsuario = default(string);
					}
					this.SendPropertyChanged("Usuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Sexo_Persona", Storage="_Sexo", ThisKey="idSexo", OtherKey="idSexo", IsForeignKey=true)]
		public Sexo Sexo
		{
			get
			{
				return this._Sexo.Entity;
			}
			set
			{
				Sexo previousValue = this._Sexo.Entity;
				if (((previousValue != value) 
							|| (this._Sexo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Sexo.Entity = null;
						previousValue.Persona.Remove(this);
					}
					this._Sexo.Entity = value;
					if ((value != null))
					{
						value.Persona.Add(this);
						this._idSexo = value.idSexo;
					}
					else
					{
						this._idSexo = default(Nullable<int>);
					}
					this.SendPropertyChanged("Sexo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Domicilio_Persona", Storage="_Domicilio", ThisKey="codDomicilio", OtherKey="codDomicilio", IsForeignKey=true)]
		public Domicilio Domicilio
		{
			get
			{
				return this._Domicilio.Entity;
			}
			set
			{
				Domicilio previousValue = this._Domicilio.Entity;
				if (((previousValue != value) 
							|| (this._Domicilio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Domicilio.Entity = null;
						previousValue.Personas.Remove(this);
					}
					this._Domicilio.Entity = value;
					if ((value != null))
					{
						value.Personas.Add(this);
						this._codDomicilio = value.codDomicilio;
					}
					else
					{
						this._codDomicilio = default(Nullable<int>);
					}
					this.SendPropertyChanged("Domicilio");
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
		
		private void attach_Profesor(Profesor entity)
		{
			this.SendPropertyChanging();
			entity.Persona = this;
		}
		
		private void detach_Profesor(Profesor entity)
		{
			this.SendPropertyChanging();
			entity.Persona = null;
		}
		
		private void attach_Alumno(Alumno entity)
		{
			this.SendPropertyChanging();
			entity.Persona = this;
		}
		
		private void detach_Alumno(Alumno entity)
		{
			this.SendPropertyChanging();
			entity.Persona = null;
		}
		
		private void attach_Alumno1(Alumno entity)
		{
			this.SendPropertyChanging();
			entity.Persona1 = this;
		}
		
		private void detach_Alumno1(Alumno entity)
		{
			this.SendPropertyChanging();
			entity.Persona1 = null;
		}
		
		private void attach_Telefono(Telefono entity)
		{
			this.SendPropertyChanging();
			entity.Persona = this;
		}
		
		private void detach_Telefono(Telefono entity)
		{
			this.SendPropertyChanging();
			entity.Persona = null;
		}
	}
}
