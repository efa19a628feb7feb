/*
 * Reads the active courses and active dance-group details assigned to one teacher id, each with
 * its own query on a data context the service creates once and keeps.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class DetalleProfesorService
    {
        private WelraLiaDataContext db;

        public DetalleProfesorService()
        {
            db = new WelraLiaDataContext();      
        }

        public List<Curso> GetCursosProfesor(int id)
        {
            // Only rows with idEstado 1 count, and an unknown id gives an empty list.
            List<Curso> cursos = db.Curso.Where(x => x.idEstado == 1 && x.idProfesor == id).ToList();
            return cursos;
        }

        public List<DetalleGrupoBaile> GetGruposProfesor(int id)
        {
            List<DetalleGrupoBaile> grupos = db.DetalleGrupoBaile.Where(x => x.idEstado == 1 && x.idProfesor == id).ToList();
            return grupos;
        }

    }
}
