/*
 * Registers routes at application start and, on each request with a forms cookie, replaces the
 * user with a principal carrying roles read from the authentication ticket.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Security.Principal;

namespace WelraLia
{
    // Note: For instructions on enabling IIS6 or IIS7 classic mode, 
    // visit http://go.microsoft.com/?LinkId=9394801

    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handler resources bypass MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // A path like /Profesor/Edit/5 maps to ProfesorController.Edit with id 5. Missing
            // segments fall back to Home, Index and no id.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );
            
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterRoutes(RouteTable.Routes);
        }

        protected void Application_PostAuthenticateRequest(object sender, EventArgs e)
        {
            HttpCookie authCookie = HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName];
            if (authCookie != null)
            {
                string authTicket = authCookie.Value;
                if (!string.IsNullOrEmpty(authTicket))
                {
                    FormsAuthenticationTicket decrypted = FormsAuthentication.Decrypt(authTicket);
                    // The cast relies on forms authentication having already set a FormsIdentity
                    // for this request.
                    FormsIdentity ident = (FormsIdentity)Context.User.Identity;
                    // UserData holds the roles comma-separated. "Admin,,Profesor" yields Admin and
                    // Profesor, since empty entries are dropped. The resulting principal is what
                    // later role checks in the request see.
                    string[] roles = decrypted.UserData.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    GenericPrincipal prin = new GenericPrincipal(ident, roles);

                    HttpContext.Current.User = prin;
                }
            }
        }
    }

}
