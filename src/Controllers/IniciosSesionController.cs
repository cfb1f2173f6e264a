/*
 * Renders a start page for each role. On POST from the alumno, profesor or secretario pages, it
 * turns a selected role id into a redirect to that role's start page. The three POST actions share
 * the same steps: parse RolModel.idRol, ask RolService for the role name, and map that name
 * through a switch. Coordinador leads to the Disciplina controller, the other known roles lead to
 * an action of this controller, and anything else leads to Home/Index.
 */
using System;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;
namespace WelraLia.Controllers
{
    public class IniciosSesionController : Controller
    {
        //
        // GET: /IniciosSesion/

        public ActionResult IndexAdmin()
        {
            return View();
        }

        public ActionResult IndexAlumno2()
        {
            return View();
        }

        public ActionResult IndexProfesor()
        {
            return View();
        }

        public ActionResult IndexSecretario()
        {
            return View();
        }

        public ActionResult IndexUtilero()
        {
            return View();
        }

        [HttpPost]
        public ActionResult IndexAlumno2(RolModel model)
        {
            ActionResult resultado = RedirectToAction("Index", "Home");

            RolService rs = new RolService();
            // int.Parse throws a FormatException when idRol is not a whole number and an
            // ArgumentNullException when it is null, so such a post never reaches the switch.
            int id = int.Parse(model.idRol);
            string rol = rs.GetById(id);
            // Matching is exact and case-sensitive, and a null or unknown role name falls to the
            // default branch. For example, if RolService returns "Profesor" for id 3, the user is
            // sent to IndexProfesor.
            switch (rol)
            {
                case "Coordinador": resultado = RedirectToAction("Index", "Disciplina"); break;
                case "Secretario": resultado = RedirectToAction("IndexSecretario", "IniciosSesion"); break;
                case "Administrador": resultado = RedirectToAction("IndexAdmin", "IniciosSesion"); break;
                case "Utilero": resultado = RedirectToAction("IndexUtilero", "IniciosSesion"); break;
                case "Profesor": resultado = RedirectToAction("IndexProfesor", "IniciosSesion"); break;
                case "Alumno": resultado = RedirectToAction("IndexAlumno2", "IniciosSesion"); break;
                default: resultado = RedirectToAction("Index", "Home"); break;
            }

            return resultado;
        }

        [HttpPost]
        public ActionResult IndexProfesor(RolModel model)
        {
            ActionResult resultado = RedirectToAction("Index", "Home");

            RolService rs = new RolService();
            // Same parse rules as in IndexAlumno2: a non-numeric or missing idRol throws before
            // any lookup.
            int id = int.Parse(model.idRol);
            string rol = rs.GetById(id);

            // Same table as the other two POST actions. A role added to only one switch is
            // reachable only from the page whose action lists it.
            switch (rol)
            {
                case "Coordinador": resultado = RedirectToAction("Index", "Disciplina"); break;
                case "Secretario": resultado = RedirectToAction("IndexSecretario", "IniciosSesion"); break;
                case "Administrador": resultado = RedirectToAction("IndexAdmin", "IniciosSesion"); break;
                case "Utilero": resultado = RedirectToAction("IndexUtilero", "IniciosSesion"); break;
                case "Profesor": resultado = RedirectToAction("IndexProfesor", "IniciosSesion"); break;
                case "Alumno": resultado = RedirectToAction("IndexAlumno2", "IniciosSesion"); break;
                default: resultado = RedirectToAction("Index", "Home"); break;
            }

            return resultado;
        }

        [HttpPost]
        public ActionResult IndexSecretario(RolModel model)
        {
            ActionResult resultado = RedirectToAction("Index", "Home");

            RolService rs = new RolService();
            int id = int.Parse(model.idRol);
            string rol = rs.GetById(id);
            // Same role table again, so the page the form was posted from does not change where a
            // given role lands.
            switch (rol)
            {
                case "Coordinador": resultado = RedirectToAction("Index", "Disciplina"); break;
                case "Secretario": resultado = RedirectToAction("IndexSecretario", "IniciosSesion"); break;
                case "Administrador": resultado = RedirectToAction("IndexAdmin", "IniciosSesion"); break;
                case "Utilero": resultado = RedirectToAction("IndexUtilero", "IniciosSesion"); break;
                case "Profesor": resultado = RedirectToAction("IndexProfesor", "IniciosSesion"); break;
                case "Alumno": resultado = RedirectToAction("IndexAlumno2", "IniciosSesion"); break;
                default: resultado = RedirectToAction("Index", "Home"); break;
            }

            return resultado;
        }

    }
}
