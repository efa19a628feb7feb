/*
 * Turns a login name into the owning person's full name by finding the Persona whose nombreUsuario
 * matches.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;

namespace WelraLia.Models
{
    public class UsuarioService
    {
        private WelraLiaDataContext db;
        private RolService rolService;

        public UsuarioService()
        {
            db = new WelraLiaDataContext();
            rolService = new RolService();
        }

        public String GetNombre(String username)
        {
            Persona p = db.Personas.FirstOrDefault(x => x.nombreUsuario == username);
            // When no Persona has that user name, p is null and this throws
            // NullReferenceException; nombre "Ana" and apellido "Paz" give "Ana Paz".
            return p.nombre + " " + p.apellido;
        }

    }
}
