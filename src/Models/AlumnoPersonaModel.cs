using System.ComponentModel;

namespace WelraLia.Models
{
    /// <summary>
    /// Row shape filled by CursoService's raw queries: the select aliases must match these
    /// property names.
    /// </summary>
    public class AlumnoPersonaModel
    {
        [DisplayName("Tipo Dni")]
        public int codTipoDocumento { get; set; }
        [DisplayName("Dni")]
        public int nroDocumento { get; set; }
        [DisplayName("Nombre")]
        public string nombre { get; set; }
        [DisplayName("Apellido")]
        public string apellido { get; set; }
        [DisplayName("Código")]
        public int idAlumno { get; set; }
    }
}
