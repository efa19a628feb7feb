/*
 * Describes a chair for forms: display names and validation rules on its fields, plus lookups of
 * its Disciplina and TipoCatedra by id.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace WelraLia.Models
{
    public class CatedraModel
    {
        /// <summary>
        /// Set up for every instance, so each object that ExecuteQuery builds in CatedraService
        /// also creates its own data context.
        /// </summary>
        private WelraLiaDataContext db = new WelraLiaDataContext();
        [DisplayName("Código")]
        public int codCatedra { get; set; }
        [DisplayName("Denominación"), StringLength(30), Required]
        public string denominacion { get; set; }
        [Required]
        [DisplayName("Disciplina")]
        public int codDisciplina { get; set; }
        [Required]
        [DisplayName("Tipo de Cátedra")]
        public int idTipoCatedra { get; set; }
        [DisplayName("Estado")]
        public int idEstado { get; set; }
        public bool suspendida { get; set; }

        /// <summary>
        /// Both lookups return null when no row has the given id.
        /// </summary>
        public Disciplina GetNameDisciplina(int id)
        {
            return db.Disciplina.FirstOrDefault(x => x.codDisciplina == id);
        }

        public TipoCatedra GetTipoCatedra(int id)
        {
            return db.TipoCatedra.FirstOrDefault(x => x.idTipoCatedra == id);
        }
    }
}
