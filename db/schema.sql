-- WelraLia database schema (SQL Server T-SQL): one table per LINQ to SQL entity in src/Models,
-- with the names, types, nullability and keys of their Column attributes.

CREATE TABLE [dbo].[Alumno] (
    [idAlumno] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [codTipoDocumento] INT NOT NULL,
    [nroDocumento] INT NOT NULL,
    [fechaAlta] DATETIME NOT NULL,
    [fechaBaja] DATETIME NULL,
    [idEstado] INT NULL,
    [codTipoDocTutor] INT NULL,
    [nroDocTutor] INT NULL
)
GO

CREATE TABLE [dbo].[AlumnoXGrupo] (
    [idGrupoBaile] INT NOT NULL,
    [año] INT NOT NULL,
    [idAlumno] INT NOT NULL,
    CONSTRAINT [PK_AlumnoXGrupo] PRIMARY KEY ([idGrupoBaile], [año], [idAlumno])
)
GO

CREATE TABLE [dbo].[Antecedente] (
    [idAntecedente] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripcion] CHAR(100) NULL,
    [idTipoAntecedente] INT NULL,
    [idFichaMedica] INT NULL,
    [fechaActualizacion] DATETIME NULL
)
GO

CREATE TABLE [dbo].[Barrio] (
    [codBarrio] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [nombre] CHAR(25) NOT NULL,
    [codigoPostal] INT NULL,
    [codLocalidad] INT NULL
)
GO

CREATE TABLE [dbo].[Catedra] (
    [codCatedra] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [denominacion] CHAR(30) NULL,
    [idEstado] INT NULL,
    [codDisciplina] INT NULL
)
GO

CREATE TABLE [dbo].[Coreografia] (
    [codCoreografia] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [nombre] CHAR(50) NULL,
    [codCatedra] INT NULL
)
GO

CREATE TABLE [dbo].[CurriculumVitae] (
    [idCurriculumVitae] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [idProfesor] INT NULL
)
GO

CREATE TABLE [dbo].[Curso] (
    [codCurso] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [codDisciplina] INT NULL,
    [codCatedra] INT NULL,
    [nombre] CHAR(45) NULL,
    [año] INT NULL,
    [cupo] INT NULL,
    [idEstado] INT NULL,
    [idProfesor] INT NULL
)
GO

CREATE TABLE [dbo].[DetalleEvaluacion] (
    [idDetalleEvaluacion] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fecha] DATETIME NULL,
    [calificacion] INT NULL,
    [observaciones] CHAR(50) NULL,
    [idEvaluacion] INT NULL,
    [idAlumno] INT NULL
)
GO

CREATE TABLE [dbo].[DetalleGrupoBaile] (
    [idGrupoBaile] INT NOT NULL,
    [año] INT NOT NULL,
    [cupo] INT NULL,
    [idProfesor] INT NULL,
    [fechaInicio] DATETIME NULL,
    [idEstado] INT NULL,
    CONSTRAINT [PK_DetalleGrupoBaile] PRIMARY KEY ([idGrupoBaile], [año])
)
GO

CREATE TABLE [dbo].[Domicilio] (
    [codDomicilio] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [calle] CHAR(45) NULL,
    [numero] CHAR(10) NULL,
    [codBarrio] INT NULL,
    [depto] CHAR(8) NULL,
    [piso] CHAR(10) NULL
)
GO

CREATE TABLE [dbo].[Estado] (
    [idEstado] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripcion] CHAR(20) NULL
)
GO

CREATE TABLE [dbo].[EstadoHorario] (
    [idEstado] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripcion] CHAR(15) NOT NULL
)
GO

CREATE TABLE [dbo].[EstadoPersona] (
    [idEstado] INT NOT NULL PRIMARY KEY,
    [descripcion] CHAR(15) NOT NULL
)
GO

CREATE TABLE [dbo].[Evaluacion] (
    [idEvaluacion] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fechaInicio] DATETIME NULL,
    [idTipoEvaluacion] INT NULL,
    [idCurso] INT NULL
)
GO

CREATE TABLE [dbo].[Experiencia] (
    [idExperiencia] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [idCurriculumVitae] INT NULL,
    [descripcion] CHAR(40) NULL,
    [fechaInicio] CHAR(12) NULL,
    [fechaFin] DATETIME NULL,
    [lugarTrabajo] CHAR(50) NULL,
    [localidad] CHAR(25) NULL
)
GO

CREATE TABLE [dbo].[Factor] (
    [idFactor] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripcion] CHAR(10) NULL
)
GO

CREATE TABLE [dbo].[FichaMedica] (
    [idFichaMedica] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [obraSocial] CHAR(50) NULL,
    [nroSocio] INT NULL,
    [aptoFisico] CHAR(2) NULL,
    [observaciones] CHAR(1000) NULL,
    [idAlumno] INT NULL,
    [idGrupoSanguineo] INT NULL,
    [idFactor] INT NULL
)
GO

CREATE TABLE [dbo].[Formacion] (
    [idFormacion] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [idCurriculumVitae] INT NULL,
    [idTipoFormacion] INT NULL,
    [titulo] CHAR(40) NULL,
    [idTipoTitulo] INT NULL,
    [fechaInicio] DATETIME NULL,
    [fechaFin] DATETIME NULL,
    [institución] CHAR(50) NULL,
    [localidad] CHAR(25) NULL
)
GO

