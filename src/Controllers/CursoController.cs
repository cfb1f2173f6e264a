/*
 * Serves the course (Curso) pages: listing, details, create, edit and delete, plus views for a
 * teacher's courses and for a student's grades. Each action creates its own CursoService, and
 * HorarioCursoService when creating, and passes entities or view models to views. Dropdown data
 * goes through ViewData, built by two FillDropDownList overloads that the Create actions call
 * together. Missing records lead to the "Error" view. Successful writes redirect to Index, except
 * delete, which renders "Deleted".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;
using System.Web.Security;

namespace WelraLia.Controllers
{
    public class CursoController : Controller
    {
        /// <summary>
        /// Builds the discipline, chair and teacher lists from a new data context, pre-selecting
        /// the given keys. A default of 0 selects only a row whose key is 0, and null selects
        /// nothing. "Persona.nombre" is a property path, so each teacher is shown by the nombre of
        /// its related Persona.
        /// </summary>
        public void FillDropDownList(int? codDisciplina = 0, int? codCatedra = 0, int? idProfesor = 0)
        {
            WelraLiaDataContext db = new WelraLiaDataContext();

            SelectList selectDisciplinas = new SelectList(db.Disciplina, "codDisciplina", "nombre", codDisciplina);
            SelectList selectCatedras = new SelectList(db.Catedra, "codCatedra", "denominacion", codCatedra);
            SelectList selectProfesores = new SelectList(db.Profesor, "idProfesor", "Persona.nombre", idProfesor);

            // The views get these lists only under these ViewData keys, so renaming a key here
            // breaks the matching dropdown.
            ViewData["Disciplinas"] = selectDisciplinas;
            ViewData["Catedras"] = selectCatedras;
            ViewData["Profesores"] = selectProfesores;

        }

        /// <summary>
        /// Builds the fixed day and hour lists for course schedules; it reads no database and takes
        /// no selection.
        /// </summary>
        public void FillDropDownList()
        {

            // Values are the strings "1".."7", Domingo through Sàbado. The selected value 1 is an
            // int, but SelectList compares text forms, so "1" (Domingo) starts selected.
            SelectList selectDias = new SelectList(new[]{
                    new { ID = "1", Name = "Domingo" },
                    new { ID = "2", Name = "Lunes" },
                    new { ID = "3", Name = "Martes"},
                    new { ID = "4", Name = "Miércoles"},
                    new { ID = "5", Name = "Jueves"},
                    new { ID = "6", Name = "Viernes"},
                    new { ID = "7", Name = "Sàbado"}

            },"ID", "Name", 1);

            // ID n stands for hour (n + 7) mod 24, so ID 1 is 08:00, ID 10 is 17:00 and ID 17
            // wraps to 00:00. "1" (08:00) starts selected.
            SelectList selectHsInicio = new SelectList(new[]{
                    new { ID = "1", Name = "08:00" },
                    new { ID = "2", Name = "09:00" },
                    new { ID = "3", Name = "10:00"},
                    new { ID = "4", Name = "11:00"},
                    new { ID = "5", Name = "12:00"},
                    new { ID = "6", Name = "13:00"},
                    new { ID = "7", Name = "14:00"},
                    new { ID = "8", Name = "15:00"},
                    new { ID = "9", Name = "16:00"},
                    new { ID = "10", Name = "17:00"},
                    new { ID = "11", Name = "18:00"},
                    new { ID = "12", Name = "19:00"},
                    new { ID = "13", Name = "20:00"},
                    new { ID = "14", Name = "21:00"},
                    new { ID = "15", Name = "22:00"},
                    new { ID = "16", Name = "23:00"},
                    new { ID = "17", Name = "00:00"}

            }, "ID", "Name", 1);

            // Same 17 entries and default as the start-hour list, kept as a separate SelectList so
            // each dropdown has its own instance.
            SelectList selectHsFin = new SelectList(new[]{
                    new { ID = "1", Name = "08:00" },
                    new { ID = "2", Name = "09:00" },
                    new { ID = "3", Name = "10:00"},
                    new { ID = "4", Name = "11:00"},
                    new { ID = "5", Name = "12:00"},
                    new { ID = "6", Name = "13:00"},
                    new { ID = "7", Name = "14:00"},
                    new { ID = "8", Name = "15:00"},
                    new { ID = "9", Name = "16:00"},
                    new { ID = "10", Name = "17:00"},
                    new { ID = "11", Name = "18:00"},
                    new { ID = "12", Name = "19:00"},
                    new { ID = "13", Name = "20:00"},
                    new { ID = "14", Name = "21:00"},
                    new { ID = "15", Name = "22:00"},
                    new { ID = "16", Name = "23:00"},
                    new { ID = "17", Name = "00:00"}

            }, "ID", "Name", 1);

            ViewData["listDias"] = selectDias;
            ViewData["listHsInicio"] = selectHsInicio;
            ViewData["listHsFin"] = selectHsFin;
        }
        
        public ActionResult Index()
        {
            CursoService curso = new CursoService();
            List<Curso> cursos = curso.GetCursos();

            return View(cursos);
        }

        public ActionResult Details(int id)
        {
            CursoService serv = new CursoService();
            Curso curso = serv.GetById(id);

            if (curso != null)
            {
                return View(curso);
            }
            else
            {
                return View("Error");
            }
        }

        /// <summary>
        /// Both overloads are needed: the first fills the entity lists, using optional query values
        /// as preselection, and the second fills the day and hour lists.
        /// </summary>
        public ActionResult Create(int? disciplina, int? catedra, int? profesor)
        {
            FillDropDownList(disciplina, catedra, profesor);
            FillDropDownList();
            return View();
        } 

        [HttpPost]
        
        public ActionResult Create(Curso curso, List<HorarioCurso> horarios)
        {
            
            // Schedule rows are written only after the course passes model binding validation.
            if (ModelState.IsValid)
            {
                CursoService serv = new CursoService();
                HorarioCursoService serv2 = new HorarioCursoService();

                // Runs before the loop so that each schedule is tagged with curso.codCurso as it
                // stands after the course is created.
                serv.Create(curso);

                // A post with no schedule fields binds horarios as null, so an empty list is used
                // and the course is saved without schedules.
                foreach (HorarioCurso h in horarios ?? new List<HorarioCurso>())
                {
                    h.codCurso = curso.codCurso;
                    serv2.Create(h);
                }

                return RedirectToAction("Index");
            }
            // ViewData does not survive the post, so the lists are rebuilt, pre-selected with the
            // submitted values, before the form is shown again.
            FillDropDownList(curso.codDisciplina, curso.codCatedra, curso.idProfesor);
            FillDropDownList();
            return View(curso);    
            
        }

        public ActionResult Edit(int id)
        {
            CursoService serv = new CursoService();
            Curso curso = serv.GetById(id);

            if (curso != null)
            {
                // Only the entity lists are filled here, pre-selected with the course's current
                // disciplina, catedra and profesor.
                FillDropDownList(curso.codDisciplina, curso.codCatedra, curso.idProfesor);
                return View(curso);
            }
            else
            {
                return View("Error");
            }
        }

        [HttpPost]
        public ActionResult Edit(int id, Curso curso)
        {
            CursoService serv = new CursoService();

            // The bound course goes straight to CursoService.Edit, and the user is then sent back
            // to the list.
            serv.Edit(curso);

            return RedirectToAction("Index");
        }

        public ActionResult Delete(int id)
        {
            CursoService serv = new CursoService();
            Curso curso = serv.GetById(id);


            if (curso != null)
            {
                return View(curso);
            }
            else
            {
                // The cast selects the View(viewName, model) overload, so the message becomes the
                // Error view's model instead of being read as a master page name.
                return View("Error", (object)"El código del curso que desea eliminar no existe.");
            }


        }

        [HttpPost]
        public ActionResult Delete(int id, string confirmar)
        {
            CursoService serv = new CursoService();
            Curso curso = serv.GetById(id);

            if (curso != null)
            {

                // The course is looked up again by id before deleting, so an id that no longer
                // exists shows "Error" instead.
                serv.Delete(curso);
                return View("Deleted");

            }
            else
            {
                return View("Error");
            }
        }

        public ActionResult IndexProfesor()
        {
            CursoService curso = new CursoService();
            List<Curso> cursos = curso.GetCursosProfesor();

            return View(cursos);
        }

        public ActionResult DetailsProfesor(int id)
        {
            CursoService serv = new CursoService();
            // CursoProfesorModel wraps the course for the view. The enrolled students travel
            // separately in ViewData["Alumnos"], fetched with the same id.
            CursoProfesorModel curso = new CursoProfesorModel();
            Curso cursoDetalle = serv.GetById(id);
            
            curso.curso = cursoDetalle;

            List<AlumnoPersonaModel> alumnos = serv.GetAlumnosXCurso(id);

            ViewData["Alumnos"] = alumnos;

            if (cursoDetalle != null)
            {
                return View(curso);
            }
            else
            {
                return View("Error");
            }
        }
        
        /// <summary>
        /// The same id feeds both lookups: the grade rows (DetalleEvaluacion) placed in
        /// ViewData["Notas"] and the AlumnoPersonaModel used as the view model.
        /// </summary>
        public ActionResult DetailsAlumno(int id)
        {
            CursoService serv = new CursoService();
            List<DetalleEvaluacion> notas = serv.GetAlumnosXCalificacion(id);

            ViewData["Notas"] = notas;

            AlumnoPersonaModel alumno = serv.GetAlumno(id);

            // Only the student lookup decides between the details view and "Error"; the grades are
            // in ViewData either way.
            if (alumno != null)
            {
                return View(alumno);
            }
            else
            {
                return View("Error");
            }
        }
    }
}
