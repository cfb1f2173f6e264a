/*
 * Creates a WelraLiaDataContext per instance and keeps it for the instance's lifetime.
 */
using System.Data.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class CursoProfesorService
    {
        private WelraLiaDataContext db;

        public CursoProfesorService()
        {
            db = new WelraLiaDataContext();
        }


    }
}
