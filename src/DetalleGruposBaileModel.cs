/*
 * View model for a dance group detail that joins the GrupoBaile name and description with the
 * yearly detail fields, adding display names and length rules for validation. Its two lookups
 * query through a data context the model creates for itself and return null when the id is not
 * found.
 */
using System;
using System.Linq;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    public class DetalleGruposBaileModel
    {
        #region Col_Attributes
        [DisplayName("Código")]
        public int idGrupoBaile { get; set; }

        [DisplayName("Nombre")]
        [StringLength(45)]
        [Required]
        public string nombre { get; set; }

        [DisplayName("Descripción")]
        [StringLength(50)]
        public string descripcion { get; set; }

        [DisplayName("Año")]
        public int año { get; set; }

        [DisplayName("Cupo")]
        public int cupo { get; set; }

        [DisplayName("Fecha de Inicio")]
        public DateTime fechaInicio { get; set; }

        [DisplayName("Profesor")]
        public int idProfesor { get; set; }

        [DisplayName("Estado")]
        public int idEstado { get; set; }

        /// <summary>
        /// Not a column. DetalleGrupoBaileService.Edit takes a flag of the same name that picks
        /// state 3 over 1.
        /// </summary>
        public bool suspendida { get; set; }
        #endregion

        #region Gets
        public GrupoBaile GetNameGrupo(int id)
        {
            GrupoBaile rec = db.GrupoBaile.FirstOrDefault(x => x.idGrupoBaile == id);
            return rec;
        }

        public Profesor GetProfesor(int id)
        {
            Profesor rec = db.Profesors.FirstOrDefault(x => x.idProfesor == id);
            return rec;
        }
        #endregion

        /// <summary>
        /// Created when the model is constructed, since field initializers run before any
        /// constructor body, so each model instance opens its own context.
        /// </summary>
        WelraLiaDataContext db = new WelraLiaDataContext();
    }
}
