/*
 * Holds one student's data for a form: name, document, sex, birth date, address, contact, tutor
 * and medical record. The data annotations drive validation and labels. Required fields must be
 * present, StringLength caps text length and DisplayName sets the shown label. Code fields hold a
 * selected id, and the matching string fields hold its display text.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WelraLia.Models
{
    public class AlumnoPersonaModel
    {
        public int idAlumno { get; set; }

        [DisplayName("Nombre de usuario")]
        public string nombreUsuario { get; set; }

        [DisplayName("Nombre")]
        [Required]
        [StringLength(30)]
        public string nombre { get; set; }

        [StringLength(30)]
        [Required]
        [DisplayName("Apellido")]
        public string apellido { get; set; }

        /// <summary>
        /// The nullable type lets an unselected list bind as null, which Required then rejects. A
        /// plain int would hold 0.
        /// </summary>
        [Required]
        [DisplayName("Tipo de Documento")]
        public int? codTipoDocumento { get; set; }

        public string tipoDocumento { get; set; }

        [Required]
        [DisplayName("Número de Documento")]
        public int nroDocumento { get; set; }

        [Required]
        [DisplayName("Sexo")]
        public int? idSexo { get; set; }

        public string sexo { get; set; }

        [Required]
        [DisplayName("Fecha de Nacimiento")]
        public DateTime fechaNacimiento { get; set; }

        /// <summary>
        /// Not Required, and not nullable, so an unbound value stays at DateTime.MinValue.
        /// </summary>
        [DisplayName("Fecha de Alta")]
        public DateTime fechaAlta { get; set; }

        [DisplayName("Calle")]
        [Required]
        [StringLength(45)]
        public string calle { get; set; }

        [Required]
        [StringLength(10)]
        [DisplayName("Número")]
        public string numero { get; set; }

        /// <summary>
        /// Department and floor are optional and only length-limited.
        /// </summary>
        [StringLength(8)]
        [DisplayName("Departamento")]
        public string depto { get; set; }

        [StringLength(10)]
        [DisplayName("Piso")]
        public string piso { get; set; }

        [Required]
        [DisplayName("Barrio")]
        public int? codBarrio { get; set; }

        public string barrio { get; set; }

        [DisplayName("Código Postal")]
        public int? codigoPostal { get; set; }

        [DisplayName("Localidad")]
        public int? codLocalidad { get; set; }

        public string localidad { get; set; }

        [DisplayName("Provincia")]
        public int? codProvincia { get; set; }

        public string provincia { get; set; }

        [Required]
        [StringLength(45)]
        [DisplayName("Email")]
        public string mail { get; set; }

        [StringLength(20)]
        public string telefonoFijo { get; set; }

        [StringLength(20)]
        public string telefonoCelular { get; set; }

        /// <summary>
        /// The tutor's document type and number are plain ints, so they read 0 when unset, while
        /// Alumno stores them as nullable columns.
        /// </summary>
        public int tipoDocTutor { get; set; }

        public int nroDocTutor { get; set; }

        public PersonaModel tutor { get; set; }

        public FichaMedicaModel fichaMedica { get; set; }
    }
}
