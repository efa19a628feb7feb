/*
 * Reads dance group details and records group inscription lines through one data context per
 * service instance.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace WelraLia.Models
{
    public class DetalleInscripcionGrupoService
    {
        private WelraLiaDataContext db;

        public DetalleInscripcionGrupoService()
        {
            db = new WelraLiaDataContext();
        }

        /// <summary>
        /// Returns the first detail for the group id across all years and states, or null; the
        /// database order decides which year comes back.
        /// </summary>
        public DetalleGrupoBaile GetById(int id)
        {
            return db.DetalleGrupoBaile.FirstOrDefault(x => x.idGrupoBaile == id);
        }
        public void Create(DetalleGrupoBaile grupo)
        {
            // Only the group id and year are copied from the given detail, linking the new line to
            // that pair, and it is saved at once.
            DetalleInscripcionGrupo clase = new DetalleInscripcionGrupo();
            clase.idGrupoBaile = grupo.idGrupoBaile;
            clase.año = grupo.año;

            db.DetalleInscripcionGrupo.InsertOnSubmit(clase);
            db.SubmitChanges();
        }
    }
}
