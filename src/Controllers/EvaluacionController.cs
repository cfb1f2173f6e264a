/*
 * Manages Evaluacion records, creating a fresh EvaluacionService in each action. Forms pick a
 * TipoEvaluacion from a drop-down that FillDropDownList puts into ViewData["Evaluaciones"].
 * Details also loads the evaluation's DetalleEvaluacion rows into ViewData["Calificaciones"] for
 * the view. Create ends on a Confirmation view, edit returns to the list, and delete asks for
 * confirmation before removing the record.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;

namespace WelraLia.Controllers
{
    public class EvaluacionController : Controller
    {
        //
        // GET: /Evaluacion/
        public void FillDropDownList(int? idTipoEvaluacion = 0)
        {
            // Lists every TipoEvaluacion, using idTipoEvaluacion as the value and descripcion as
            // the text, with the given id preselected.
            WelraLiaDataContext db = new WelraLiaDataContext();
            var tiposQuery = new SelectList(db.TipoEvaluacion, "idTipoEvaluacion", "descripcion", idTipoEvaluacion);
            ViewData["Evaluaciones"] = tiposQuery;
        }

        public ActionResult Index()
        {
            EvaluacionService service = new EvaluacionService();
            List<Evaluacion> evaluaciones = service.GetEvaluaciones();
            return View(evaluaciones);
        }
        public ActionResult Details(int id)
        {
            EvaluacionService service = new EvaluacionService();
            Evaluacion evaluacion = service.GetById(id);
            // The grade rows are queried by id whether or not the evaluation exists. When it does
            // not, the Error view is returned.
            List<DetalleEvaluacion> calificaciones = service.GetAlumnosXEvaluacion(id);
            ViewData["Calificaciones"] = calificaciones;
            if (evaluacion != null)
                return View(evaluacion);
            return View("Error");
        }

        /// <summary>
        /// The optional idTipoEvaluacion lets a link preselect the evaluation type; null leaves
        /// none selected.
        /// </summary>
        public ActionResult Create(int? idTipoEvaluacion)
        {
            FillDropDownList(idTipoEvaluacion);
            return View();
            
        }

        [HttpPost]
        public ActionResult Create(Evaluacion evaluacion, string confirmar)
        {
            if (ModelState.IsValid)
            {
                EvaluacionService service = new EvaluacionService();
                service.Create(evaluacion);
                // On success the Confirmation view shows the new evaluation; there is no redirect.
                return View("Confirmation", evaluacion);
            }
            else
            {
                // The type list is refilled with the posted type selected, because ViewData does
                // not carry over from the GET request.
                FillDropDownList(evaluacion.idTipoEvaluacion);
                return View(evaluacion);
            }


        }

        //
        // GET: /Evaluacion/Edit/5
        public ActionResult Edit(int id)
        {
            EvaluacionService service = new EvaluacionService();
            Evaluacion evaluacion = service.GetById(id);
            if (evaluacion != null)
            {
                // Preselects the evaluation's current type so the edit form opens showing it.
                FillDropDownList(evaluacion.idTipoEvaluacion);
                return View(evaluacion);
            }
            return View("Error");
  
        }

        //
        // POST: /Evaluacion/Edit/5

        [HttpPost]
        public ActionResult Edit(int id, Evaluacion evaluacion)
        {
            EvaluacionService service = new EvaluacionService();
            service.Edit(evaluacion);
            return RedirectToAction("Index");
        }

        //
        // GET: /Evaluacion/Delete/5
 
        public ActionResult Delete(int id)
        {
            EvaluacionService service = new EvaluacionService();
            Evaluacion evaluacion = service.GetById(id);
            if (evaluacion != null)
            {
                return View(evaluacion);
            }
            // The message is passed as the model. The object cast selects View(string, object), so
            // the text is not taken as a master page name.
            return View("Error", (object)"El código de la evaluación que desea eliminar no existe.");
        }

        //
        // POST: /Evaluacion/Delete/5
        [HttpPost]
        public ActionResult Delete(int id, string confirmar)
        {
            EvaluacionService service = new EvaluacionService();
            // The record is fetched again on POST, so an id that no longer exists shows Error
            // instead of reaching service.Delete.
            Evaluacion evaluacion = service.GetById(id);
            if (evaluacion != null)
            {
                service.Delete(evaluacion);
                return View("Deleted");
            }
            return View("Error");
        }
    }
}
