// Stand-in for the ASP.NET membership store (SqlMembershipProvider and its aspnet_* tables need SQL
// Server, which can't be had here). It keeps the site accounts in memory for the life of the
// application and does the calls AccountMembershipService makes: create, validate, get, change
// password and the minimum password length. Every other member is not supported.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.Security;

namespace WelraLia.Stubs
{
    public class MemoryMembershipProvider : MembershipProvider
    {
        private class Cuenta
        {
            public string UserName;
            public string Password;
            public string Email;
            public DateTime Creation;
        }

        private static readonly Dictionary<string, Cuenta> cuentas = new Dictionary<string, Cuenta>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Six unless the configuration sets minRequiredPasswordLength; SqlMembershipProvider
        /// defaults to seven.
        /// </summary>
        private int minRequiredPasswordLength = 6;
        /// <summary>
        /// False unless the configuration sets it; SqlMembershipProvider defaults
        /// requiresUniqueEmail to true.
        /// </summary>
        private bool requiresUniqueEmail;

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            if (config["minRequiredPasswordLength"] != null)
            {
                minRequiredPasswordLength = int.Parse(config["minRequiredPasswordLength"]);
            }
            if (config["requiresUniqueEmail"] != null)
            {
                requiresUniqueEmail = bool.Parse(config["requiresUniqueEmail"]);
            }
        }

        public override int MinRequiredPasswordLength
        {
            get { return minRequiredPasswordLength; }
        }

        public override bool RequiresUniqueEmail
        {
            get { return requiresUniqueEmail; }
        }

        /// <summary>
        /// passwordQuestion, passwordAnswer, isApproved and providerUserKey are ignored here, where
        /// SqlMembershipProvider stores them.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            if (String.IsNullOrEmpty(username))
            {
                status = MembershipCreateStatus.InvalidUserName;
                return null;
            }
            if (password == null || password.Length < minRequiredPasswordLength)
            {
                status = MembershipCreateStatus.InvalidPassword;
                return null;
            }
            if (String.IsNullOrEmpty(email) || email.IndexOf('@') < 1)
            {
                status = MembershipCreateStatus.InvalidEmail;
                return null;
            }
            lock (cuentas)
            {
                if (cuentas.ContainsKey(username))
                {
                    status = MembershipCreateStatus.DuplicateUserName;
                    return null;
                }
                if (requiresUniqueEmail && GetUserNameByEmail(email) != null)
                {
                    status = MembershipCreateStatus.DuplicateEmail;
                    return null;
                }
                cuentas[username] = new Cuenta { UserName = username, Password = password, Email = email, Creation = DateTime.Now };
            }
            status = MembershipCreateStatus.Success;
            return GetUser(username, false);
        }

        public override bool ValidateUser(string username, string password)
        {
            Cuenta cuenta;
            lock (cuentas)
            {
                return username != null && cuentas.TryGetValue(username, out cuenta) && cuenta.Password == password;
            }
        }

        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            Cuenta cuenta;
            lock (cuentas)
            {
                if (username == null || !cuentas.TryGetValue(username, out cuenta))
                {
                    return null;
                }
            }
            // userIsOnline is ignored, and the user is always reported approved and not locked
            // out; SqlMembershipProvider updates the last-activity date when userIsOnline is true.
            return new MembershipUser(Name, cuenta.UserName, cuenta.UserName, cuenta.Email, null, null, true, false,
                cuenta.Creation, cuenta.Creation, cuenta.Creation, cuenta.Creation, DateTime.MinValue);
        }

        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            if (newPassword == null || newPassword.Length < minRequiredPasswordLength)
            {
                throw new ArgumentException("The new password is shorter than " + minRequiredPasswordLength + " characters.", "newPassword");
            }
            lock (cuentas)
            {
                if (!ValidateUser(username, oldPassword))
                {
                    return false;
                }
                cuentas[username].Password = newPassword;
                return true;
            }
        }

        public override string GetUserNameByEmail(string email)
        {
            lock (cuentas)
            {
                foreach (Cuenta cuenta in cuentas.Values)
                {
                    if (String.Equals(cuenta.Email, email, StringComparison.OrdinalIgnoreCase))
                    {
                        return cuenta.UserName;
                    }
                }
            }
            return null;
        }

        public override string ApplicationName { get; set; }
        public override bool EnablePasswordReset { get { return false; } }
        public override bool EnablePasswordRetrieval { get { return false; } }
        public override int MaxInvalidPasswordAttempts { get { throw new NotSupportedException(); } }
        public override int MinRequiredNonAlphanumericCharacters { get { return 0; } }
        public override int PasswordAttemptWindow { get { throw new NotSupportedException(); } }
        /// <summary>
        /// Passwords are stored and compared exactly as given, so this reports Clear;
        /// SqlMembershipProvider hashes them by default.
        /// </summary>
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Clear; } }
        public override string PasswordStrengthRegularExpression { get { return null; } }
        /// <summary>
        /// This is fixed to false, so no question or answer is demanded; SqlMembershipProvider
        /// defaults it to true.
        /// </summary>
        public override bool RequiresQuestionAndAnswer { get { return false; } }
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        public override void UpdateUser(MembershipUser user) { throw new NotSupportedException(); }
    }
}
