/*
 * Lists, shows, creates, edits and deletes Catedra records, creating a new CatedraService in each
 * action. Every view that shows a Catedra form first calls FillDropDownList with the current
 * discipline code, because the form needs the Disciplina drop-down. Creating a Catedra also
 * attaches one Coreografia for each non-empty name in the posted coreos array before the service
 * saves it. Delete shows a confirmation page on GET and removes the record on POST.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;

namespace WelraLia.Controllers
{
    public class CatedraController : Controller
    {

        /// <summary>
        /// Puts a SelectList of every Disciplina into ViewData["Disciplinas"], using codDisciplina
        /// as the value and nombre as the text, with the given code preselected.
        /// </summary>
        public void FillDropDownList(int? codDisciplina = 0)
        {
            WelraLiaDataContext db = new WelraLiaDataContext();
            var disciplinasQuery = new SelectList(db.Disciplina, "codDisciplina", "nombre", codDisciplina);
            ViewData["Disciplinas"] = disciplinasQuery;
        }

        //
        // GET: /Catedra/


        public ActionResult Index(string denominacion)
        {
            CatedraService service = new CatedraService();
            List<Catedra> catedras;
            // A null or empty filter lists every Catedra; any other value is filtered by
            // denominacion through the service.
            if (string.IsNullOrEmpty(denominacion))
                catedras = service.GetCatedras();
            else
                catedras = service.GetByDenominacion(denominacion);
            
            return View(catedras);
        }

        //
        // GET: /Catedra/Details/5

        public ActionResult Details(int id)
        {
            CatedraService service = new CatedraService();
            Catedra catedra = service.GetById(id);
            // An unknown id shows the shared Error view.
            if (catedra != null)
            {
                FillDropDownList(catedra.codDisciplina);
                return View(catedra);
            }
            return View("Error");
        }



        /// <summary>
        /// The optional disciplina lets a link preselect a discipline; null leaves none selected.
        /// </summary>
        public ActionResult Create(int? disciplina)
        {
            FillDropDownList(disciplina);
            return View();
        }

        [HttpPost]
        public ActionResult Create(Catedra catedra, string[] coreos)
        {
            if (ModelState.IsValid)
            {
                // A missing coreos array is treated as empty, so a Catedra can be created with no
                // Coreografia. Blank entries are skipped: {"Vals", "", "Tango"} adds two.
                foreach (string curso in coreos ?? new string[0])
                {
                    if (!String.IsNullOrEmpty(curso))
                        catedra.Coreografia.Add(new Coreografia { nombre = curso });
                }
                CatedraService service = new CatedraService();
                service.Create(catedra);

                return RedirectToAction("Index");
            }
            else
            {
                // The drop-down is refilled on invalid input because ViewData does not carry over
                // from the GET request.
                FillDropDownList(catedra.codDisciplina);
                return View(catedra);
            }
        }

        //
        // GET: /Catedra/Edit/5
        public ActionResult Edit(int id)
        {
            CatedraService service = new CatedraService();
            Catedra catedra = service.GetById(id);
            if (catedra != null)
            {
                FillDropDownList(catedra.codDisciplina);
                return View(catedra);
            }
                return View("Error");
        }

        //
        // POST: /Catedra/Edit/5
        [HttpPost]
        public ActionResult Edit(int id, Catedra catedra)
        {
            CatedraService service = new CatedraService();
            service.Edit(catedra);
            return RedirectToAction("Index");
        }





        //
        // GET: /Catedra/Delete/5
        public ActionResult Delete(int id)
        {
            CatedraService service = new CatedraService();
            Catedra catedra = service.GetById(id);
            if (catedra != null)
            {
                return View(catedra);
            }
            // The message is passed as the model. The object cast selects View(string, object), so
            // the text is not taken as a master page name.
            return View("Error", (object)"El código de la catedra que desea eliminar no existe.");
        }

        //
        // POST: /Catedra/Delete/5
        [HttpPost]
        public ActionResult Delete(int id, string confirmar)
        {
            // The record is fetched again on POST, so an id that no longer exists shows Error
            // instead of reaching service.Delete.
            CatedraService service = new CatedraService();
            Catedra catedra = service.GetById(id);
            if (catedra != null)
            {
                service.Delete(catedra);
                return View("Deleted");
            }
            return View("Error");
        }
    }
}
