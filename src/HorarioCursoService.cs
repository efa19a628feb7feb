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

                HorarioCurso HorarioCurso = new HorarioCurso();
                HorarioCurso.codCurso = horarioCurso.codCurso;
                
                if (horarioCurso.diaCursado == "1") { HorarioCurso.diaCursado = "Domingo"; };
                if (horarioCurso.diaCursado == "2") { HorarioCurso.diaCursado = "Lunes"; };
                if (horarioCurso.diaCursado == "3") { HorarioCurso.diaCursado = "Martes"; };
                if (horarioCurso.diaCursado == "4") { HorarioCurso.diaCursado = "Miércoles"; };
                if (horarioCurso.diaCursado == "5") { HorarioCurso.diaCursado = "Jueves"; };
                if (horarioCurso.diaCursado == "6") { HorarioCurso.diaCursado = "Viernes"; };
                if (horarioCurso.diaCursado == "7") { HorarioCurso.diaCursado = "Sábado"; };

                HorarioCurso.horaInicio = horarioCurso.horaInicio;
                HorarioCurso.horaFin = horarioCurso.horaFin;
                HorarioCurso.idEstado = horarioCurso.idEstado = 1;
                db.HorarioCurso.InsertOnSubmit(HorarioCurso);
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
                HorarioCurso HorarioCurso = this.GetById((int)horarioCurso.codHorarioCurso);
                HorarioCurso.diaCursado = new[] { "Domingo", "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado" }[int.Parse(horarioCurso.diaCursado) - 1];
                HorarioCurso.horaInicio = horarioCurso.horaInicio;
                HorarioCurso.horaFin = horarioCurso.horaFin;
                HorarioCurso.codCurso = horarioCurso.codCurso;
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
                HorarioCurso HorarioCurso = this.GetById((int)horarioCurso.codHorarioCurso);
                HorarioCurso.idEstado = 2;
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
            List<HorarioCurso> HorariosCurso = new List<HorarioCurso>();
            try
            {
                HorariosCurso = db.HorarioCurso.Where(x => x.idEstado == 1).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            return HorariosCurso;
        }
    }
}
