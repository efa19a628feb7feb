/*
 * One dance group line of a fee, filled by GetDetalleCuotaGrupo. It holds the line id, the group's
 * name and the amount.
 */
using System.ComponentModel;
using System.Web;

namespace WelraLia.Models
{
    public class DetalleCuotaGrupoModel
    {
        public int idDetalleCuotaGrupo { get; set; }

        [DisplayName("Grupo de Baile")]
        public string grupoBaile { get; set; }

        [DisplayName("Importe")]
        public int monto { get; set; }
    }
}
