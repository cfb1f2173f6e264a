#pragma warning disable 1591

namespace WelraLia.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Usuario")]
	public partial class Usuario : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _nombreUsuario;

		private string _contraseña;

		private EntitySet<UsuarioXRol> _UsuarioXRols;

		private EntitySet<Persona> _Personas;

		public Usuario()
		{
			this._UsuarioXRols = new EntitySet<UsuarioXRol>(new Action<UsuarioXRol>(this.attach_UsuarioXRols), new Action<UsuarioXRol>(this.detach_UsuarioXRols));
			this._Personas = new EntitySet<Persona>(new Action<Persona>(this.attach_Personas), new Action<Persona>(this.detach_Personas));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nombreUsuario", DbType="Char(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._nombreUsuario = value;
					this.SendPropertyChanged("nombreUsuario");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contraseña", DbType="Char(30)")]
		public string contraseña
		{
			get
			{
				return this._contraseña;
			}
			set
			{
				if ((this._contraseña != value))
				{
					this.SendPropertyChanging();
					this._contraseña = value;
					this.SendPropertyChanged("contraseña");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_UsuarioXRol", Storage="_UsuarioXRols", ThisKey="nombreUsuario", OtherKey="nombreUsuario")]
		public EntitySet<UsuarioXRol> UsuarioXRols
		{
			get
			{
				return this._UsuarioXRols;
			}
			set
			{
				this._UsuarioXRols.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Usuario_Persona", Storage="_Personas", ThisKey="nombreUsuario", OtherKey="nombreUsuario")]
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

		private void attach_UsuarioXRols(UsuarioXRol entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = this;
		}

		private void detach_UsuarioXRols(UsuarioXRol entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = null;
		}

		private void attach_Personas(Persona entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = this;
		}

		private void detach_Personas(Persona entity)
		{
			this.SendPropertyChanging();
			entity.Usuario = null;
		}
	}

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="WelraLia")]
	public partial class WelraLiaDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion

		public WelraLiaDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["WelraLiaConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public WelraLiaDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public WelraLiaDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public WelraLiaDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public WelraLiaDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<Barrio> Barrios
		{
			get
			{
				return this.GetTable<Barrio>();
			}
		}

		public System.Data.Linq.Table<Localidad> Localidads
		{
			get
			{
				return this.GetTable<Localidad>();
			}
		}

		public System.Data.Linq.Table<Provincia> Provincias
		{
			get
			{
				return this.GetTable<Provincia>();
			}
		}

		public System.Data.Linq.Table<TipoDocumento> TipoDocumentos
		{
			get
			{
				return this.GetTable<TipoDocumento>();
			}
		}

		public System.Data.Linq.Table<Rol> Rols
		{
			get
			{
				return this.GetTable<Rol>();
			}
		}

		public System.Data.Linq.Table<Usuario> Usuarios
		{
			get
			{
				return this.GetTable<Usuario>();
			}
		}

		public System.Data.Linq.Table<UsuarioXRol> UsuarioXRols
		{
			get
			{
				return this.GetTable<UsuarioXRol>();
			}
		}

		public System.Data.Linq.Table<EstadoPersona> EstadoPersonas
		{
			get
			{
				return this.GetTable<EstadoPersona>();
			}
		}

		public System.Data.Linq.Table<Persona> Personas
		{
			get
			{
				return this.GetTable<Persona>();
			}
		}

		public System.Data.Linq.Table<GrupoBaile> GrupoBaile
		{
			get
			{
				return this.GetTable<GrupoBaile>();
			}
		}

		public System.Data.Linq.Table<DetalleGrupoBaile> DetalleGrupoBaile
		{
			get
			{
				return this.GetTable<DetalleGrupoBaile>();
			}
		}

		public System.Data.Linq.Table<HorarioCurso> HorarioCurso
		{
			get
			{
				return this.GetTable<HorarioCurso>();
			}
		}

		public System.Data.Linq.Table<HorarioGrupo> HorarioGrupo
		{
			get
			{
				return this.GetTable<HorarioGrupo>();
			}
		}

		public System.Data.Linq.Table<Profesor> Profesor
		{
			get
			{
				return this.GetTable<Profesor>();
			}
		}

		public System.Data.Linq.Table<Agenda> Agenda
		{
			get
			{
				return this.GetTable<Agenda>();
			}
		}

		public System.Data.Linq.Table<Alumno> Alumno
		{
			get
			{
				return this.GetTable<Alumno>();
			}
		}

		public System.Data.Linq.Table<Antecedente> Antecedente
		{
			get
			{
				return this.GetTable<Antecedente>();
			}
		}

		public System.Data.Linq.Table<Catedra> Catedra
		{
			get
			{
				return this.GetTable<Catedra>();
			}
		}

		public System.Data.Linq.Table<Coreografia> Coreografia
		{
			get
			{
				return this.GetTable<Coreografia>();
			}
		}

		public System.Data.Linq.Table<CurriculumVitae> CurriculumVitae
		{
			get
			{
				return this.GetTable<CurriculumVitae>();
			}
		}

		public System.Data.Linq.Table<Curso> Curso
		{
			get
			{
				return this.GetTable<Curso>();
			}
		}

		public System.Data.Linq.Table<Estado> Estado
		{
			get
			{
				return this.GetTable<Estado>();
			}
		}

		public System.Data.Linq.Table<EstadoHorario> EstadoHorario
		{
			get
			{
				return this.GetTable<EstadoHorario>();
			}
		}

		public System.Data.Linq.Table<Experiencia> Experiencia
		{
			get
			{
				return this.GetTable<Experiencia>();
			}
		}

		public System.Data.Linq.Table<Factor> Factor
		{
			get
			{
				return this.GetTable<Factor>();
			}
		}

		public System.Data.Linq.Table<FichaMedica> FichaMedica
		{
			get
			{
				return this.GetTable<FichaMedica>();
			}
		}

		public System.Data.Linq.Table<Formacion> Formacion
		{
			get
			{
				return this.GetTable<Formacion>();
			}
		}

		public System.Data.Linq.Table<GrupoSanguineo> GrupoSanguineo
		{
			get
			{
				return this.GetTable<GrupoSanguineo>();
			}
		}

		public System.Data.Linq.Table<Premio> Premio
		{
			get
			{
				return this.GetTable<Premio>();
			}
		}

		public System.Data.Linq.Table<Sexo> Sexo
		{
			get
			{
				return this.GetTable<Sexo>();
			}
		}

		public System.Data.Linq.Table<Telefono> Telefono
		{
			get
			{
				return this.GetTable<Telefono>();
			}
		}

		public System.Data.Linq.Table<TipoAntecedente> TipoAntecedente
		{
			get
			{
				return this.GetTable<TipoAntecedente>();
			}
		}

		public System.Data.Linq.Table<TipoFormacion> TipoFormacion
		{
			get
			{
				return this.GetTable<TipoFormacion>();
			}
		}

		public System.Data.Linq.Table<TipoTelefono> TipoTelefono
		{
			get
			{
				return this.GetTable<TipoTelefono>();
			}
		}

		public System.Data.Linq.Table<TipoTitulo> TipoTitulo
		{
			get
			{
				return this.GetTable<TipoTitulo>();
			}
		}

		public System.Data.Linq.Table<Disciplina> Disciplina
		{
			get
			{
				return this.GetTable<Disciplina>();
			}
		}

		public System.Data.Linq.Table<AlumnoXCurso> AlumnoXCurso
		{
			get
			{
				return this.GetTable<AlumnoXCurso>();
			}
		}

		public System.Data.Linq.Table<Evaluacion> Evaluacion
		{
			get
			{
				return this.GetTable<Evaluacion>();
			}
		}

		public System.Data.Linq.Table<DetalleEvaluacion> DetalleEvaluacion
		{
			get
			{
				return this.GetTable<DetalleEvaluacion>();
			}
		}

		public System.Data.Linq.Table<TipoEvaluacion> TipoEvaluacion
		{
			get
			{
				return this.GetTable<TipoEvaluacion>();
			}
		}

		public System.Data.Linq.Table<Domicilio> Domicilios
		{
			get
			{
				return this.GetTable<Domicilio>();
			}
		}

		public System.Data.Linq.Table<AlumnoXGrupo> AlumnoXGrupos
		{
			get
			{
				return this.GetTable<AlumnoXGrupo>();
			}
		}
	}
}
#pragma warning restore 1591
