/*
 * Looks up persons through a WelraLiaDataContext created per service instance.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class PersonaService
    {
        private WelraLiaDataContext db;

        public PersonaService()
        {
            db = new WelraLiaDataContext();
        }

        public Persona GetById(int id)
        {

            // Matches only on nroDocumento, so the id is a document number and the document type
            // is not checked. Returns null when nothing matches.
            return db.Personas.FirstOrDefault(x => x.nroDocumento == id);
        }

        public bool existPersona(int tipoDocumento, int nroDocumento)
        {
            // The two Where clauses combine as AND, and Count runs as a database query.
            IQueryable<Persona> personas = db.Personas.Where(p => p.codTipoDocumento == tipoDocumento).Where(p => p.nroDocumento == nroDocumento);
            if (personas.Count() > 0)
                return true;
            else
                return false;
        }

     }
    }
