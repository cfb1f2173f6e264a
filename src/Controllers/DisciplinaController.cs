/*
 * Manages Disciplina records, creating a fresh DisciplinaService in each action, with views for
 * list, details, create, edit and delete. Create rejects a name that already exists exactly.
 * Delete shows a confirmation page on GET before the POST removes the record.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;

namespace WelraLia.Controllers
{
    public class DisciplinaController : Controller
    {

        public ActionResult Index(string name)
        {
            DisciplinaService service = new DisciplinaService();
            List<Disciplina> muestras;
            // A null or empty name lists every Disciplina; otherwise the list is filtered through
            // the service's GetByName.
            if (string.IsNullOrEmpty(name))
                muestras = service.GetDisciplinas();
            else
                muestras = service.GetByName(name);
            return View(muestras);
        }

        public ActionResult Details(int id)
        {
            DisciplinaService service = new DisciplinaService();
            Disciplina disciplina = service.GetById(id);
            if (disciplina != null)
                return View(disciplina);
            return View("Error");
        }

        //
        // GET: /Disciplina/Create
        public ActionResult Create()
        {
            return View();
        } 

        //
        // POST: /Disciplina/Create
        [HttpPost]
        public ActionResult Create(Disciplina disciplina, string confirmar)
        {
            if (ModelState.IsValid)
            {
                DisciplinaService service = new DisciplinaService();
                // Looks up an exact name match. If a Disciplina with the same nombre already
                // exists, the Error view is shown and nothing is inserted.
                Disciplina disci = service.GetByIdenticalName(disciplina.nombre);
                if(disci != null)
                return View("Error");
                
                service.Create(disciplina);
                // On success the Confirmation view shows the new record; there is no redirect.
                return View("Confirmation", disciplina);
            }
            // Invalid input redisplays the form with the posted values and their validation
            // messages.
            return View(disciplina);

        }


        //
        // GET: /Disciplina/Edit/5
        public ActionResult Edit(int id)
        {
            DisciplinaService service = new DisciplinaService();
            Disciplina disciplina = service.GetById(id);
            if (disciplina != null)
                return View(disciplina);
            // An id with no matching record shows the shared Error view instead of an empty form.
            return View("Error");
        }

        //
        // POST: /Disciplina/Edit/5
        [HttpPost]
        public ActionResult Edit(int id, Disciplina disciplina)
        {
            DisciplinaService service = new DisciplinaService();
            service.Edit(disciplina);
            return RedirectToAction("Index");
        }

        //
        // GET: /Disciplina/Delete/5
        public ActionResult Delete(int id)
        {
            DisciplinaService service = new DisciplinaService();
            Disciplina disciplina = service.GetById(id);
            if (disciplina != null)
            {
                return View(disciplina);
            }
            // The message is passed as the model. The object cast selects View(string, object), so
            // the text is not taken as a master page name.
            return View("Error", (object)"El código de la disciplina que desea eliminar no existe.");
        }

        //
        // POST: /Disciplina/Delete/5
        [HttpPost]
        public ActionResult Delete(int id, string confirmar)
        {
            DisciplinaService service = new DisciplinaService();
            // The record is fetched again on POST, so an id that no longer exists shows Error
            // instead of reaching service.Delete.
            Disciplina disciplina = service.GetById(id);
            if (disciplina != null)
            {
                service.Delete(disciplina);
                return View("Deleted");
            }
            return View("Error");

        }
    }
}
