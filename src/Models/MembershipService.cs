using System;
using System.Linq;

namespace WelraLia.Models
{
    public class MembershipService
    {
        private WelraLiaDataContext db;

        public Boolean IsUserValid(String username, String idRol, String password)
        {
            Boolean userValid = false;
            Usuario usuario = null;
            int codRol = Int32.Parse(idRol);

            db = new WelraLiaDataContext();

            usuario = db.Usuarios.FirstOrDefault(x => x.nombreUsuario == username);

            if (usuario != null)
            {
                IQueryable<UsuarioXRol> role = db.UsuarioXRols.Where(r => r.nombreUsuario == username).Where(r => r.idRol == codRol);
                if (role.Count() > 0 && usuario.contraseña.Trim().Equals(password))
                    userValid = true;
                
            }

            return userValid;          
        }
    }
}
