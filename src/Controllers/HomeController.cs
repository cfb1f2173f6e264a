/*
 * Serves the site's static pages: each action returns the view named after it, and only Index
 * passes data, a welcome message in ViewData.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace WelraLia.Controllers
{
    /// <summary>
    /// With custom errors on, an unhandled exception from any action renders the shared Error view.
    /// </summary>
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewData["Message"] = "Welcome to ASP.NET MVC!";

            return View();
        }

        public ActionResult Nosotros()
        {
            return View();
        }

        public ActionResult Historia()
        {
            return View();
        }

        public ActionResult Actividades()
        {
            return View();
        }

        public ActionResult Institucion()
        {
            return View();
        }

        public ActionResult Galeria()
        {
            return View();
        }

        public ActionResult Contacto()
        {
            return View();
        }
        
    }
}
