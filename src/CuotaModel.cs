/*
 * Carries one student fee for display: its number, year, month name (at most 15 characters), due
 * date and total amount. It also holds the student's id, name and document number.
 * GetDetalleCuotaAlumno fills it by matching query column aliases to these property names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace WelraLia.Models
{
    public class CuotaModel
    {
        [DisplayName("Nro de Cuota")]
        public int nroCuota { get; set; }

        [DisplayName("Año")]
        public int año { get; set; }

        [DisplayName("Mes")]
        [StringLength(15)]
        public string mes { get; set; }

        [DisplayName("Fecha de Vencimiento")]
        public DateTime fechaVencimiento { get; set; }

        [DisplayName("Importe Total")]
        public int importeTotal { get; set; }

        [DisplayName("Nombre")]
        public string nombre { get; set; }

        [DisplayName("Apellido")]
        public string apellido { get; set; }

        [DisplayName("Número de Documento")]
        public int nroDocumento { get; set; }

        [DisplayName("Id Alumno")]
        public int idAlumno { get; set; }
    }
}
