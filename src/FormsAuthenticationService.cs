/*
 * Passes sign-in and sign-out straight through to ASP.NET forms authentication, behind the
 * IFormsAuthenticationService interface.
 */
using System.Web;
using System.Web.Security;

namespace WelraLia.Models
{
    public class FormsAuthenticationService : IFormsAuthenticationService
    {
        public void SignIn(string userName, bool createPersistentCookie)
        {
            // A persistent cookie survives browser restarts, while a non-persistent one lasts only
            // for the browser session.
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
        }

        public void SignOut()
        {
            FormsAuthentication.SignOut();
        }
    }
}
