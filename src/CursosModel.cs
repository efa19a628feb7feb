/*
 * View model for a course, with display names and validation: discipline and chair are marked
 * required, and the name is at most 45 characters. It also opens its own data context to look up
 * the discipline, chair and teacher entities for given codes. Each lookup returns null when its
 * code is unknown.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    public class CursosModel
    {
        [DisplayName("Código")]
        public int codCurso { get; set; }

        [DisplayName("Cupo")]
        public int cupo { get; set; }

        [DisplayName("Año")]
        public int año { get; set; }

        [DisplayName("Nombre")]
        [StringLength(45)]
        public string nombre { get; set; }

        [Required]
        [DisplayName("Disciplina")]
        public int codDisciplina { get; set; }

        [DisplayName("Cátedra")]
        [Required]
        public int codCatedra { get; set; }

        [DisplayName("Profesor")]
        public int idProfesor { get; set; }

        #region Metodos para ayudar a la consulta

        /// <summary>
        /// Created with each model instance, so every CursosModel carries its own context.
        /// </summary>
        private WelraLiaDataContext db = new WelraLiaDataContext();

        public Disciplina GetNameDisciplina(int id)
        {
            return db.Disciplina.FirstOrDefault(x => x.codDisciplina == id);
        }

        public Catedra GetNameCatedra(int id)
        {
            return db.Catedra.FirstOrDefault(x => x.codCatedra == id);
        }

        public Profesor GetProfesor(int id)
        {
            return db.Profesors.FirstOrDefault(x => x.idProfesor == id);
        }


        #endregion 
    }
}
