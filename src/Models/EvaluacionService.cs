/*
 * Keeps Evaluacion rows and their DetalleEvaluacion grades through one LINQ to SQL context held by
 * each instance. Edit and Delete first reload the row through GetById, so that same context tracks
 * the changes before SubmitChanges writes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelraLia.Models
{
    public class EvaluacionService
    {
        private WelraLiaDataContext db;

        public EvaluacionService()
        {
            db = new WelraLiaDataContext();
        }

        public void Create(Evaluacion evaluacion)
        {
            db.Evaluacion.InsertOnSubmit(evaluacion);
            db.SubmitChanges();
        }

        public void Edit(Evaluacion evaluacion)
        {
            // Only fechaInicio and idTipoEvaluacion are copied; the argument's other fields are
            // ignored.
            Evaluacion eva = GetById(evaluacion.idEvaluacion);
            eva.fechaInicio = evaluacion.fechaInicio;
            eva.idTipoEvaluacion = evaluacion.idTipoEvaluacion;
            db.SubmitChanges();
        }

        // Evaluacion has no state column, so the row and its grades are removed.
        public void Delete(Evaluacion evaluacion)
        {
            Evaluacion eva = GetById(evaluacion.idEvaluacion);
            // The grades are queued for deletion along with the evaluation, and both go out in the
            // one SubmitChanges call.
            db.DetalleEvaluacion.DeleteAllOnSubmit(eva.DetalleEvaluacion);
            db.Evaluacion.DeleteOnSubmit(eva);
            db.SubmitChanges();
        }

        public Evaluacion GetById(int id)
        {
            Evaluacion eva = db.Evaluacion.FirstOrDefault(x => x.idEvaluacion == id);
            return eva;
        }

        public List<DetalleEvaluacion> GetAlumnosXEvaluacion(int idEvaluacion)
        {
            List<DetalleEvaluacion> calificaciones = db.DetalleEvaluacion.Where(x => x.idEvaluacion == idEvaluacion).ToList();
            return calificaciones;
        }

        public List<Evaluacion> GetEvaluaciones()
        {
            // No filter is applied: every evaluation is returned, unlike the state-filtered lists
            // of CatedraService.
            List<Evaluacion> evaluaciones = db.Evaluacion.ToList();
            return evaluaciones;
        }
    }
}
