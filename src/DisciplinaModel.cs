/*
 * View model for a discipline with display names and validation limits: a required name of up to
 * 30 characters and an optional description of up to 50.
 */
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    public class DisciplinaModel
    {
        #region Col_Attributes
        [DisplayName("Código")]
        public int codDisciplina { get; set; }

        [DisplayName("Estado")]
        public int idEstado { get; set; }

        [DisplayName("Nombre")]
        [StringLength(30)]
        [Required]
        public string nombre { get; set; }

        [StringLength(50)]
        [DisplayName("Descripción")]
        public string descripcion { get; set; }

        /// <summary>
        /// Not a stored column. DisciplinaService.Edit takes a flag of the same name that picks
        /// state 3 over 1.
        /// </summary>
        public bool suspendida { get; set; }
        #endregion


    }
}
