/*
 * Holds a sex code and its description, with DisplayName labels for views.
 */
using System.Web;
using System.ComponentModel;

namespace WelraLia.Models
{
    public class SexoModel
    {
        [DisplayName("Codigo")]
        public string idSexo { get; set; }
        [DisplayName("Descripcion")]
        public string descripcion { get; set; }
    }
}
