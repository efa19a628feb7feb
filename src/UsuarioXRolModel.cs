/*
 * Pairs a user name of up to 30 characters with a required role id, with display labels for each
 * field.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Security;

namespace WelraLia.Models
{
    [MetadataType(typeof(UsuarioXRolModel))]
    public class UsuarioXRolModel
    {
        [DisplayName("NombreUsuario")]
        [StringLengthAttribute(30)]
        public string nombreUsuario { get; set; }

        [DisplayName("Rol")]
        [Required]
        public string idRol { get; set; }
    }
}
