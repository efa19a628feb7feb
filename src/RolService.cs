/*
 * Looks roles up by id in its own data context and returns either the whole Rol entity or just its
 * name with surrounding whitespace trimmed; both return null when no role matches.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;

namespace WelraLia.Models
{
    public class RolService
    {

        private WelraLiaDataContext db;

        public RolService()
        {
            db = new WelraLiaDataContext();
        }
        public String GetById(int idRol)
        {

            Rol rl = db.Rols.FirstOrDefault(x => x.idRol == idRol);
            return rl == null ? null : rl.nombre.Trim();
        }
        public Rol GetRolById(int idRol)
        {

            Rol rl = db.Rols.FirstOrDefault(x => x.idRol == idRol);
            return rl;
        }
    }
}
