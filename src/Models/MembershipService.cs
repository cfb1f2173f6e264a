/*
 * Checks and changes logins against the Usuario table and the role rows in UsuarioXRol. Every
 * public call except ChangePassword opens a fresh data context into the shared db field;
 * ChangePassword relies on ValidateUser having just set it.
 */
using System;
using System.Linq;
using System.Web.Security;

namespace WelraLia.Models
{
    public class MembershipService : IMembershipService
    {
        private WelraLiaDataContext db;

        public Boolean IsUserValid(String username, String idRol, String password)
        {
            Boolean userValid = false;
            Usuario usuario = null;
            // Throws FormatException if idRol is not an integer, before any database work.
            int codRol = Int32.Parse(idRol);

            db = new WelraLiaDataContext();

            usuario = db.Usuarios.FirstOrDefault(x => x.nombreUsuario == username);

            if (usuario != null)
            {
                IQueryable<UsuarioXRol> role = db.UsuarioXRols.Where(r => r.nombreUsuario == username).Where(r => r.idRol == codRol);
                // Valid only with a UsuarioXRol row for this exact user and role, and a stored
                // password that, once trimmed, equals the given one case-sensitively; for example
                // stored "abc " matches "abc".
                if (role.Count() > 0 && usuario.contraseña.Trim().Equals(password))
                    userValid = true;
                
            }

            return userValid;          
        }

        public int MinPasswordLength
        {
            get { return AccountValidation.MinPasswordLength; }
        }

        public bool ValidateUser(string userName, string password)
        {
            db = new WelraLiaDataContext();
            Usuario usuario = db.Usuarios.FirstOrDefault(x => x.nombreUsuario == userName);
            return usuario != null && usuario.contraseña.Trim().Equals(password);
        }

        public MembershipCreateStatus CreateUser(string userName, string password, string email)
        {
            db = new WelraLiaDataContext();
            // An existing name returns DuplicateUserName before anything is inserted.
            if (db.Usuarios.Any(x => x.nombreUsuario == userName))
                return MembershipCreateStatus.DuplicateUserName;

            db.Usuarios.InsertOnSubmit(new Usuario { nombreUsuario = userName, contraseña = password });
            db.SubmitChanges();
            return MembershipCreateStatus.Success;
        }

        public bool ChangePassword(string userName, string oldPassword, string newPassword)
        {
            if (!ValidateUser(userName, oldPassword))
                return false;

            // First cannot fail here because ValidateUser just found this user in the same
            // context.
            Usuario usuario = db.Usuarios.First(x => x.nombreUsuario == userName);
            usuario.contraseña = newPassword;
            db.SubmitChanges();
            return true;
        }
    }
}
