/*
 * Checks logins and builds password hashes. IsUserValid needs three things: the user exists, a row
 * links that user to the given role, and VerificarContraseña accepts the password against the
 * stored value. Hashes are salted PBKDF2 values built by HashContraseña, and VerificarContraseña
 * rebuilds them with the stored salt to compare.
 */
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
            // A non-numeric role throws FormatException before any lookup is made.
            int codRol = int.Parse(idRol);
            db = new WelraLiaDataContext();            
            var usuario = db.Usuarios.FirstOrDefault(x => x.nombreUsuario == username);
            if (usuario != null)
            {
                var rol = db.UsuarioXRols.Where(r => r.nombreUsuario == username);
                var counter = rol.Where(r => r.idRol == codRol);
                
                if(counter.Count() > 0 && VerificarContraseña(password, usuario.contraseña)){
                    valido = true;
                };    
            }  
          
            return valido;
        }

        // Las contraseñas se guardan como sal y hash PBKDF2 en Base64 (48 caracteres), nunca en claro.
        public static string HashContraseña(string contraseña)
        {
            // 16 salt bytes plus the 20 hash bytes make the 36 bytes that VerificarContraseña
            // checks for.
            byte[] sal = new byte[16];
            new RNGCryptoServiceProvider().GetBytes(sal);
            return HashContraseña(contraseña, sal);
        }

        private static string HashContraseña(string contraseña, byte[] sal)
        {
            // The same password, salt and 10000 iterations always give the same bytes, which lets
            // verification compare strings.
            byte[] hash = new Rfc2898DeriveBytes(contraseña, sal, 10000).GetBytes(20);
            return Convert.ToBase64String(sal.Concat(hash).ToArray());
        }

        public static bool VerificarContraseña(string contraseña, string guardada)
        {
            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String(guardada.Trim());
            }
            catch (FormatException)
            {
                return false; // no es un hash guardado por esta clase
            }
            // The first 16 bytes are the salt. Rehashing with it and comparing the Base64 texts
            // gives false for a wrong password or a value of any other length.
            return bytes.Length == 36 && HashContraseña(contraseña, bytes.Take(16).ToArray()) == guardada.Trim();
        }

        // Contraseña inicial de una cuenta creada por el programa, al azar.
        public static string GenerarContraseña()
        {
            const string caracteres = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789"; // 32: cada byte elige uno sin sesgo
            // 10 characters of 5 bits each give 50 random bits.
            byte[] azar = new byte[10];
            new RNGCryptoServiceProvider().GetBytes(azar);
            return new string(azar.Select(b => caracteres[b % caracteres.Length]).ToArray());
        }
    }
}
