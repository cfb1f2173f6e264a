/*
 * Looks up display names through its own data context. GetNombre joins the matching Persona's
 * nombre and apellido with a space, or returns the username unchanged when no Persona matches.
 */
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class UsuarioService
    {
        WelraLiaDataContext db;
        RolService rolService;
        public UsuarioService()
        {
            db = new WelraLiaDataContext();
            rolService = new RolService();
        }

        public string GetNombre(string username)
        {
            Persona persona = db.Personas.FirstOrDefault(x => x.nombreUsuario == username);

            return persona != null ? persona.nombre + " " + persona.apellido : username;
        }
    }
}
