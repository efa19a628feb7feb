/*
 * Opens its own data context and offers no operations.
 */
using System.Web;

namespace WelraLia.Models
{
    public class CursoProfesorService
    {
        WelraLiaDataContext db;
        public CursoProfesorService()
        {
            db = new WelraLiaDataContext();
        }
    }
}