CREATE TABLE [dbo].[GrupoBaile] (
    [idGrupoBaile] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [nombre] CHAR(45) NOT NULL,
    [descripcion] CHAR(50) NULL,
    [idEstado] INT NULL
)
GO

CREATE TABLE [dbo].[GrupoSanguineo] (
    [idGrupoSanguineo] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripcion] CHAR(2) NULL
)
GO

CREATE TABLE [dbo].[HorarioCurso] (
    [codHorarioCurso] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [diaCursado] CHAR(15) NULL,
    [horaInicio] CHAR(5) NULL,
    [horaFin] CHAR(5) NULL,
    [codCurso] INT NULL,
    [idEstado] INT NULL,
    [idAgenda] INT NULL
)
GO

CREATE TABLE [dbo].[HorarioGrupo] (
    [idHorarioGrupo] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [idGrupoBaile] INT NULL,
    [año] INT NULL,
    [idAgenda] INT NULL,
    [diaCursado] CHAR(12) NOT NULL,
    [horaInicio] CHAR(5) NOT NULL,
    [horaFin] CHAR(5) NOT NULL,
    [idEstado] INT NULL
)
GO

CREATE TABLE [dbo].[Localidad] (
    [codLocalidad] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [nombre] CHAR(25) NOT NULL,
    [codProvincia] INT NULL
)
GO

CREATE TABLE [dbo].[Persona] (
    [codTipoDocumento] INT NOT NULL,
    [nroDocumento] INT NOT NULL,
    [nombre] CHAR(30) NOT NULL,
    [apellido] CHAR(30) NOT NULL,
    [fechaNacimiento] DATETIME NOT NULL,
    [idSexo] INT NULL,
    [mail] CHAR(45) NULL,
    [codDomicilio] INT NULL,
    [idEstado] INT NULL,
    [nombreUsuario] CHAR(30) NULL,
    CONSTRAINT [PK_Persona] PRIMARY KEY ([codTipoDocumento], [nroDocumento])
)
GO

CREATE TABLE [dbo].[Provincia] (
    [codProvincia] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [nombre] CHAR(25) NOT NULL
)
GO

CREATE TABLE [dbo].[Rol] (
    [idRol] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [nombre] CHAR(30) NOT NULL
)
GO

CREATE TABLE [dbo].[TipoDocumento] (
    [codTipoDocumento] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [nombre] CHAR(25) NOT NULL
)
GO

CREATE TABLE [dbo].[TipoEvaluacion] (
    [idTipoEvaluacion] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripcion] CHAR(25) NULL
)
GO

CREATE TABLE [dbo].[UsuarioXRol] (
    [nombreUsuario] CHAR(30) NOT NULL,
    [idRol] INT NOT NULL,
    CONSTRAINT [PK_UsuarioXRol] PRIMARY KEY ([nombreUsuario], [idRol])
)
GO

CREATE TABLE [dbo].[Profesor] (
    [idProfesor] INT NOT NULL PRIMARY KEY,
    [codTipoDocumento] INT NULL,
    [nroDocumento] INT NULL,
    [idEstado] INT NULL,
    [fechaAlta] DATETIME NULL,
    [fechaBaja] DATETIME NULL
)
GO

CREATE TABLE [dbo].[Agenda] (
    [idAgenda] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [fechaInicio] DATETIME NULL,
    [fechaFin] DATETIME NULL
)
GO

CREATE TABLE [dbo].[Usuario] (
    [nombreUsuario] CHAR(30) NOT NULL PRIMARY KEY,
    [contraseña] CHAR(30) NULL
)
GO

CREATE TABLE [dbo].[Premio] (
    [idPremio] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [idCurriculumVitae] INT NULL,
    [descripción] CHAR(40) NULL,
    [fecha] DATETIME NULL,
    [institución] CHAR(50) NULL,
    [localidad] CHAR(25) NULL
)
GO

CREATE TABLE [dbo].[Sexo] (
    [idSexo] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripcion] CHAR(15) NOT NULL
)
GO

CREATE TABLE [dbo].[Telefono] (
    [numero] INT NOT NULL PRIMARY KEY,
    [idTipo] INT NULL,
    [codTipoDocumento] INT NULL,
    [nroDocumento] INT NULL
)
GO

CREATE TABLE [dbo].[TipoAntecedente] (
    [idTipoAntecedente] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripcion] CHAR(50) NULL
)
GO

CREATE TABLE [dbo].[TipoFormacion] (
    [idTipoFormacion] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripción] CHAR(40) NULL
)
GO

CREATE TABLE [dbo].[TipoTelefono] (
    [idTipo] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripcion] CHAR(15) NOT NULL
)
GO

CREATE TABLE [dbo].[TipoTitulo] (
    [idTipoTitulo] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [descripción] CHAR(40) NULL
)
GO

CREATE TABLE [dbo].[Disciplina] (
    [codDisciplina] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [nombre] CHAR(30) NULL,
    [descripcion] CHAR(50) NULL,
    [idEstado] INT NULL
)
GO

CREATE TABLE [dbo].[AlumnoXCurso] (
    [idAlumno] INT NOT NULL,
    [idCurso] INT NOT NULL,
    CONSTRAINT [PK_AlumnoXCurso] PRIMARY KEY ([idAlumno], [idCurso])
)
GO
