-- Rows the code relies on: the roles the controllers switch on by name, the states
-- (1 active, 2 removed) and the kinds of evaluation.
INSERT INTO [dbo].[Rol] ([nombre]) VALUES (N'Coordinador')
INSERT INTO [dbo].[Rol] ([nombre]) VALUES (N'Secretario')
INSERT INTO [dbo].[Rol] ([nombre]) VALUES (N'Administrador')
INSERT INTO [dbo].[Rol] ([nombre]) VALUES (N'Utilero')
INSERT INTO [dbo].[Rol] ([nombre]) VALUES (N'Profesor')
INSERT INTO [dbo].[Rol] ([nombre]) VALUES (N'Alumno')
GO
INSERT INTO [dbo].[Estado] ([descripcion]) VALUES (N'Activo')
INSERT INTO [dbo].[Estado] ([descripcion]) VALUES (N'Baja')
GO
INSERT INTO [dbo].[TipoEvaluacion] ([descripcion]) VALUES (N'Parcial')
INSERT INTO [dbo].[TipoEvaluacion] ([descripcion]) VALUES (N'Final')
INSERT INTO [dbo].[TipoEvaluacion] ([descripcion]) VALUES (N'Muestra')
GO
