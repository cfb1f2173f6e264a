/*
 * Runs course operations over one WelraLiaDataContext per service instance. Create, Edit and
 * Delete change tracked Curso entities and save them with SubmitChanges, and deleting only sets
 * the state to 2. The listings return courses in state 1. The remaining methods send SQL text
 * through ExecuteQuery and map each result column by its alias onto a member of the result type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class CursoService
    {
        /// <summary>
        /// Entities returned by GetById stay tracked by this context, which is why Edit and Delete
        /// only change properties and then call SubmitChanges on the same context.
        /// </summary>
        private WelraLiaDataContext db;

        public CursoService()
        {
            db = new WelraLiaDataContext();
        }

        public void Create(Curso curso)
        {
            // The caller's state is overwritten with 1; if the Estado reference has been assigned,
            // the idEstado setter throws instead. After SubmitChanges, curso.codCurso holds the
            // generated key.
            curso.idEstado = 1;
            db.Curso.InsertOnSubmit(curso);

            db.SubmitChanges();
        }

        //Edita un curso existente
        public void Edit(Curso curso)
        {
            // Only cupo and año are copied from the argument, so changes to its other fields are
            // not saved; an unknown codCurso makes GetById return null and the next line throws
            // NullReferenceException.
            Curso cursoEditado = this.GetById(curso.codCurso);

            cursoEditado.cupo = curso.cupo;
            cursoEditado.año = curso.año;

            db.SubmitChanges();
        }

        //Elimina un curso existente
        public void Delete(Curso curso)
        {
            Curso cursoBaja = this.GetById(curso.codCurso);
            // The row stays in the table with state 2, so it drops out of GetCursos and
            // GetCursosProfesor.
            cursoBaja.idEstado = 2;
            
            db.SubmitChanges();
        }

        public Curso GetById(int id)
        {
            // Returns null when no course has that key.
            return db.Curso.FirstOrDefault(x => x.codCurso == id);
        }

        //Metodo para obtener la lista de cursos
        public List<Curso> GetCursos()
        {
            var lista = db.Curso.Where(x => x.idEstado == 1).ToList();
            
            return lista;
        }

        public List<Curso> GetCursosProfesor()
        {
            // The signed-in user's name is matched against nombreUsuario; a user who is not a
            // teacher gets 0, so no courses.
            var username = HttpContext.Current.User.Identity.Name;
            // The {0} placeholder is sent as a query parameter; SingleOrDefault throws
            // InvalidOperationException if more than one Profesor row matches.
            int idprofesor = db.ExecuteQuery<int>(
                    @"SELECT p2.idProfesor 
               FROM Profesor as p2 
               WHERE p2.nroDocumento = (SELECT p1.nroDocumento FROM Persona as p1 WHERE p1.nombreUsuario = {0})",
                    username
                ).SingleOrDefault();

            var lista = db.Curso.Where(x => x.idEstado == 1 && x.idProfesor == idprofesor).ToList();

            return lista;
        }

        public List<AlumnoPersonaModel> GetAlumnosXCurso(int idCurso)
        {
            // Joins the course's enrolments to Alumno, and Alumno to Persona on document type and
            // number; each alias matches a member of AlumnoPersonaModel.
            var lista = db.ExecuteQuery<AlumnoPersonaModel>(
                 @"select p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p1.nombre as nombre, p1.apellido as apellido, a1.idAlumno as idAlumno 
               from AlumnoXCurso as ac1, Persona as p1, Alumno as a1
               where ac1.idCurso = " + idCurso + " and ac1.idAlumno = a1.idAlumno and p1.codTipoDocumento = a1.codTipoDocumento and p1.nroDocumento = a1.nroDocumento"
                ).ToList();

            return lista;
        }

        public List<DetalleEvaluacion> GetAlumnosXCalificacion(int idAlumno)
        {
            // Returns every evaluation detail of one student across all evaluations; observaciones
            // keeps its column name, which then has to match the member name.
            var lista = db.ExecuteQuery<DetalleEvaluacion>(
                 @"select de1.idDetalleEvaluacion as idDetalleEvaluacion, de1.idEvaluacion as idEvaluacion, de1.idAlumno as idAlumno, de1.fecha as fecha, de1.calificacion as calificacion, de1.observaciones
               from DetalleEvaluacion as de1
               where de1.idAlumno = " + idAlumno
                ).ToList();

            return lista;
        }

        //Recibe el codigo de la disciplina
        //Devuelve el nombre de la disciplina
        public string GetDisciplina(int idDisciplina)
        {
            // FirstOrDefault returns null when no Disciplina has that code.
            var nombre = db.ExecuteQuery<string>(
                @"select d1.nombre 
                   from Disciplina as d1
                   where d1.codDisciplina = " + idDisciplina
                ).FirstOrDefault();

            return nombre;
        }

        //Recibe el codigo de la catedra del curso
        //Devuelve el nombre de la catedra
        public string GetCatedra(int idCatedra)
        {
            // Returns the denominacion column, or null when no Catedra has that code.
            var nombre = db.ExecuteQuery<string>(
                @"select c1.denominacion 
                   from Catedra as c1
                   where c1.codCatedra = " + idCatedra
                ).FirstOrDefault();

            return nombre;
        }

        //Recibe el codigo de alumno
        public AlumnoPersonaModel GetAlumno(int idAlumno)
        {
            // Single throws when the student is missing or when the join yields more than one row.
            var lista = db.ExecuteQuery<AlumnoPersonaModel>(
                 @"select p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p1.nombre as nombre, p1.apellido as apellido, a1.idAlumno as idAlumno 
               from Persona as p1, Alumno as a1
               where a1.idAlumno = " + idAlumno + " and p1.codTipoDocumento = a1.codTipoDocumento and p1.nroDocumento = a1.nroDocumento"
                ).Single();

            return lista;
        }
    }
}
