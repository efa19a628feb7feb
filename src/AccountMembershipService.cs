/*
 * Sends account checks, sign-up and password changes to one MembershipProvider, fixed when the
 * object is built. It is either the provider passed in or the application's default. Provider
 * results come back as plain return values.
 */
using System;
using System.Web;
using System.Web.Security;

namespace WelraLia.Models
{
    /// <summary>
    /// Site accounts through the membership provider that Web.config names.
    /// </summary>
    public class AccountMembershipService : IMembershipService
    {
        private readonly MembershipProvider _provider;

        public AccountMembershipService()
            : this(null)
        {
        }

        public AccountMembershipService(MembershipProvider provider)
        {
            // A null argument falls back to Membership.Provider.
            _provider = provider ?? Membership.Provider;
        }

        public int MinPasswordLength
        {
            get
            {
                return _provider.MinRequiredPasswordLength;
            }
        }

        public bool ValidateUser(string userName, string password)
        {
            return _provider.ValidateUser(userName, password);
        }

        public MembershipCreateStatus CreateUser(string userName, string password, string email)
        {
            MembershipCreateStatus status;
            // Null question, answer and provider key are passed, and true for isApproved, so the
            // account is active at once. The outcome is read only from status, not from the
            // returned user.
            _provider.CreateUser(userName, password, email, null, null, true, null, out status);
            return status;
        }

        public bool ChangePassword(string userName, string oldPassword, string newPassword)
        {
            // ChangePassword throws on a bad argument or a rejected password instead of answering false.
            try
            {
                // Passing true for userIsOnline also updates the user's last-activity time.
                MembershipUser currentUser = _provider.GetUser(userName, true);
                return currentUser.ChangePassword(oldPassword, newPassword);
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (MembershipPasswordException)
            {
                return false;
            }
        }
    }
}
