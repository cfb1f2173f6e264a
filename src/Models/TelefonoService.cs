/*
 * Lists the phones for one document number by joining Telefono to TipoTelefono, so that each
 * number carries its type description, and mapping each aliased column to TelefonoModel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class TelefonoService
    {
        private WelraLiaDataContext db;

        public TelefonoService()
        {
            db = new WelraLiaDataContext();
        }

        //Metodo para obtener la lista de telefonos
        public List<TelefonoModel> GetTelefonos(int nroDoc)
        {
            // Matches on document number alone and returns an empty list when nothing matches.
            var lista = db.ExecuteQuery<TelefonoModel>(
                    @"select t1.numero as numero, t2.descripcion as tipo
               from Telefono as t1, TipoTelefono as t2
               where t1.idTipo = t2.idTipo and t1.nroDocumento = " + nroDoc.ToString()
                ).ToList();

            return lista;
        }
    }
}
