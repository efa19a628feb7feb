/*
 * Groups a course, one schedule and its enrolled students for a teacher's view.
 */
using System.Collections.Generic;
using System.Web;

namespace WelraLia.Models
{
    public class CursoProfesorModel
    {
        public Curso curso { get; set; }
        public HorarioCurso horario { get; set; }
        public List<AlumnoPersonaModel> alumnopersona { get; set; }
    }
}
