/*
 * Holds display and validation metadata for a role, plus a lookup service over the Rols table.
 * GetById returns the trimmed role name, which AccountController compares against fixed strings;
 * GetRolById returns the entity itself.
 */
using System;
using System.Linq;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    [MetadataType(typeof(RolModel))]
    public class RolModel
    {

        [DisplayName("IdRol")]
        public string idRol { get; set; }

        [Required, StringLength(30)]
        [DisplayName("Nombre")]
        public string nombre { get; set; }
    }
    public class RolService
    {
        WelraLiaDataContext db;
        
        public RolService()
        {
            db = new WelraLiaDataContext();
        }



        public String GetById(int idRol)
        {
            Rol rol = db.Rols.FirstOrDefault(x => x.idRol == idRol);
            // Trimming removes surrounding whitespace, so the name can equal literals such as
            // "Alumno". An unknown id returns null rather than throwing.
            return rol != null ? rol.nombre.Trim() : null;
        }

        public Rol GetRolById(int idRol)
        {
            Rol rol = db.Rols.FirstOrDefault(x => x.idRol == idRol);
            return rol;
        }


    }

}
