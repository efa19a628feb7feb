/*
 * Form model for one antecedent record. tipoAntecedente and antecedente are required, DisplayName
 * gives each field's label, and idAntecedente and fechaActualizacion carry no validation.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace WelraLia.Models
{
    public class AntecedenteModel
    {
        [DisplayName("Nro Antecedente")]
        public int idAntecedente { get; set; }
        [DisplayName("Tipo de Antecedente")]
        [Required]
        public string tipoAntecedente { get; set; }
        [DisplayName("Antecedente")]
        [Required]
        public string antecedente { get; set; }
        [DisplayName("Fecha de Actualización")]
        public System.DateTime fechaActualizacion { get; set; }
    }
}
