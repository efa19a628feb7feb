/*
 * Holds registration form data. All four fields are required, the password must reach the
 * membership minimum length, and a class-level check rejects a confirmation that differs from the
 * password.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    /// <summary>
    /// This fixed message has no placeholders, so formatting returns it unchanged.
    /// </summary>
    [PropertiesMustMatch("Password", "ConfirmPassword", ErrorMessage = "The password and confirmation password do not match.")]
    public class RegisterModel
    {
        [Required]
        [DisplayName("User name")]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.EmailAddress)]
        [DisplayName("Email address")]
        public string Email { get; set; }

        [Required]
        [ValidatePasswordLength]
        [DataType(DataType.Password)]
        [DisplayName("Password")]
        public string Password { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Confirm password")]
        public string ConfirmPassword { get; set; }
    }
}
