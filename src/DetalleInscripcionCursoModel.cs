/*
 * Display-labelled view model for one course inscription line: its code, inscription number and
 * course id, with no methods or validation rules.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Linq.Expressions;

namespace WelraLia.Models
{
    public class DetalleInscripcionCursoModel
    {
        #region Col_Attributes
        /// <summary>
        /// Kept as a string, unlike the numeric inscription number and course id.
        /// </summary>
        [DisplayName("Código")]
        public string idDetalleInscripcionCurso { get; set; }

        [DisplayName("Número de Inscripción")]
        public int nroInscripcion { get; set; }

        [DisplayName("Curso")]
        public int idCurso { get; set; }
        #endregion
    }
}
