/*
 * Holds a sex code and its description for display, with the description limited to 15 characters.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    public class SexoModel
    {
        
        [DisplayName("Codigo")]        
        public string idSexo { get; set; }

        [DisplayName("Descripcion")]
        [StringLengthAttribute(15)]
        public string descripcion { get; set; }
    }
}
