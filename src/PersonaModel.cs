/*
 * Form and query shape for a person: document, sex, an address chain from barrio up to province,
 * birth date and contact data. Each code has a text twin (tipoDocumento, sexo, barrio, localidad,
 * provincia), and GetPersonaByDni fills both by column alias.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;

namespace WelraLia.Models
{
    public class PersonaModel
    {
        [StringLength(30)]
        [DisplayName("Nombre")]
        public string nombre { get; set; }
        
        [DisplayName("Apellido")]
        [StringLength(30)]
        public string apellido { get; set; }

        [DisplayName("Número de Documento")]
        [Required]
        public int nroDocumento { get; set; }

        /// <summary>
        /// Nullable, so an unchosen type binds as null and Required rejects it.
        /// </summary>
        [Required]
        [DisplayName("Tipo de Documento")]
        public int? codTipoDocumento { get; set; }
       
        public string tipoDocumento { get; set; }
        
        [DisplayName("Sexo")]
        public int? idSexo { get; set; }
        
        public string sexo { get; set; }

        [DisplayName("Calle")]
        [StringLength(45)]
        public string calle { get; set; }
        
        [StringLength(10)]
        [DisplayName("Número")]
        public string numero { get; set; }
        
        [StringLength(8)]
        [DisplayName("Departamento")]
        public string depto { get; set; }
        
        [DisplayName("Piso")]
        [StringLength(10)]
        public string piso { get; set; }
        
        /// <summary>
        /// codBarrio, codLocalidad and codProvincia are optional here, unlike in ProfesorPersona,
        /// where each is Required.
        /// </summary>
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

        [DisplayName("FechaNacimiento")]
        public DateTime fechaNacimiento { get; set; }

		/// <summary>
		/// GetPersonaByDni selects no column for this field, so it stays null there; the same holds
		/// for telefonoFijo and telefonoCelular.
		/// </summary>
		[DisplayName("Domicilio")]
        public DomicilioModel idDomicilio { get; set; }
        
        [StringLength(45)]
        [DisplayName("Email")]
        public string mail { get; set; }

        [StringLength(20)]
        public string telefonoFijo { get; set; }

        [StringLength(20)]
        public string telefonoCelular { get; set; }

    }
}
