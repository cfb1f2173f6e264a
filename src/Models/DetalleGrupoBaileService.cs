/*
 * Persists DetalleGrupoBaile rows through one WelraLiaDataContext per service instance. GetById,
 * Edit and Delete share that context, so rows they load are tracked and SubmitChanges writes their
 * changes. Create sets idEstado to 1, Delete sets it to 2, and GetGruposBaile returns only rows
 * with 1. Deleted rows therefore stay in the table but drop out of the list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class DetalleGrupoBaileService
    {
        WelraLiaDataContext db;
        public DetalleGrupoBaileService()
        {
            db = new WelraLiaDataContext();
        }
        public void Create(DetalleGrupoBaile grupo)
        {
            grupo.idEstado = 1;
            db.DetalleGrupoBaile.InsertOnSubmit(grupo);
            db.SubmitChanges();
        }
        public void Edit(DetalleGrupoBaile grupo)
        {
            // Only cupo and fechaInicio are copied from the argument. An id with no row makes
            // GetById return null, and the assignment then throws.
            DetalleGrupoBaile grupo2 = GetById(grupo.idGrupoBaile);
            grupo2.cupo = grupo.cupo;
            grupo2.fechaInicio = grupo.fechaInicio;
          
            db.SubmitChanges();
        }
        public void Delete(DetalleGrupoBaile grupo)
        {
            DetalleGrupoBaile grupo2 = GetById(grupo.idGrupoBaile);
            grupo2.idEstado = 2;
            db.SubmitChanges();
        }
        public DetalleGrupoBaile GetById(int id)
        {
            DetalleGrupoBaile grupo = db.DetalleGrupoBaile.FirstOrDefault(x => x.idGrupoBaile == id);
            return grupo;
        }
        public List<DetalleGrupoBaile> GetGruposBaile()
        {
            var grupos = db.DetalleGrupoBaile.Where(x => x.idEstado == 1).ToList();
            return grupos;
        }
    }
}
