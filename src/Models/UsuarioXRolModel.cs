/*
 * Holds validation and display metadata for linking a user name of at most 30 characters to a
 * required role id.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    [MetadataType(typeof(UsuarioXRolModel))]
    public class UsuarioXRolModel
    {
        [DisplayName("NombreUsuario")]
        [StringLength(30)]
        public string nombreUsuario { get; set; }
        [DisplayName("Rol")]
        [Required]
        public string idRol { get; set; }
    }
   
}
