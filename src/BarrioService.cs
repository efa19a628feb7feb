/*
 * Loads the neighbourhoods (Barrio rows) of one locality with a raw SQL query, through a
 * WelraLiaDataContext that the service creates for itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class BarrioService
    {
        private WelraLiaDataContext db;

        public BarrioService() 
        {
            this.db = new WelraLiaDataContext();
        }

        /// <summary>
        /// A query failure reaches the caller; an empty list means a locality with no
        /// neighbourhoods.
        /// </summary>
        public List<BarrioModel> GetBarriosPorLocalidad(int id)
        {
            List<BarrioModel> barrioDestino = new List<BarrioModel>();
            try
            {
                // ExecuteQuery sends id as a SQL parameter and fills BarrioModel by column name;
                // codLocalidad is not selected, so it stays 0 in each result.
                string sql = @"select b1.codBarrio as codBarrio, b1.nombre as nombre
               from Barrio as b1
               where b1.codLocalidad = {0}";
                barrioDestino = db.ExecuteQuery<BarrioModel>(sql, id).ToList();
            }
            catch (Exception)
            {
                throw;
            }

            return barrioDestino;

        }

    }
}
