/*
 * Manages GrupoBaile rows: Create marks them with idEstado 1, the listings return only those, and
 * Delete sets 2 instead of removing. It also reads the logged-in professor's group details and a
 * group's students with raw SQL on the same data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Web;

namespace WelraLia.Models
{
    public class GrupoBaileService
    {
        /// <summary>
        /// Entities loaded here stay tracked, so Edit and Delete persist their property changes
        /// with a plain SubmitChanges.
        /// </summary>
        private WelraLiaDataContext db;

        public GrupoBaileService()
        {
            db = new WelraLiaDataContext();
        }

        public void Create(GrupoBaile grupo)
        {
            grupo.idEstado = 1;
            db.GrupoBaile.InsertOnSubmit(grupo);
            db.SubmitChanges();
        }

        public void Edit(GrupoBaile grupo)
        {
            GrupoBaile GrupoB = GetById(grupo.idGrupoBaile);
            GrupoB.nombre = grupo.nombre;
            GrupoB.descripcion = grupo.descripcion;
            db.SubmitChanges();
        }

        public void Delete(GrupoBaile grupo)
        {
            GrupoBaile GrupoB = GetById(grupo.idGrupoBaile);

            GrupoB.idEstado = 2;
            db.SubmitChanges();
        }

        public GrupoBaile GetById(int id)
        {
            GrupoBaile GrupoB = db.GrupoBaile.FirstOrDefault(x => x.idGrupoBaile == id);
            return GrupoB;
        }

        public List<GrupoBaile> GetByName(string name)
        {
            List<GrupoBaile> dancegroups = db.GrupoBaile.Where(x => x.idEstado == 1 && x.nombre.Contains(name)).ToList();
            return dancegroups;
        }

        public List<GrupoBaile> GetGruposBaile()
        {
            List<GrupoBaile> GruposBaile = db.GrupoBaile.Where(x => x.idEstado == 1).ToList();
            return GruposBaile;
        }

        public List<DetalleGrupoBaile> GetGruposProfesor()
        {
            // The current user's login name is matched to a Persona, whose nroDocumento then finds
            // the Profesor; {0} is sent as a query parameter. SingleOrDefault yields 0 when no
            // professor matches and throws if several do.
            string nameProf = HttpContext.Current.User.Identity.Name;
            int idprofesor = db.ExecuteQuery<int>(@"SELECT p2.idProfesor 
               FROM Profesor as p2 
               WHERE p2.nroDocumento = (SELECT p1.nroDocumento FROM Persona as p1 WHERE p1.nombreUsuario = {0})", nameProf).SingleOrDefault();

            // Only active group details whose idProfesor equals the id found above are returned.
            var cursosProfesor = db.DetalleGrupoBaile.Where(x => x.idEstado == 1 && x.idProfesor == idprofesor).ToList();

            return cursosProfesor;
        }

        public List<Persona> GetAlumnosXGrupo(int idGrupo)
        {
            // Only four Persona columns are selected, so the other members of each returned
            // Persona keep their defaults. Rows are filtered by idGrupoBaile alone, so students
            // enrolled in any año of the group all appear.
            List<Persona> query = db.ExecuteQuery<Persona>(@"select p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p1.nombre as nombre, p1.apellido as apellido 
               from AlumnoXGrupo as ag1, Persona as p1, Alumno as a1
               where ag1.idGrupoBaile = {0} and ag1.idAlumno = a1.idAlumno and p1.codTipoDocumento = a1.codTipoDocumento and p1.nroDocumento = a1.nroDocumento", idGrupo).ToList();
            
            return query;
        }
    }
}
