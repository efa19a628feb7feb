/*
 * Defines the view models bound from the password-change and log-on forms. MVC model binding fills
 * their properties, and the data-annotation attributes decide whether ModelState is valid before a
 * controller acts on them.
 */
using System.Data.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace WelraLia.Models
{
    /// <summary>
    /// The match is checked by property name, so renaming NewPassword or ConfirmPassword also means
    /// changing these two strings.
    /// </summary>
    [PropertiesMustMatch("NewPassword", "ConfirmPassword", ErrorMessage = "The new password and confirmation password do not match.")]
    public class ChangePasswordModel
    {
        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Current password")]
        public string OldPassword { get; set; }

        /// <summary>
        /// Only NewPassword carries the length rule; OldPassword and ConfirmPassword just need to
        /// be present.
        /// </summary>
        [Required]
        [ValidatePasswordLength]
        [DataType(DataType.Password)]
        [DisplayName("New password")]
        public string NewPassword { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Confirm new password")]
        public string ConfirmPassword { get; set; }

    }

    public class LogOnModel
    {
        [Required]
        [DisplayName("Nombre de usuario")]
        public string UserName { get; set; }
  
        [Required]
        [DisplayName("Rol")]
        public string Rol { get; set; }        

        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Contraseña")]
        public string Password { get; set; }

        [DisplayName("Recordar usuario?")]
        public bool RememberMe { get; set; }
    }



}
