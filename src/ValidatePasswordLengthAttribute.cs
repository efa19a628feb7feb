/*
 * Checks that a field or property holds a string no shorter than the membership provider's minimum
 * password length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Web.Security;

namespace WelraLia.Models
{
    /// <summary>
    /// The password must be at least as long as the membership provider's minimum.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ValidatePasswordLengthAttribute : ValidationAttribute
    {
        private const string _defaultErrorMessage = "'{0}' must be at least {1} characters long.";
        /// <summary>
        /// Read from the provider once, when each attribute instance is built, not at every check.
        /// </summary>
        private readonly int _minCharacters = Membership.Provider.MinRequiredPasswordLength;

        public ValidatePasswordLengthAttribute()
            : base(_defaultErrorMessage)
        {
        }

        public override string FormatErrorMessage(string name)
        {
            // Fills the message with the display name and the minimum length.
            return String.Format(CultureInfo.CurrentUICulture, ErrorMessageString, name, _minCharacters);
        }

        public override bool IsValid(object value)
        {
            string valueAsString = value as string;
            // Null and non-string values fail; with a minimum of 6, a 5-character string returns
            // false.
            return (valueAsString != null && valueAsString.Length >= _minCharacters);
        }
    }
}
