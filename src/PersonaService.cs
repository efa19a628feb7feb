/*
 * Looks up people on the service's data context in three ways: by document number alone; by type
 * and number, as a test for active rows; or as a full PersonaModel joined with its sex, address,
 * barrio, locality, province and document type.
 */
using System;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class PersonaService
    {
        private WelraLiaDataContext db;
        public PersonaService()
        {
            db = new WelraLiaDataContext();
        }        

        ///
        /// obtener una persona x id 
        /// 
        public Persona GetById(int id)
        {          
                // Matches nroDocumento only, whatever the document type or state, and returns the
                // first match or null.
                return db.Personas.FirstOrDefault(x => x.nroDocumento == id);      

        }
        public bool existPersona(int tipoDocumento, int nroDocumento )
        {
            // Only rows with idEstado 1 count, so an inactive person with the same document gives
            // false.
            var personas = db.Personas.Where(p => p.codTipoDocumento == tipoDocumento).Where(p=>p.nroDocumento == nroDocumento).Where(p=>p.idEstado==1);
            
            if (personas.Count() > 0) {

                return true;
            }
            return false;
        }


        ///
        /// obtener un profesor en base a DNI para dar de alta a un profesor nuevo
        ///
        public PersonaModel GetPersonaByDni(int tipoDoc, int nroDoc)
        {
            PersonaModel persona = null;
            try
            {
		// The comma joins act as inner joins. A person without a domicilio, or missing any link in
		// that chain, gives null, and more than one match makes SingleOrDefault throw.
		persona = db.ExecuteQuery<PersonaModel>(@"select t1.nombre as tipoDocumento, p2.codTipoDocumento as codTipoDocumento, p2.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido, s1.descripcion as sexo, p2.fechaNacimiento as fechaNacimiento, p2.mail as mail, d1.calle as calle, d1.numero as numero, d1.piso as piso, d1.depto as depto, b1.nombre as barrio, b1.codigoPostal as codigoPostal, l1.nombre as localidad, p3.nombre as provincia, p2.idSexo as idSexo, p3.codProvincia as codProvincia, l1.codLocalidad as codLocalidad, b1.codBarrio as codBarrio
                    from Persona as p2, Sexo as s1, Domicilio as d1, Barrio as b1, Localidad as l1, Provincia as p3, TipoDocumento as t1
                    where p2.idSexo = s1.idSexo and p2.codDomicilio = d1.codDomicilio and d1.codBarrio = b1.codBarrio and b1.codLocalidad = l1.codLocalidad and l1.codProvincia = p3.codProvincia and p2.codTipoDocumento = t1.codTipoDocumento and p2.codTipoDocumento = {0} and p2.nroDocumento = {1}", tipoDoc, nroDoc).SingleOrDefault();
            }

            catch (Exception)
            {
                throw;
            }
            return persona;
        }



       
    }
}
