/*
 * Keeps course timetable rows. Create and Edit turn a day code from "1" to "7" into a Spanish day
 * name before saving. Delete marks a row with state 2, and GetHorariosCurso returns only rows in
 * state 1. Every method shares the one data context made in the constructor, so Edit and Delete
 * change the tracked entity that GetById returned, and SubmitChanges writes that change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class HorarioCursoService
    {
        private WelraLiaDataContext db;

        public HorarioCursoService()
        {
            db = new WelraLiaDataContext();
        }

        ///
        /// dar de alta un nuevo HorarioCurso
        /// 
        public void Create(HorarioCurso horarioCurso)
        {
            try
            {

                // A new entity is built instead of inserting the argument, so only the fields
                // copied below reach the database.
                HorarioCurso nuevoHorario = new HorarioCurso();
                nuevoHorario.codCurso = horarioCurso.codCurso;
                
                // "1" maps to Domingo and "7" to Sábado. Any other value leaves diaCursado null.
                if (horarioCurso.diaCursado == "1") { nuevoHorario.diaCursado = "Domingo"; };
                if (horarioCurso.diaCursado == "2") { nuevoHorario.diaCursado = "Lunes"; };
                if (horarioCurso.diaCursado == "3") { nuevoHorario.diaCursado = "Martes"; };
                if (horarioCurso.diaCursado == "4") { nuevoHorario.diaCursado = "Miércoles"; };
                if (horarioCurso.diaCursado == "5") { nuevoHorario.diaCursado = "Jueves"; };
                if (horarioCurso.diaCursado == "6") { nuevoHorario.diaCursado = "Viernes"; };
                if (horarioCurso.diaCursado == "7") { nuevoHorario.diaCursado = "Sábado"; };

                nuevoHorario.horaInicio = horarioCurso.horaInicio;
                nuevoHorario.horaFin = horarioCurso.horaFin;
                // The chained assignment also writes 1 back into the caller's object, not only
                // into the new row.
                nuevoHorario.idEstado = horarioCurso.idEstado = 1;
                db.HorarioCurso.InsertOnSubmit(nuevoHorario);
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///
        /// modificar un horario curso
        /// 
        public void Edit(HorarioCurso horarioCurso)
        {
            try
            {
                HorarioCurso horario = this.GetById(horarioCurso.codHorarioCurso);
                // Uses the same mapping as Create, through an array: "3" parses to 3, which is
                // index 2, "Martes". A non-numeric code throws FormatException and one outside 1–7
                // throws IndexOutOfRangeException; both are rethrown.
                horario.diaCursado = new[] { "Domingo", "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado" }[int.Parse(horarioCurso.diaCursado) - 1];
                horario.horaInicio = horarioCurso.horaInicio;
                horario.horaFin = horarioCurso.horaFin;
                horario.codCurso = horarioCurso.codCurso;
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///
        /// eliminar un horario curso
        /// 
        public void Delete(HorarioCurso horarioCurso)
        {
            try
            {
                // The row is kept and only its state changes, so it drops out of GetHorariosCurso.
                // The id must exist, because a null from GetById makes the next line throw.
                HorarioCurso horario = this.GetById(horarioCurso.codHorarioCurso);
                horario.idEstado = 2;
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///
        ///obtiene un horario en base a sui id
        ///
        public HorarioCurso GetById(int id)
        {
            return db.HorarioCurso.FirstOrDefault(x => x.codHorarioCurso == id);
        }

        ///
        /// obtiene todos los horarios de cursos
        ///
        public List<HorarioCurso> GetHorariosCurso()
        {
            List<HorarioCurso> horariosCurso = new List<HorarioCurso>();
            try
            {
                horariosCurso = db.HorarioCurso.Where(x => x.idEstado == 1).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            return horariosCurso;
        }
    }
}
