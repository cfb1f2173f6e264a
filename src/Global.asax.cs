/*
 * Starts the MVC application by registering areas and the default route. After each request is
 * authenticated, it replaces the user with a GenericPrincipal whose roles come from the
 * forms-authentication ticket. The roles are read from the ticket's UserData as a comma-separated
 * list, so role checks such as User.IsInRole see them.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;

namespace WelraLia
{
    // Note: For instructions on enabling IIS6 or IIS7 classic mode, 
    // visit http://go.microsoft.com/?LinkId=9394801

    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handlers bypass MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // "/Catedra/Edit/5" maps to CatedraController.Edit with id 5, and "/" falls back to
            // Home/Index.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );
        }





        /// <summary>
        /// Runs after forms authentication has set Context.User. If the auth cookie is missing or
        /// its value is empty, the user is left as it was.
        /// </summary>
        protected void Application_PostAuthenticateRequest(object sender, EventArgs e)
        {
            // Change the following to the cookie name you are using to store 
            // the security information in.
            HttpCookie authenticationCookie = HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName];
            if (authenticationCookie != null)
            {
                string encryptedTicket = authenticationCookie.Value;

                // .Value should equal a non-empty string if the 
                // forms-authentication cookie had been set. 

                if (!string.IsNullOrEmpty(encryptedTicket))
                {
                    FormsAuthenticationTicket Ticket;

                    // The encrypted ticket is decrypted and used to create a 
                    // FormsAuthenticationTicket object which stores the user's 
                    // name and role defined in the UserData property. 
                    Ticket = FormsAuthentication.Decrypt(encryptedTicket);

                    // The cast assumes forms authentication already set a FormsIdentity for this
                    // request; any other identity type throws here.
                    System.Web.Security.FormsIdentity identity = (System.Web.Security.FormsIdentity)Context.User.Identity;
                    // "Profesor,,Alumno" gives {"Profesor", "Alumno"}, because empty entries are
                    // dropped.
                    String[] roles = Ticket.UserData.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    System.Security.Principal.GenericPrincipal myPrincipal = new System.Security.Principal.GenericPrincipal(identity, roles);
                    // The roles last only for this request, since the principal is rebuilt from
                    // the cookie on every request.
                    System.Web.HttpContext.Current.User = myPrincipal;

                }
            }
        }


    }
}
