-- The tests' own rows (T-SQL), run after db/data.sql on the fresh test database.
SET IDENTITY_INSERT [dbo].[TipoDocumento] ON
INSERT INTO [dbo].[TipoDocumento] ([codTipoDocumento], [nombre]) VALUES (1, N'DNI')
SET IDENTITY_INSERT [dbo].[TipoDocumento] OFF
GO
INSERT INTO [dbo].[Usuario] ([nombreUsuario], [contraseña]) VALUES (N'lgomez', N'clave123')
INSERT INTO [dbo].[Usuario] ([nombreUsuario], [contraseña]) VALUES (N'mperez', N'clave456')
INSERT INTO [dbo].[Usuario] ([nombreUsuario], [contraseña]) VALUES (N'cambio', N'vieja123')
INSERT INTO [dbo].[UsuarioXRol] ([nombreUsuario], [idRol]) VALUES (N'lgomez', 5)
INSERT INTO [dbo].[UsuarioXRol] ([nombreUsuario], [idRol]) VALUES (N'lgomez', 2)
INSERT INTO [dbo].[UsuarioXRol] ([nombreUsuario], [idRol]) VALUES (N'mperez', 5)
INSERT INTO [dbo].[UsuarioXRol] ([nombreUsuario], [idRol]) VALUES (N'cambio', 3)
GO
INSERT INTO [dbo].[Persona] ([codTipoDocumento], [nroDocumento], [nombre], [apellido], [fechaNacimiento], [mail], [nombreUsuario])
    VALUES (1, 20111222, N'Laura', N'Gómez', '1980-05-10', N'laura@example.org', N'lgomez')
INSERT INTO [dbo].[Persona] ([codTipoDocumento], [nroDocumento], [nombre], [apellido], [fechaNacimiento], [mail], [nombreUsuario])
    VALUES (1, 20333444, N'Marcos', N'Pérez', '1975-01-20', N'marcos@example.org', N'mperez')
INSERT INTO [dbo].[Persona] ([codTipoDocumento], [nroDocumento], [nombre], [apellido], [fechaNacimiento], [mail], [nombreUsuario])
    VALUES (1, 20555666, N'Carla', N'Díaz', '1990-07-07', N'carla@example.org', N'cambio')
INSERT INTO [dbo].[Persona] ([codTipoDocumento], [nroDocumento], [nombre], [apellido], [fechaNacimiento])
    VALUES (1, 30555666, N'Sofía', N'Ruiz', '2005-03-15')
INSERT INTO [dbo].[Persona] ([codTipoDocumento], [nroDocumento], [nombre], [apellido], [fechaNacimiento])
    VALUES (1, 30777888, N'Tomás', N'Vera', '2006-11-02')
