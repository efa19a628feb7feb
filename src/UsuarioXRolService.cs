/*
 * Lists the user-to-role rows for an exact user name from its own data context, giving an empty
 * list when the user has no roles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;

namespace WelraLia.Models
{
    public class UsuarioXRolService
    {
        private WelraLiaDataContext db;

        public UsuarioXRolService()
        {
            db = new WelraLiaDataContext();
        }
        public List<UsuarioXRol> GetRoles(String username)
        {
            List<UsuarioXRol> lista = db.UsuarioXRols.Where(x => x.nombreUsuario == username).ToList();

            return lista;

        }
    }
}
