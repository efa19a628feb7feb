/*
 * Turns a MembershipCreateStatus from account creation into a message for the user. The five
 * statuses listed get their own text. Every other status, success included, gets the generic
 * message.
 */
using System.Web;
using System.Web.Security;

namespace WelraLia.Models
{
    public static class AccountValidation
    {
        public static string ErrorCodeToString(MembershipCreateStatus createStatus)
        {
            switch (createStatus)
            {
                case MembershipCreateStatus.DuplicateUserName:
                    return "Username already exists. Please enter a different user name.";

                case MembershipCreateStatus.DuplicateEmail:
                    return "A username for that e-mail address already exists. Please enter a different e-mail address.";

                case MembershipCreateStatus.InvalidPassword:
                    return "The password provided is invalid. Please enter a valid password value.";

                case MembershipCreateStatus.InvalidEmail:
                    return "The e-mail address provided is invalid. Please check the value and try again.";

                case MembershipCreateStatus.InvalidUserName:
                    return "The user name provided is invalid. Please check the value and try again.";

                // Any status not listed above, such as ProviderError or UserRejected, lands here
                // with the same text.
                default:
                    return "An unknown error occurred. Please verify your entry and try again.";
            }
        }
    }
}
