/*
 * Stores, edits, soft-deletes and looks up Disciplina rows through one data context kept for the
 * service's lifetime. Create sets idEstado to 1 and Delete sets 2, so a deleted row drops out of
 * GetDisciplinas and GetByName but GetById still finds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelraLia.Models
{
    public class DisciplinaService
    {
        /// <summary>
        /// Entities returned by the lookups stay tracked by this context, which is why Edit and
        /// Delete only change properties and then call SubmitChanges.
        /// </summary>
        private WelraLiaDataContext db;

        public DisciplinaService()
        {
            db = new WelraLiaDataContext();
        }

        public void Create(Disciplina disciplina)
        {
            disciplina.idEstado = 1;
            db.Disciplina.InsertOnSubmit(disciplina);
            db.SubmitChanges();
        }

        public void Edit(Disciplina disciplina)
        {
            // Only nombre and descripcion are copied over; the code must already exist, since
            // GetById returns null otherwise.
            Disciplina Disp = GetById(disciplina.codDisciplina);
            Disp.nombre = disciplina.nombre;
            Disp.descripcion = disciplina.descripcion;
            db.SubmitChanges();
        }

        public void Delete(Disciplina disciplina)
        {
            Disciplina Disp = GetById(disciplina.codDisciplina);
            
            Disp.idEstado = 2;
            db.SubmitChanges();
        }

        public Disciplina GetById(int id)
        {
            Disciplina Disp = db.Disciplina.FirstOrDefault(x => x.codDisciplina == id);         
            return Disp;
        }

        public Disciplina GetByIdenticalName(string name)
        {
            // Exact name match regardless of idEstado; if names repeat, the first row found wins.
            Disciplina Disp = db.Disciplina.FirstOrDefault(x => x.nombre == name);
            return Disp;
        }

        public List<Disciplina> GetByName(string name)
        {
            List<Disciplina> discipline = db.Disciplina.Where(x => x.idEstado == 1 && x.nombre.Contains(name)).ToList();
                              
            return discipline;
        }

        public List<Disciplina> GetDisciplinas()
        {
            List<Disciplina> discipline = db.Disciplina.Where(x => x.idEstado == 1).ToList();
            return discipline;
        }
    
    }
}
