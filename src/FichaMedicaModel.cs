/*
 * Carries a student's medical record between forms and FichaMedicaService: the stored columns, the
 * text of the blood group and factor, and the fields for one new antecedent. The StringLength
 * limits of 10, 45 and 100 match the Char widths of the same columns on FichaMedica.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    public class FichaMedicaModel
    {
        public int idFichaMedica { get; set; }

        public int? codTipoDocumento { get; set; }

        public int nroDocumento { get; set; }

        [DisplayName("Grupo Sanguíneo")]
        public int? idGrupoSanguineo { get; set; }

        /// <summary>
        /// Filled only by GetByIdAlumno from the blood group table; Create and Edit never read it.
        /// </summary>
        public string grupoSanguineo { get; set; }

        [DisplayName("Factor")]
        public int? idFactor { get; set; }

        public string factor { get; set; }

        [Required]
        [StringLength(10)]
        [DisplayName("Apto Físico")]
        public string aptoFisico { get; set; }

        [Required]
        [StringLength(45)]
        [DisplayName("Obra Social")]
        public string obraSocial { get; set; }

        [StringLength(100)]
        [DisplayName("Observaciones")]
        public string observaciones { get; set; }

        [DisplayName("Tipo de Antecedente")]
        public int? idTipoAntecedente { get; set; }

        [StringLength(100)]
        [DisplayName("Antecedente")]
        public string antecedente { get; set; }
    }
}
