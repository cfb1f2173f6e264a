/*
 * Signs users in and out through ASP.NET forms authentication. It keeps the display name in
 * session under nombreUsuario, which both sign-in overloads set and SignOut removes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;

namespace WelraLia.Models
{
    public class FormService : IFormsAuthenticationService
    {
        // The ticket's UserData carries the roles joined by commas, as
        // Application_PostAuthenticateRequest reads them back.
        public void SignIn(string userName, string nombre, List<String> roles)
        {
            // The ticket expires the configured forms timeout after now and is not persistent. The
            // cookie gets no Expires, so it lasts only for the browser session.
            FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, userName, DateTime.Now,
                DateTime.Now.Add(FormsAuthentication.Timeout), false, String.Join(",", roles.ToArray()));
            // The cookie's name and path come from the forms configuration, so the forms module
            // finds and decrypts it on later requests.
            HttpCookie cookie = new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket));
            cookie.Path = FormsAuthentication.FormsCookiePath;
            HttpContext.Current.Response.Cookies.Add(cookie);
            HttpContext.Current.Session["nombreUsuario"] = nombre;
        }

        public void SignIn(string userName, bool createPersistentCookie)
        {
            if (String.IsNullOrEmpty(userName)) throw new ArgumentException("Value cannot be null or empty.", "userName");

            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
            // This overload stores the login name itself as the display name.
            HttpContext.Current.Session["nombreUsuario"] = userName;
        }

        public void SignOut()
        {
            FormsAuthentication.SignOut();
            HttpContext.Current.Session.Remove("nombreUsuario");
        }
    }
}
