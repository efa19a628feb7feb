/*
 * Carries a role id and name with display labels and validation; the name is required and at most
 * 30 characters long.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    [MetadataType(typeof(RolModel))]
    public class RolModel
    {
        [DisplayName("IdRol")]
        public string idRol { get; set; }
        [Required]
        [DisplayName("Nombre")]
        [StringLengthAttribute(30)]
        public string nombre { get; set; }
    }
}
