/*
 * Holds a phone number of up to 20 characters and its type description; TelefonoService fills both
 * fields by column name.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    public class TelefonoModel
    {
        [DisplayName("Número")]
        [StringLengthAttribute(20)]
        public string numero { get; set; }

        [DisplayName("Tipo")]
        public string tipo { get; set; }       
    }
}
