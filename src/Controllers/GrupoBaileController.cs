/*
 * Handles listing, viewing, creating, editing and deleting dance groups. Each action creates its
 * own GrupoBaileService and passes the service's result to a view. GET actions render forms or
 * confirmation pages, and the matching [HttpPost] overloads carry out the change. A lookup by id
 * that returns null renders the Error view instead of the entity view.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;

namespace WelraLia.Controllers
{
    public class GrupoBaileController : Controller
    {
        //
        // GET: /GrupoBaile/

        public ActionResult Index(string name)
        {
            GrupoBaileService service = new GrupoBaileService();
            List<GrupoBaile> grupos;
            // A null or empty name lists every group, and any other text narrows the list through
            // GetByName.
            if (string.IsNullOrEmpty(name))
                grupos = service.GetGruposBaile();
            else
                grupos = service.GetByName(name);
            return View(grupos);
        }
        //
        // GET: /GrupoBaile/Details/1

        public ActionResult Details(int id)
        {
            GrupoBaileService service = new GrupoBaileService();

            GrupoBaile grupo = service.GetById(id);

            if (grupo != null)
                return View(grupo);
            else
                return View("Error");
        }

        //
        // GET: /GrupoBaile/Create
        public ActionResult Create()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Create(GrupoBaile grupo, string confirmar)
        {
            // Validity comes from model binding of the posted form. When it fails, the same form
            // is shown again with the entered values so the user can correct them.
            if (ModelState.IsValid)
            {
                GrupoBaileService service = new GrupoBaileService();
                service.Create(grupo);
                return View("ConfirmationMessage", grupo);
            }
            else
                return View(grupo);
        }


        //
        // GET: /GrupoBaile/Edit/5
        public ActionResult Edit(int id)
        {

            GrupoBaileService service = new GrupoBaileService();

            GrupoBaile grupo = service.GetById(id);
            if (grupo != null)
                return View(grupo);
            else
                return View("Error");
        }

        //
        // POST: /GrupoBaile/Edit/5
        [HttpPost]
        public ActionResult Edit(int id, GrupoBaile grupo)
        {
            GrupoBaileService service = new GrupoBaileService();
            service.Edit(grupo);
            return RedirectToAction("Index");
        }

        //
        // GET: /GrupoBaile/Delete/5
        public ActionResult Delete(int id)
        {
            GrupoBaileService service = new GrupoBaileService();

            GrupoBaile grupo = service.GetById(id);
            // When the id is unknown, the message is cast to object so MVC picks the
            // View(viewName, model) overload rather than treating the string as a master page
            // name.
            if (grupo != null) {
                return View(grupo);
            }
            else
                return View("Error", (object)"El código del grupo de baile que desea eliminar no existe.");
        }
        //
        // POST: /GrupoBaile/Delete/5
        [HttpPost]
        public ActionResult Delete(int id, string confirmar)
        {

            // The confirmar parameter gives this overload a signature different from the GET
            // Delete(int id). The group is read again by id so the deletion acts on the stored
            // record.
            GrupoBaileService service = new GrupoBaileService();
            GrupoBaile grupo = service.GetById(id);
            if (grupo != null)
            {
                service.Delete(grupo);
                return View("Deleted");
            }
            else
                return View("Error");
        }

        public ActionResult IndexProfesor()
        {
            GrupoBaileService servicegrupos = new GrupoBaileService();
            List<DetalleGrupoBaile> lista = servicegrupos.GetGruposProfesor();
            return View(lista);
        }

        public ActionResult DetailsProfesor(int id)
        {
            return View("Error");
        }
    }
}
