/*
 * Holds one phone row, its number and type description, with display labels for views.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace WelraLia.Models
{
    public class TelefonoModel
    {
        [DisplayName("Número")]
        public string numero { get; set; }
        [DisplayName("Tipo")]
        public string tipo { get; set; }
    }
}
