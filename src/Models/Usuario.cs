/*
 * Attaches display and validation metadata to the Usuario entity through the nested buddy class.
 * Its attributes apply by property name, capping values at 30 characters and requiring a password.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    [MetadataType(typeof(Usuario.UsuarioModel))]
    public partial class Usuario 
    {
        private class UsuarioModel
        {
            [DisplayName("NombreUsuario")]
            [StringLength(30)]
            public string nombreUsuario { get; set; }

            [Required]
            [StringLength(30)]
            [DisplayName("Contraseña")]
            public string password { get; set; }
        }
    }
}
