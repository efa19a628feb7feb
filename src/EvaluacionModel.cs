/*
 * Two display-labelled view models for evaluations. EvaluacionModels describes an evaluation by
 * its dates, type, role and course. DetalleEvaluacionModel describes one person's line in it, with
 * idAlumno, name, document number and amount. Of all these fields only descripcion on
 * EvaluacionModels has validation rules.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    public class EvaluacionModels
    {
        #region Col_Attributes
        [DisplayName("Código")]
        public int idEvaluacion { get; set; }

        [DisplayName("Fecha de Inicio")]
        public DateTime fechaInicio { get; set; }

        [DisplayName("Tipo de Evaluación")]
        public int idTipoEvaluacion { get; set; }

        [DisplayName("Fecha de Fin")]
        public DateTime fechaFin { get; set; }

        /// <summary>
        /// The type appears twice: as the id in idTipoEvaluacion and as display text here.
        /// </summary>
        [DisplayName("Tipo de evaluación")]
        public string tipoEvaluacion { get; set; }

        [DisplayName("Rol")]
        public string rol { get; set; }

        [DisplayName("Curso")]
        public string curso { get; set; }

        /// <summary>
        /// The only required field in either class, limited to 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        [DisplayName("Descripcion")]
        public string descripcion { get; set; }
        #endregion
    }

    public class DetalleEvaluacionModel
    {
        #region Col_Attributes
        [DisplayName("Detalle Evaluacion")]
        public int idDetalleEvaluacion { get; set; }

        [DisplayName("Evaluacion")]
        public string descripcion { get; set; }

        [DisplayName("Nombre")]
        public string nombre { get; set; }

        [DisplayName("Apellido")]
        public string apellido { get; set; }

        [DisplayName("DNI")]
        public int nroDocumento { get; set; }

        /// <summary>
        /// Held as a whole number, so the amount cannot carry a fractional part.
        /// </summary>
        [DisplayName("Monto")]
        public int monto { get; set; }

        [DisplayName("Fecha de Inicio")]
        public DateTime fechaInicio { get; set; }

        [DisplayName("Fecha de Fin")]
        public DateTime fechaFin { get; set; }

        [DisplayName("Id Alumno")]
        public int idAlumno { get; set; }
        #endregion
    }
}
