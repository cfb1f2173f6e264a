/*
 * Inserts, updates, soft-deletes and lists HorarioCurso schedule rows through a data context the
 * service keeps, so entities from GetById are tracked and written back by SubmitChanges.
 */
using System.Collections.Generic;
using System.Linq;

namespace WelraLia.Models
{
    public class HorarioCursoService
    {
        private WelraLiaDataContext db;

        public HorarioCursoService()
        {
            db = new WelraLiaDataContext();
        }

        public void Create(HorarioCurso horarioCurso)
        {
            // idEstado is stored as the caller set it, and GetHorariosCurso returns the row only
            // when it is 1.
            db.HorarioCurso.InsertOnSubmit(horarioCurso);
            db.SubmitChanges();
        }

        public void Edit(HorarioCurso horarioCurso)
        {
            // Copies day, start, end and course code onto the loaded row; the id must already
            // exist.
            HorarioCurso HC = GetById(horarioCurso.codHorarioCurso);
            HC.diaCursado = horarioCurso.diaCursado;
            HC.horaInicio = horarioCurso.horaInicio;
            HC.horaFin = horarioCurso.horaFin;
            HC.codCurso = horarioCurso.codCurso;

            db.SubmitChanges();
        }

        public void Delete(HorarioCurso horarioCurso)
        {
            //dissable
            HorarioCurso HC = GetById(horarioCurso.codHorarioCurso);
            // Setting 2 hides the row from GetHorariosCurso while keeping it in the table.
            HC.idEstado = 2;

            db.SubmitChanges();
        }

        public HorarioCurso GetById(int id)
        {
            HorarioCurso HC = db.HorarioCurso.FirstOrDefault(x => x.codHorarioCurso == id);
            return HC;
        }             

        public List<HorarioCurso> GetHorariosCurso()
        {
            List<HorarioCurso> horariosCurso = db.HorarioCurso.Where(x => x.idEstado == 1).ToList();
            return horariosCurso;
        }
    }
}
