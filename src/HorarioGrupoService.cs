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
            HorarioGrupo HorarioGrupo = new HorarioGrupo();
           
            HorarioGrupo.idGrupoBaile = horarioGrupo.idGrupoBaile;
            HorarioGrupo.año = horarioGrupo.año;
            
            if (horarioGrupo.diaCursado == "1") { HorarioGrupo.diaCursado = "Domingo"; };
            if (horarioGrupo.diaCursado == "2") { HorarioGrupo.diaCursado = "Lunes"; };
            if (horarioGrupo.diaCursado == "3") { HorarioGrupo.diaCursado = "Martes"; };
            if (horarioGrupo.diaCursado == "4") { HorarioGrupo.diaCursado = "Miércoles"; };
            if (horarioGrupo.diaCursado == "5") { HorarioGrupo.diaCursado = "Jueves"; };
            if (horarioGrupo.diaCursado == "6") { HorarioGrupo.diaCursado = "Viernes"; };
            if (horarioGrupo.diaCursado == "7") { HorarioGrupo.diaCursado = "Sábado"; };

            HorarioGrupo.horaInicio = horarioGrupo.horaInicio;
            HorarioGrupo.horaFin = horarioGrupo.horaFin;
            HorarioGrupo.idEstado = horarioGrupo.idEstado = 1;

            db.HorarioGrupo.InsertOnSubmit(HorarioGrupo);
            db.SubmitChanges();
         
        }
        ///
        /// Modifica una horario de grupo
        ///
        public void Edit(HorarioGrupo horarioGrupo)
        {
            HorarioGrupo HorarioGrupo = GetById(horarioGrupo.idHorarioGrupo);
            if (HorarioGrupo != null)
            {
                if (horarioGrupo.diaCursado == "1") { HorarioGrupo.diaCursado = "Domingo"; };
                if (horarioGrupo.diaCursado == "2") { HorarioGrupo.diaCursado = "Lunes"; };
                if (horarioGrupo.diaCursado == "3") { HorarioGrupo.diaCursado = "Martes"; };
                if (horarioGrupo.diaCursado == "4") { HorarioGrupo.diaCursado = "Miércoles"; };
                if (horarioGrupo.diaCursado == "5") { HorarioGrupo.diaCursado = "Jueves"; };
                if (horarioGrupo.diaCursado == "6") { HorarioGrupo.diaCursado = "Viernes"; };
                if (horarioGrupo.diaCursado == "7") { HorarioGrupo.diaCursado = "Sábado"; };

                HorarioGrupo.horaInicio = horarioGrupo.horaInicio;
                HorarioGrupo.horaFin = horarioGrupo.horaFin;
                HorarioGrupo.idGrupoBaile = horarioGrupo.idGrupoBaile;
                HorarioGrupo.año = horarioGrupo.año;   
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
            HorarioGrupo HorarioGrupo = this.GetById((int)horarioGrupo.idHorarioGrupo);
            HorarioGrupo.idEstado = 2;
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
            List<HorarioGrupo> HorariosGrupo = db.HorarioGrupo.Where(x => x.idEstado == 1).ToList();
            return HorariosGrupo;
        }

        ///Modificar estado horarios cuando el grupo vuelve a estar activado
        ///
        public void ModificaEstadoHorario(int grupo, int año)
        {
            // todos los horarios no eliminados del grupo en ese año, sean uno, varios o ninguno
            foreach (HorarioGrupo Horario in db.HorarioGrupo.Where(x => x.idGrupoBaile == grupo && x.año == año && x.idEstado != 2))
                Horario.idEstado = 1;
            db.SubmitChanges();
        }


        public HorarioGrupo GetByDetalle(int grupo, int año)
        {
            HorarioGrupo HorarioGrupo = new HorarioGrupo();
            try
            {
                HorarioGrupo = db.ExecuteQuery<HorarioGrupo>("select h1.idHorarioGrupo, h1.idGrupoBaile, h1.año, h1.diaCursado, h1.horaInicio, h1.horaFin, h1.idAgenda, h1.idEstado \r\n" +
                           "from HorarioGrupo as h1\r\n" +
                           "where h1.idGrupoBaile = {0} and h1.año = {1}", grupo, año).Single();
            }
            
            catch(Exception e)
            {
                string m = e.Message.ToString();
                HorarioGrupo = null;
            }
            return HorarioGrupo;
        }


    }
}
