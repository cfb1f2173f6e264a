/*
 * Persists HorarioGrupo rows through one WelraLiaDataContext per service instance, shared by
 * GetById, Edit and Delete so loaded rows are tracked. Create inserts the object as given, so
 * idEstado is whatever the caller set. Delete only sets idEstado to 2, and GetHorariosGrupo
 * returns just the rows with idEstado 1.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;


namespace WelraLia.Models
{
    public class HorarioGrupoService
    {

        private WelraLiaDataContext db;
        public HorarioGrupoService()
        {
            db = new WelraLiaDataContext();
        }



        public void Create(HorarioGrupo horarioGrupo)
        {
            db.HorarioGrupo.InsertOnSubmit(horarioGrupo);
            db.SubmitChanges();
        }

        public void Edit(HorarioGrupo horarioGrupo)
        {
            // Copies the day, start and end times and group id but leaves idEstado as stored. An
            // unknown id gives null here, and the next line then throws.
            HorarioGrupo horarioGrupo2 = GetById(horarioGrupo.idHorarioGrupo);
            horarioGrupo2.diaCursado = horarioGrupo.diaCursado;
            horarioGrupo2.horaInicio = horarioGrupo.horaInicio;
            horarioGrupo2.horaFin = horarioGrupo.horaFin;
            horarioGrupo2.idGrupoBaile = horarioGrupo.idGrupoBaile;           
            db.SubmitChanges();
        }

        public void Delete(HorarioGrupo horarioGrupo)
        {
            HorarioGrupo horarioGrupo2 = GetById(horarioGrupo.idHorarioGrupo);
            // The row is kept and marked with status 2, which removes it from GetHorariosGrupo.
            horarioGrupo2.idEstado = 2;
            db.SubmitChanges();
        }


        public HorarioGrupo GetById(int id)
        {
            HorarioGrupo horarioGrupo = db.HorarioGrupo.FirstOrDefault(x => x.idHorarioGrupo == id);
            return horarioGrupo;
        }

        public List<HorarioGrupo> GetHorariosGrupo()
        {
            var horariogrupo = db.HorarioGrupo.Where(x => x.idEstado == 1).ToList();
            return horariogrupo;
        }

    }
}
