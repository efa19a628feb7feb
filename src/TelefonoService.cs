/*
 * Reads a person's phones by document number and type from its own data context, using SQL that
 * joins Telefono to TipoTelefono with {0} and {1} parameters. Fixed and cell lookups pick the row
 * by the TipoTelefono description. Every method rethrows query errors unchanged, and the
 * single-phone lookups return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class TelefonoService
    {
        private WelraLiaDataContext db;

        public TelefonoService() 
        {
            db = new WelraLiaDataContext();
                      
        }

        /// <summary>
        /// Selects only numero, so the returned Telefono has every other field at its default.
        /// SingleOrDefault gives null for no match and throws when the person has more than one
        /// phone described as 'Fijo'.
        /// </summary>
        public Telefono  GetTelefonoFijoBD(int? nroDoc, int? tipoDoc)
        { 
            Telefono telefono = null;
            try
            {
                telefono = db.ExecuteQuery<Telefono>(@"select t1.numero as numero
               from Telefono as t1, TipoTelefono as t2
               where t2.descripcion like 'Fijo' and t1.idTipo = t2.idTipo and t1.nroDocumento = {0} and t1.codTipoDocumento = {1}", nroDoc, tipoDoc).SingleOrDefault();
            }
            catch (Exception)
            {
                throw;
            }
            return telefono;
        }

        /// <summary>
        /// Behaves like GetTelefonoFijoBD, matching the 'Celular' description instead.
        /// </summary>
        public Telefono GetTelefonoCelularBD(int? nroDoc, int? tipoDoc)
        {
            Telefono telefono = null;
            try
            {
                telefono = db.ExecuteQuery<Telefono>(@"select t1.numero as numero
               from Telefono as t1, TipoTelefono as t2
               where t2.descripcion like 'Celular' and t1.idTipo = t2.idTipo and t1.nroDocumento = {0} and t1.codTipoDocumento = {1}", nroDoc, tipoDoc).SingleOrDefault();
            }
            catch (Exception)
            {
                throw;
            }
            return telefono;
        }

        /// <summary>
        /// Returns every phone of the person with its type description, or an empty list when there
        /// are none.
        /// </summary>
        public List<TelefonoModel> GetTelefonos(int nroDoc, int? tipoDoc)
        { 
            List<TelefonoModel> telefonos = new List<TelefonoModel>();
            try
            {
                telefonos = db.ExecuteQuery<TelefonoModel>(@"select t1.numero as numero, t2.descripcion as tipo
                   from Telefono as t1, TipoTelefono as t2
                   where t1.idTipo = t2.idTipo and t1.nroDocumento = {0} and t1.codTipoDocumento = {1}", nroDoc, tipoDoc).ToList();
            }
            catch (Exception)
            {
                throw;
            }
            return telefonos;
        }


        /// <summary>
        /// Like GetTelefonoFijoBD, but maps to TelefonoModel, so tipo holds the description text.
        /// </summary>
        public TelefonoModel GetTelefonoFijo(int nroDoc, int? tipoDoc)
        {
            TelefonoModel telefono = null;
            try
            {
                telefono = db.ExecuteQuery<TelefonoModel>(@"select t1.numero as numero, t2.descripcion as tipo
               from Telefono as t1, TipoTelefono as t2
               where t2.descripcion like 'Fijo' and t1.idTipo = t2.idTipo and t1.nroDocumento = {0} and t1.codTipoDocumento = {1}", nroDoc, tipoDoc).SingleOrDefault();
            }
            catch (Exception)
            {
                throw;
            }
            return telefono;
        }

        public TelefonoModel GetTelefonoCelular(int nroDoc, int? tipoDoc)
        {
            TelefonoModel telefono = null;
            try
            {
                telefono = db.ExecuteQuery<TelefonoModel>(@"select t1.numero as numero, t2.descripcion as tipo
               from Telefono as t1, TipoTelefono as t2
               where t2.descripcion like 'Celular' and t1.idTipo = t2.idTipo and t1.nroDocumento = {0} and t1.codTipoDocumento = {1}", nroDoc, tipoDoc).SingleOrDefault();
            }
            catch (Exception)
            {
                throw;
            }
            return telefono;
        }
    }
}
