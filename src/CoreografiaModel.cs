/*
 * Holds a choreography's code, its name of at most 50 characters, and the code of its chair.
 */
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    public class CoreografiaModel
    {
        public int codCoreografia { get; set; }
        
        [StringLength(50)]
        public string nombre { get; set; }
        public int codCatedra { get; set; }

    }
}
