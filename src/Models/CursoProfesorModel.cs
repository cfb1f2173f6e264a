/*
 * Bundles a course, its schedule and a list of AlumnoPersonaModel entries into one view model.
 */
using System.Collections.Generic;
using System.Web;

namespace WelraLia.Models
{
    public class CursoProfesorModel
    {
        public Curso curso { get; set; }
        public HorarioCurso horario { get; set; }
        public List<AlumnoPersonaModel> alumnopersona { get; set; }

    }
}
