/*
 * One checkbox entry: an item Id and whether it was ticked.
 */
using System.Web;

namespace WelraLia.Models
{
    public class SeleccionMultipleModel
    {
        public int Id { get; set; }
        public bool Seleccionado { get; set; }
    }
}
