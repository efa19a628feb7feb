/*
 * Display-labelled view model for one group inscription line. It names a dance group detail by
 * group id plus year, the same pair DetalleGrupoBaileService uses to find a detail.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Linq.Expressions;

namespace WelraLia.Models
{
    public class DetalleInscripcionGrupoModel
    {
        #region Col_Attributes
        [DisplayName("Código")]
        public string idDetalleInscripcionGrupo { get; set; }

        [DisplayName("Número de Inscripción")]
        public int nroInscripcion { get; set; }

        [DisplayName("Grupo de baile")]
        public int idGrupoBaile { get; set; }

        [DisplayName("Año")]
        public int año { get; set; }
        #endregion
    }
}
