/*
 * View model for an address: street and number as length-limited strings, and the neighbourhood
 * held as a whole Barrio object rather than a code.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{ 
    public class DomicilioModel
    {           
            [StringLength(45)]
            [DisplayName("Calle")]
            public string calle { get; set; }


            [DisplayName("Numero")]
            [StringLength(10)]
            public string numero { get; set; }

            [DisplayName("Barrio")]
            public Barrio codBarrio { get; set; }
        
    }

}
