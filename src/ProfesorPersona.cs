/*
 * Form model for a teacher: the person fields flattened onto one class with stricter rules than
 * PersonaModel, plus idProfesor, fechaAlta and nombreUsuario. The constructor creates empty
 * ProfesorModel and PersonaModel parts and copies some of their values onto the flat fields.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;

namespace WelraLia.Models
{
    public class ProfesorPersona
    {
        public ProfesorModel profesor { get; set; }    
        public PersonaModel persona { get; set; }

        /// <summary>
        /// An int here, while ProfesorModel keeps its own idProfesor as a string.
        /// </summary>
        public int idProfesor { get; set; }

        [DisplayName("Nombre")]
        [Required]
        [StringLength(30)]
        public string nombre { get; set; }
        
        [StringLength(30)]
        [Required]
        [DisplayName("Apellido")]
        public string apellido { get; set; }
        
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

        public DateTime fechaAlta { get; set; }      

        [DisplayName("Calle")]
        [Required]
        [StringLength(45)]
        public string calle { get; set; }
        
        [Required]
        [StringLength(10)]
        [DisplayName("Número")]
        public string numero { get; set; }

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

        /// <summary>
        /// A non-nullable int, unlike PersonaModel's int?, so it never holds null.
        /// </summary>
        [Required]
        [DisplayName("Código Postal")]
        public int codigoPostal { get; set; }
        
        [Required]
        [DisplayName("Localidad")]
        public int? codLocalidad { get; set; }
        
        public string localidad { get; set; }

        [Required]
        [DisplayName("Provincia")]
        public int? codProvincia { get; set; }
        
        public string provincia { get; set; }
        
        [StringLength(45)]
        [DisplayName("Email")]
        public string mail { get; set; }

        [DisplayName("Nombre de usuario")]
        public string nombreUsuario { get; set; }

        [StringLength(20)]
        public string telefonoFijo{ get; set; }
        
        [StringLength(20)]
        public string telefonoCelular { get; set; }

        public ProfesorPersona()
        {
            // The copies below are taken once from new objects: nombre and apellido are null,
            // nroDocumento is 0, both dates are DateTime.MinValue and codTipoDocumento is null.
            // Later changes to persona or profesor do not show up in these fields.
            profesor = new ProfesorModel();        
            persona = new PersonaModel();
            this.apellido = persona.apellido;
            this.nombre= persona.nombre;
            this.nroDocumento = persona.nroDocumento;
            this.fechaAlta = profesor.fechaAlta;
            this.fechaNacimiento = persona.fechaNacimiento;
            this.codTipoDocumento= persona.codTipoDocumento;
           
        }
        
    }
}
