/*
 * One discipline line of a fee, filled by GetDetalleCuotaDisciplina through its column aliases. It
 * holds the line id, the discipline and chair names, and the amount.
 */
using System.ComponentModel;
using System.Web;

namespace WelraLia.Models
{
    public class DetalleCuotaDisciplinaModel
    {
        public int idDetalleCuotaDisciplina { get; set; }

        [DisplayName("Disciplina")]
        public string disciplina { get; set; }

        [DisplayName("Cátedra")]
        public string catedra { get; set; }

        [DisplayName("Importe")]
        public int monto { get; set; }
    }
}
