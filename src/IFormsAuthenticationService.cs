/*
 * Signs a user name in, with an optional persistent cookie, or signs it out.
 */
using System.Web.Security;

namespace WelraLia.Models {
    public interface IFormsAuthenticationService 
    {
        void SignIn(string userName, bool createPersistentCookie);
        void SignOut();
    }
}
