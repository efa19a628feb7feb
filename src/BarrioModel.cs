/*
 * Holds one Barrio row: its code, its name and its locality's code.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.UI;

namespace WelraLia.Models
{
    public class BarrioModel
    {
        public int codBarrio { get; set; }
        
        public string nombre { get; set; }

        public int codLocalidad { get; set; }
    }
}