GO
INSERT INTO [dbo].[Profesor] ([idProfesor], [codTipoDocumento], [nroDocumento], [idEstado], [fechaAlta]) VALUES (1, 1, 20111222, 1, '2015-03-01')
INSERT INTO [dbo].[Profesor] ([idProfesor], [codTipoDocumento], [nroDocumento], [idEstado], [fechaAlta]) VALUES (2, 1, 20333444, 1, '2018-03-01')
SET IDENTITY_INSERT [dbo].[Alumno] ON
INSERT INTO [dbo].[Alumno] ([idAlumno], [codTipoDocumento], [nroDocumento], [fechaAlta], [idEstado]) VALUES (1, 1, 30555666, '2024-03-01', 1)
INSERT INTO [dbo].[Alumno] ([idAlumno], [codTipoDocumento], [nroDocumento], [fechaAlta], [idEstado]) VALUES (2, 1, 30777888, '2024-03-01', 1)
SET IDENTITY_INSERT [dbo].[Alumno] OFF
GO
SET IDENTITY_INSERT [dbo].[Disciplina] ON
INSERT INTO [dbo].[Disciplina] ([codDisciplina], [nombre], [descripcion], [idEstado]) VALUES (1, N'Danza clásica', N'Ballet', 1)
SET IDENTITY_INSERT [dbo].[Disciplina] OFF
SET IDENTITY_INSERT [dbo].[Catedra] ON
INSERT INTO [dbo].[Catedra] ([codCatedra], [denominacion], [idEstado], [codDisciplina]) VALUES (1, N'Ballet I', 1, 1)
SET IDENTITY_INSERT [dbo].[Catedra] OFF
SET IDENTITY_INSERT [dbo].[Curso] ON
INSERT INTO [dbo].[Curso] ([codCurso], [codDisciplina], [codCatedra], [nombre], [año], [cupo], [idEstado], [idProfesor]) VALUES (1, 1, 1, N'Ballet inicial', 2026, 20, 1, 1)
INSERT INTO [dbo].[Curso] ([codCurso], [codDisciplina], [codCatedra], [nombre], [año], [cupo], [idEstado], [idProfesor]) VALUES (2, 1, 1, N'Ballet de verano', 2025, 15, 2, 1)
INSERT INTO [dbo].[Curso] ([codCurso], [codDisciplina], [codCatedra], [nombre], [año], [cupo], [idEstado], [idProfesor]) VALUES (3, 1, 1, N'Ballet avanzado', 2026, 10, 1, 2)
SET IDENTITY_INSERT [dbo].[Curso] OFF
INSERT INTO [dbo].[AlumnoXCurso] ([idAlumno], [idCurso]) VALUES (1, 1)
INSERT INTO [dbo].[AlumnoXCurso] ([idAlumno], [idCurso]) VALUES (2, 3)
GO
SET IDENTITY_INSERT [dbo].[Evaluacion] ON
INSERT INTO [dbo].[Evaluacion] ([idEvaluacion], [fechaInicio], [idTipoEvaluacion], [idCurso]) VALUES (1, '2026-06-01', 1, 1)
INSERT INTO [dbo].[Evaluacion] ([idEvaluacion], [fechaInicio], [idTipoEvaluacion], [idCurso]) VALUES (2, '2026-07-01', 3, 3)
SET IDENTITY_INSERT [dbo].[Evaluacion] OFF
INSERT INTO [dbo].[DetalleEvaluacion] ([fecha], [calificacion], [observaciones], [idEvaluacion], [idAlumno]) VALUES ('2026-06-01', 8, N'Muy buena postura', 1, 1)
INSERT INTO [dbo].[DetalleEvaluacion] ([fecha], [calificacion], [observaciones], [idEvaluacion], [idAlumno]) VALUES ('2026-06-01', 6, N'Practicar giros', 1, 2)
INSERT INTO [dbo].[DetalleEvaluacion] ([fecha], [calificacion], [observaciones], [idEvaluacion], [idAlumno]) VALUES ('2026-07-01', 7, N'Para borrar', 2, 2)
GO
SET IDENTITY_INSERT [dbo].[GrupoBaile] ON
INSERT INTO [dbo].[GrupoBaile] ([idGrupoBaile], [nombre], [descripcion], [idEstado]) VALUES (1, N'Compañía juvenil', N'Grupo de muestras', 1)
INSERT INTO [dbo].[GrupoBaile] ([idGrupoBaile], [nombre], [descripcion], [idEstado]) VALUES (2, N'Grupo de tango', N'Milongas', 1)
SET IDENTITY_INSERT [dbo].[GrupoBaile] OFF
INSERT INTO [dbo].[DetalleGrupoBaile] ([idGrupoBaile], [año], [cupo], [idProfesor], [fechaInicio], [idEstado]) VALUES (1, 2026, 25, 1, '2026-03-10', 1)
INSERT INTO [dbo].[DetalleGrupoBaile] ([idGrupoBaile], [año], [cupo], [idProfesor], [fechaInicio], [idEstado]) VALUES (1, 2025, 20, 1, '2025-03-10', 2)
INSERT INTO [dbo].[DetalleGrupoBaile] ([idGrupoBaile], [año], [cupo], [idProfesor], [fechaInicio], [idEstado]) VALUES (2, 2026, 30, 2, '2026-04-01', 1)
GO
