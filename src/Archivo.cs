/*
 * Holds one uploaded file; Required makes model validation fail when it is missing.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace WelraLia.Models
{
    public class Archivo
    {
        [Required]
        public HttpPostedFile File { get; set; }
    }
}
