/*
 * Returns every UsuarioXRol row whose nombreUsuario equals the given name, as a list that is empty
 * when the user has no roles.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class UsuarioXRolService
    {
        WelraLiaDataContext db;
        public UsuarioXRolService()
        {
            db = new WelraLiaDataContext();
        }
        public List<UsuarioXRol> GetRoles(string username)
        {
            List<UsuarioXRol> roles =
                db.UsuarioXRols.Where(x => x.nombreUsuario == username).ToList();
            return roles;
        }
    }
}
