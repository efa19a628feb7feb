using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;

namespace WelraLia.Models
{
    /// <summary>
    /// Session of a user signed in with a role: the forms ticket carries the roles, comma separated,
    /// as Application_PostAuthenticateRequest reads them, followed by the role chosen at sign-in.
    /// </summary>
    public class FormService
    {
        public void SignIn(string userName, string nombre, List<string> roles, string rol)
        {
            string datosUsuario = String.Join(",", roles.ToArray()) + "," + rol;
            FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, userName, DateTime.Now, DateTime.Now.Add(FormsAuthentication.Timeout), false, datosUsuario, FormsAuthentication.FormsCookiePath);
            HttpCookie cookie = new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket));
            cookie.Path = FormsAuthentication.FormsCookiePath;
            HttpContext.Current.Response.Cookies.Add(cookie);

            //nombre completo de la persona para mostrar en las paginas
            HttpContext.Current.Session["nombreUsuario"] = nombre;
        }
    }
}
