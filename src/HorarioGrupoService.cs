/*
 * Keeps dance-group timetable rows per group and year, storing the day as a Spanish name taken
 * from a "1"–"7" code. Edit updates the row found by idHorarioGrupo or, when there is none,
 * inserts the input as a new row through Create. Delete and ModificaEstadoHorario change only
 * idEstado, to 2 and to 1, and GetHorariosGrupo lists rows in state 1. All of it shares the one
 * data context from the constructor, whose tracked entities SubmitChanges writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class HorarioGrupoService
    {
        private WelraLiaDataContext db;

        public HorarioGrupoService()
        {
            db = new WelraLiaDataContext();      
        }

        //crear nuevo
        public void Create(HorarioGrupo horarioGrupo)
        {
            // A new entity is built, so only the group, year, day, hours and state copied below
            // reach the insert.
            HorarioGrupo nuevoHorario = new HorarioGrupo();
           
            nuevoHorario.idGrupoBaile = horarioGrupo.idGrupoBaile;
            nuevoHorario.año = horarioGrupo.año;
            
            // An unknown code leaves diaCursado null.
            if (horarioGrupo.diaCursado == "1") { nuevoHorario.diaCursado = "Domingo"; };
            if (horarioGrupo.diaCursado == "2") { nuevoHorario.diaCursado = "Lunes"; };
            if (horarioGrupo.diaCursado == "3") { nuevoHorario.diaCursado = "Martes"; };
            if (horarioGrupo.diaCursado == "4") { nuevoHorario.diaCursado = "Miércoles"; };
            if (horarioGrupo.diaCursado == "5") { nuevoHorario.diaCursado = "Jueves"; };
            if (horarioGrupo.diaCursado == "6") { nuevoHorario.diaCursado = "Viernes"; };
            if (horarioGrupo.diaCursado == "7") { nuevoHorario.diaCursado = "Sábado"; };

            nuevoHorario.horaInicio = horarioGrupo.horaInicio;
            nuevoHorario.horaFin = horarioGrupo.horaFin;
            // Sets 1 on both the new row and the caller's object.
            nuevoHorario.idEstado = horarioGrupo.idEstado = 1;

            db.HorarioGrupo.InsertOnSubmit(nuevoHorario);
            db.SubmitChanges();
         
        }
        ///
        /// Modifica una horario de grupo
        ///
        public void Edit(HorarioGrupo horarioGrupo)
        {
            HorarioGrupo horario = GetById(horarioGrupo.idHorarioGrupo);
            // A missing row is not an error here: the input is inserted instead, in state 1.
            if (horario != null)
            {
                // Unlike Create, an unknown code keeps the day name already stored.
                if (horarioGrupo.diaCursado == "1") { horario.diaCursado = "Domingo"; };
                if (horarioGrupo.diaCursado == "2") { horario.diaCursado = "Lunes"; };
                if (horarioGrupo.diaCursado == "3") { horario.diaCursado = "Martes"; };
                if (horarioGrupo.diaCursado == "4") { horario.diaCursado = "Miércoles"; };
                if (horarioGrupo.diaCursado == "5") { horario.diaCursado = "Jueves"; };
                if (horarioGrupo.diaCursado == "6") { horario.diaCursado = "Viernes"; };
                if (horarioGrupo.diaCursado == "7") { horario.diaCursado = "Sábado"; };

                horario.horaInicio = horarioGrupo.horaInicio;
                horario.horaFin = horarioGrupo.horaFin;
                horario.idGrupoBaile = horarioGrupo.idGrupoBaile;
                horario.año = horarioGrupo.año;   
                db.SubmitChanges();                
            }
            else
            {
                this.Create(horarioGrupo);
            }
        }
        ///
        /// elimina un horario
        ///
        public void Delete(HorarioGrupo horarioGrupo)
        {
            // The id must exist, because a null from GetById makes the next line throw.
            HorarioGrupo horario = this.GetById(horarioGrupo.idHorarioGrupo);
            horario.idEstado = 2;
            db.SubmitChanges();
        }

        ///
        /// obtiene un HorarioGrupo en base a su id
        /// 
        public HorarioGrupo GetById(int id)
        {
            return db.HorarioGrupo.FirstOrDefault(x => x.idHorarioGrupo == id);
        }

        ///
        /// obtiene todos los HorarioGrupo activos
        /// 
        public List<HorarioGrupo> GetHorariosGrupo()
        {
            List<HorarioGrupo> horariosGrupo = db.HorarioGrupo.Where(x => x.idEstado == 1).ToList();
            return horariosGrupo;
        }

        ///Modificar estado horarios cuando el grupo vuelve a estar activado
        ///
        public void ModificaEstadoHorario(int grupo, int año)
        {
            // todos los horarios no eliminados del grupo en ese año, sean uno, varios o ninguno
            foreach (HorarioGrupo horario in db.HorarioGrupo.Where(x => x.idGrupoBaile == grupo && x.año == año && x.idEstado != 2))
                horario.idEstado = 1;
            // Runs once after the loop, so all the changed rows are saved in a single
            // SubmitChanges.
            db.SubmitChanges();
        }


        public HorarioGrupo GetByDetalle(int grupo, int año)
        {
            HorarioGrupo horario = new HorarioGrupo();
            try
            {
                // The group and year go in as ExecuteQuery parameters {0} and {1}. Single demands
                // exactly one row for that pair, whatever its state.
                horario = db.ExecuteQuery<HorarioGrupo>("select h1.idHorarioGrupo, h1.idGrupoBaile, h1.año, h1.diaCursado, h1.horaInicio, h1.horaFin, h1.idAgenda, h1.idEstado \r\n" +
                           "from HorarioGrupo as h1\r\n" +
                           "where h1.idGrupoBaile = {0} and h1.año = {1}", grupo, año).Single();
            }
            
            catch(Exception e)
            {
                e.Message.ToString();
                // No row, several rows or any query error all end as a null result.
                horario = null;
            }
            return horario;
        }


    }
}
