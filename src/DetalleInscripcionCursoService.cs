/*
 * Holds a data context created with each service instance and exposes no other members.
 */
using System.Web;
using System.Web.Mvc;

namespace WelraLia.Models
{
    public class DetalleInscripcionCursoService
    {
        private WelraLiaDataContext db;

        public DetalleInscripcionCursoService()
        {
            db = new WelraLiaDataContext();
        }
    }
}
