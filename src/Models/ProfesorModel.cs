/*
 * Holds a teacher's code and start date, with Spanish display labels for views.
 */
using System;
using System.ComponentModel;
using System.Web;

namespace WelraLia.Models
{
    public class ProfesorModel
    {
        [DisplayName("Código")]
        public string idProfesor { get; set; }
        [DisplayName("Fecha Alta")]
        public DateTime fechaAlta { get; set; }
    }

}
