using System;
using System.Linq;
using System.Security.Cryptography;
using System.Web.Security;


namespace WelraLia.Models
{
    public class MembershipService
    {
        
        private WelraLiaDataContext db;
        public Boolean IsUserValid(string username, string idRol, string password)
        {
            Boolean valido = false;
            int codRol = int.Parse(idRol);
            db = new WelraLiaDataContext();            
            var usuario = db.Usuarios.FirstOrDefault(x => x.nombreUsuario == username);
            if (usuario != null)
            {
                var rol = db.UsuarioXRols.Where(r => r.nombreUsuario == username);
                var counter = rol.Where(r => r.idRol == codRol);
                
                if(counter.Count() > 0 && usuario.contraseña.Trim().Equals(password)){
                    valido = true;
                };    
            }  
          
            return valido;
        }
    
    }
}
