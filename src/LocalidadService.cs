/*
 * Lists the localities of one province through a parameterized raw query on the service's data
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class LocalidadService
    {
        private WelraLiaDataContext db;

        public LocalidadService()
        {
            db = new WelraLiaDataContext();
        }

        public List<LocalidadModel> GetLocalidadesPorProvincia(int id)
        {
            List<LocalidadModel> localidades = new List<LocalidadModel>();
            try  
            {
                // codProvincia is not selected, so it stays 0 in each result. Any failure is
                // swallowed and yields the empty list.
                localidades = db.ExecuteQuery<LocalidadModel>(@"select l1.codLocalidad as codLocalidad, l1.nombre as nombre
                from Localidad as l1
                where l1.codProvincia = {0}", id).ToList(); 
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return localidades;
        }
    }
}
