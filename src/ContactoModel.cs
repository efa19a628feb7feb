/*
 * Carries a contact message: first name, surname, email and message text, all required, with the
 * first three capped at 30 characters and the message at 1000; DisplayName sets the label shown
 * for each.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using DataAnnotationsExtensions;
using System.ComponentModel;

namespace WelraLia.Models
{
    public class ContactoModel
    {
        [DisplayName("Nombre")]
        [Required]
        [StringLength(30)]
        public string nombre { get; set; }
        [Required]
        [StringLength(30)]
        [DisplayName("Apellido")]
        public string apellido { get; set; }
        [Required]
        [StringLength(30)]
        [DisplayName("Email")]
        public string mail { get; set; }
        [Required]
        [StringLength(1000)]
        [DisplayName("Mensaje")]
        public string mensaje { get; set; }
    }
}
