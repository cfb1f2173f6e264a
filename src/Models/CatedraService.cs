/*
 * Keeps Catedra rows through one LINQ to SQL context owned by each service instance. Create marks
 * a row active with idEstado 1, and Delete only switches it to 2. The list and search queries
 * return only state-1 rows, while GetById finds a row in any state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelraLia.Models
{
    public class CatedraService
    {
        private WelraLiaDataContext db;

        public CatedraService()
        {
            db = new WelraLiaDataContext();
        }

        public void Create(Catedra catedra)
        {
            catedra.idEstado = 1;
            db.Catedra.InsertOnSubmit(catedra);
            db.SubmitChanges();
        }

        public void Edit(Catedra catedra)
        {
            // Reloading through this context lets change tracking see the copied fields. Only
            // denominacion and codDisciplina are taken, and an unknown id makes cat null, so the
            // next line throws.
            Catedra cat = GetById(catedra.codCatedra);
            cat.denominacion = catedra.denominacion;
            cat.codDisciplina = catedra.codDisciplina;
            db.SubmitChanges();
        }

        public void Delete(Catedra catedra)
        {
            Catedra cat = GetById(catedra.codCatedra);

            cat.idEstado = 2;
            db.SubmitChanges();
        }

        public Catedra GetById(int id)
        {
            Catedra cat = db.Catedra.FirstOrDefault(x => x.codCatedra == id);
            return cat;
        }

        public List<Catedra> GetByDenominacion(string denominacion)
        {
            List<Catedra> catedras = db.Catedra.Where(x => x.idEstado == 1 && x.denominacion.Contains(denominacion)).ToList();
            return catedras;
        }

        public List<Catedra> GetCatedras()
        {
            List<Catedra> catedras = db.Catedra.Where(x => x.idEstado == 1).ToList();
            return catedras;
        }
    }
}
