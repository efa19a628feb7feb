/*
 * Form data for one enrolment: the student, the matrícula with a flag for whether to pay it, and
 * checkbox lists of groups and courses, each entry an Id with Seleccionado.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel;

namespace WelraLia.Models
{
    public class InscripcionModel
    {
        [DisplayName("Nro. Inscripción")]
        public int nroInscripcion { get; set; }

        [DisplayName("Fecha")]
        public System.DateTime fecha { get; set; }

        [DisplayName("Alumno")]
        public AlumnoPersonaModel alumno { get; set; }

        public Matricula matricula { get; set; }

        public bool pagarMatricula { get; set; }

        public List<SeleccionMultipleModel> grupos { get; set; }
        public List<SeleccionMultipleModel> cursos { get; set; }
    }
}
