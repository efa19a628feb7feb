/*
 * Reads, creates, edits and deactivates profesor records through one LINQ to SQL data context held
 * per instance. Each profesor is joined to its Persona row by document type and number. Reads
 * mostly run hand-written SQL through ExecuteQuery. The list and name lookups keep only profesores
 * with idEstado 1, and many lookups catch failures and return an empty object or an empty string.
 * Create inserts Domicilio, Usuario, UsuarioXRol, Persona, Profesor and Telefono rows in a fixed
 * order across several SubmitChanges calls. Edit rewrites the Persona, its Domicilio and its
 * phones, and Delete only marks the Profesor with idEstado 2 and a fechaBaja.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class ProfesorService
    {

        /// <summary>
        /// Used only by existProfesorYPersona, to test whether the Persona row exists.
        /// </summary>
        private PersonaService personaService;
        /// <summary>
        /// TelefonoService opens its own data context, so the phones it returns to Edit are read
        /// outside db; Edit uses only their numero.
        /// </summary>
        private TelefonoService telefonoService;
        /// <summary>
        /// Shared by every method here; entities fetched through it stay tracked, so changes made
        /// to them are written by the next SubmitChanges on this same context.
        /// </summary>
        private WelraLiaDataContext db;

        public ProfesorService() 
        {
            db = new WelraLiaDataContext();
            personaService = new PersonaService();
            telefonoService = new TelefonoService();
        }

        /// <summary>
        /// Any exception is rethrown, so an empty list means no active profesor matched, not that
        /// the query failed.
        /// </summary>
        public List<ProfesorPersona> GetProfesores()
        {
            List<ProfesorPersona> profesores = new List<ProfesorPersona>();
            try
            {
                profesores = db.ExecuteQuery<ProfesorPersona>(@"select p1.idProfesor as idProfesor, p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido, p1.fechaAlta as fechaAlta
                   from Profesor as p1, Persona as p2
                   where p1.codTipoDocumento = p2.codTipoDocumento and p1.nroDocumento = p2.nroDocumento and p1.idEstado = 1").ToList();
            }
            catch (Exception)
            {
                throw;
            }
            return profesores;
        }

        /// <summary>
        /// Returns the Persona nombre of an idEstado 1 profesor; when there is no row, more than
        /// one row or a query error, the exception is caught and "" is returned.
        /// </summary>
        public String NameProfesor(int id)
        {
            string profesor = "";
            try
            {
                profesor = db.ExecuteQuery<String>(@"select p2.nombre as nombre
                   from Profesor as p1, Persona as p2
                   where p1.idProfesor = " + id + " and p1.codTipoDocumento = p2.codTipoDocumento and p1.nroDocumento = p2.nroDocumento and p1.idEstado = 1").Single();
                return profesor;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return profesor;
        }


        /// <summary>
        /// Same lookup as NameProfesor but for apellido, again returning "" when the lookup fails.
        /// </summary>
        public String SurnameProfesor(int id)
        {
            string profesor = "";
            try
            {
                profesor = db.ExecuteQuery<String>(@"select p2.apellido as apellido
                   from Profesor as p1, Persona as p2
                   where p1.idProfesor = " + id + " and p1.codTipoDocumento = p2.codTipoDocumento and p1.nroDocumento = p2.nroDocumento and p1.idEstado = 1").Single();
                return profesor;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return profesor;
        }

        /// <summary>
        /// Runs two separate queries; an id with no active profesor gives "" for both parts, so the
        /// result is a single space, while nombre "Ana" and apellido "Paz" give "Ana Paz".
        /// </summary>
        public String  GetNombreYApellido(int id){
             string profesor = "";
             profesor = NameProfesor(id) + " " + SurnameProfesor(id);
             return profesor;
        }

        /// <summary>
        /// Matches text anywhere in nombre or apellido: "ez" is bound as the parameter "%ez%". A
        /// null or empty argument gives "%%", which matches every active profesor whose nombre or
        /// apellido is not null. The GROUP BY over all selected columns collapses identical rows,
        /// and on error the empty list is returned.
        /// </summary>
        public List<ProfesorPersona> GetProfesoresByNombreOrApellido(string nombre)
        {
            List<ProfesorPersona> profesores = new List<ProfesorPersona>();
            try
            {
                profesores = db.ExecuteQuery<ProfesorPersona>(@"select p1.idProfesor as idProfesor, p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido, p1.fechaAlta as fechaAlta
                   from Profesor as p1, Persona as p2
                   where p1.codTipoDocumento = p2.codTipoDocumento and p1.nroDocumento = p2.nroDocumento and p1.idEstado = 1 and (p2.nombre like {0} or p2.apellido like {0}) group by p1.idProfesor, p1.codTipoDocumento, p1.nroDocumento, p2.nombre, p2.apellido, p1.fechaAlta", "%" + nombre + "%").ToList();
                return profesores;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return profesores;
        }

        /// <summary>
        /// Selects only MAX(codDomicilio), so the returned Domicilio carries just that key; if the
        /// query fails, a new Domicilio with default fields is returned.
        /// </summary>
        public Domicilio GetUltimoDomicilio()
        {
            Domicilio d = new Domicilio();
            try
            {
                d = db.ExecuteQuery<Domicilio>(@"select MAX(d1.codDomicilio) as codDomicilio
                   from Domicilio as d1").Single();
                return d;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return d;
        }


        /// <summary>
        /// Takes the number first and the type second, the reverse of existProfesor; true when at
        /// least one Persona row has that pair, counted by the database.
        /// </summary>
        public Boolean existPersona(int nroDoc, int tipoDoc)
        {
            int count = (from x in db.Personas
                         where x.codTipoDocumento == tipoDoc && x.nroDocumento == nroDoc
                         select x).Count();

            if (count == 0)
            {
                return false;
            }
            return true;
        }


        // Devuelve la contraseña inicial del usuario creado, o null si la persona ya existia (no se crea usuario)
        public string Create(ProfesorPersona nuevoProfesor)
        {
            // .Value throws InvalidOperationException when codTipoDocumento is null, before
            // anything is written.
            int tipoDocumento = nuevoProfesor.codTipoDocumento.Value;
            string contraseña = null;

            if (!existPersona(nuevoProfesor.nroDocumento, tipoDocumento))
            {                //PREGUNTA SI EXISTE LA PERSONA (EXISTE EN PERSONAS-->BD)
                Domicilio nuevoDomicilio = new Domicilio();//domicilio automatico de la persona creada
                nuevoDomicilio.calle = nuevoProfesor.calle;
                nuevoDomicilio.numero = nuevoProfesor.numero;
                nuevoDomicilio.depto = nuevoProfesor.depto;
                nuevoDomicilio.piso = nuevoProfesor.piso;
                nuevoDomicilio.codBarrio = nuevoProfesor.codBarrio;
                // Queued only; it is saved together with the Usuario at the next SubmitChanges.
                db.Domicilios.InsertOnSubmit(nuevoDomicilio);

                // Built before the Usuario is inserted; generarUsuario queries the database, so it
                // only sees user names already saved.
                string nUsuario = generarUsuario(nuevoProfesor.nombre, nuevoProfesor.apellido); //usuario automatico de la persona creada
                Usuario user = new Usuario();
                user.nombreUsuario = nUsuario;
                contraseña = MembershipService.GenerarContraseña(); //contraseña inicial al azar, guardada con hash
                user.contraseña = MembershipService.HashContraseña(contraseña);
                db.Usuarios.InsertOnSubmit(user);

                // Writes the Domicilio and Usuario first. The UsuarioXRol and Persona inserted
                // next both carry this nombreUsuario, and nuevoDomicilio.codDomicilio is read only
                // after this write.
                db.SubmitChanges();

                UsuarioXRol ur = new UsuarioXRol();
                ur.nombreUsuario = nUsuario;
                // Every account this method creates gets role id 5.
                ur.idRol = 5;
                db.UsuarioXRols.InsertOnSubmit(ur);

                db.SubmitChanges();

                Persona nuevaP = new Persona();
                nuevaP.nroDocumento = nuevoProfesor.nroDocumento;
                nuevaP.codTipoDocumento = tipoDocumento;
                nuevaP.nombre = nuevoProfesor.nombre;
                nuevaP.apellido = nuevoProfesor.apellido;
                nuevaP.fechaNacimiento = nuevoProfesor.fechaNacimiento;
                nuevaP.idSexo = nuevoProfesor.idSexo;
                nuevaP.mail = nuevoProfesor.mail;
                nuevaP.idEstado = 1;
                nuevaP.nombreUsuario = nUsuario;
                db.Personas.InsertOnSubmit(nuevaP);

                // The Persona must be saved before the lookup below, because
                // GetPersonaByNroDocYTipoDoc runs SQL against the database and would not see an
                // unsaved row.
                db.SubmitChanges();

                Profesor p = new Profesor();
                p.codTipoDocumento = tipoDocumento;
                p.nroDocumento = nuevoProfesor.nroDocumento;
                p.fechaAlta = DateTime.Today;
                p.idEstado = 1;
                // Still queued; this insert is written together with the codDomicilio update at
                // the next SubmitChanges.
                db.Profesors.InsertOnSubmit(p);

                // The Persona returned here is tracked by db, so setting codDomicilio becomes an
                // UPDATE at the following SubmitChanges. If the lookup fails, it returns a
                // detached empty Persona instead, and the address link is not written.
                Persona actualizarP = GetPersonaByNroDocYTipoDoc(nuevoProfesor.nroDocumento, nuevoProfesor.codTipoDocumento);
                actualizarP.codDomicilio = nuevoDomicilio.codDomicilio;
                db.SubmitChanges();


                // Phones are added only for non-empty fields; the fixed number gets idTipo 1 and
                // the cell number idTipo 2, both keyed by the document pair.
                if (!String.IsNullOrEmpty(nuevoProfesor.telefonoFijo))
                {
                    Telefono nuevoTelef = new Telefono();
                    nuevoTelef.numero = nuevoProfesor.telefonoFijo;
                    nuevoTelef.idTipo = 1;
                    nuevoTelef.codTipoDocumento = nuevoProfesor.codTipoDocumento;
                    nuevoTelef.nroDocumento = nuevoProfesor.nroDocumento;
                    db.Telefonos.InsertOnSubmit(nuevoTelef);
                }

                if (!String.IsNullOrEmpty(nuevoProfesor.telefonoCelular))
                {
                    Telefono nuevoTelef = new Telefono();
                    nuevoTelef.numero = nuevoProfesor.telefonoCelular;
                    nuevoTelef.idTipo = 2;
                    nuevoTelef.codTipoDocumento = nuevoProfesor.codTipoDocumento;
                    nuevoTelef.nroDocumento = nuevoProfesor.nroDocumento;
                    db.Telefonos.InsertOnSubmit(nuevoTelef);
                }

                // Writes only the queued phones; with neither phone given, this call has nothing
                // to save.
                db.SubmitChanges();

            }

            else
            {//SI LA PERSONA YA SE CARGO ENTONCES LE ASIGNAMOS SU NUMERO DE DOCUMENTO Y LOS OTROS CAMPOS QUE APAREZCAN POR DEFECTO
                // Only a Profesor row is added here; the names, address and phones in
                // nuevoProfesor are ignored and no Usuario is created.
                Profesor p = new Profesor();
                p.codTipoDocumento = tipoDocumento;
                p.nroDocumento = nuevoProfesor.nroDocumento;
                p.fechaAlta = DateTime.Today;
                p.idEstado = 1;
                db.Profesors.InsertOnSubmit(p);
                db.SubmitChanges();
            }//fin del else
            return contraseña;
        }




        public void Edit(int id, ProfesorPersona profesor)
        {

            // An unknown id makes this return null, and reading profe.nroDocumento on the next
            // line throws NullReferenceException. The document pair comes from the stored
            // Profesor, not from the form, so Edit never changes it.
            Profesor profe = GetProfesorById(id);
            //Actualizacion de la Persona
            int? nroDoc = profe.nroDocumento;
            int? tipoDoc = profe.codTipoDocumento;
            // A failed lookup returns a new untracked Persona, so the assignments below are not
            // saved; a found Persona is tracked and updated at the final SubmitChanges.
            Persona persona = GetPersonaByNroDocYTipoDoc(nroDoc, tipoDoc);
            persona.nombre = profesor.nombre;
            persona.apellido = profesor.apellido;
            persona.fechaNacimiento = profesor.fechaNacimiento;
            persona.idSexo = profesor.idSexo;
            persona.mail = profesor.mail;

            //Actualizacion del Domicilio
            int? idDomicilio = persona.codDomicilio;
            // A null codDomicilio leaves nothing after "=" in the SQL, the query fails, and the
            // same untracked fallback applies to the address fields.
            Domicilio domicilio = GetDomicilioById(idDomicilio);
            domicilio.calle = profesor.calle;
            domicilio.numero = profesor.numero;
            domicilio.depto = profesor.depto;
            domicilio.piso = profesor.piso;
            domicilio.codBarrio = profesor.codBarrio;

            // An empty phone field leaves any stored phone of that type unchanged; nothing is
            // deleted.
            if (!String.IsNullOrEmpty(profesor.telefonoFijo))
            {

                Telefono telFijo = telefonoService.GetTelefonoFijoBD(profe.nroDocumento, profe.codTipoDocumento);
                if (telFijo != null)
                {
                    // ExecuteCommand runs at once, before SubmitChanges, and picks the row to
                    // change by its current number alone.
                    db.ExecuteCommand("update Telefono set numero = {0} where numero = {1}", profesor.telefonoFijo, telFijo.numero);
                }
                else
                {
                    // When the person has no fixed phone yet, a new one with idTipo 1 is queued
                    // for the SubmitChanges at the end.
                    Telefono nuevoTelFijo = new Telefono();
                    nuevoTelFijo.numero = profesor.telefonoFijo;
                    nuevoTelFijo.idTipo = 1;
                    nuevoTelFijo.codTipoDocumento = profe.codTipoDocumento;
                    nuevoTelFijo.nroDocumento = profe.nroDocumento;
                    db.Telefonos.InsertOnSubmit(nuevoTelFijo);
                }

            }

            if (!String.IsNullOrEmpty(profesor.telefonoCelular))
            {
                // Same update-or-insert pattern as the fixed phone, with idTipo 2 for a new row.
                Telefono telCelular = telefonoService.GetTelefonoCelularBD(profe.nroDocumento, profe.codTipoDocumento);

                if (telCelular != null)
                {
                    db.ExecuteCommand("update Telefono set numero = {0} where numero = {1}", profesor.telefonoCelular, telCelular.numero);

                }
                else
                {
                    Telefono nuevoTelCelular = new Telefono();
                    nuevoTelCelular.numero = profesor.telefonoCelular;
                    nuevoTelCelular.idTipo = 2;
                    nuevoTelCelular.codTipoDocumento = profe.codTipoDocumento;
                    nuevoTelCelular.nroDocumento = profe.nroDocumento;
                    db.Telefonos.InsertOnSubmit(nuevoTelCelular);
                }

            }

            // Saves the Persona and Domicilio field changes and any newly queued phones in one
            // call.
            db.SubmitChanges();
        }



        public void Delete(Profesor profesor)
        {
            // Only idProfesor is read from the argument. An id with no row makes this null, and
            // the next assignment throws.
            Profesor profeABorrar = GetProfesorById(profesor.idProfesor);
            // idEstado 2 drops the profesor from every query here that filters on idEstado 1; the
            // row itself stays in the table.
            profeABorrar.idEstado = 2;
            profeABorrar.fechaBaja = DateTime.Today;
            db.SubmitChanges();
        }




        //--------------------------METODOS INVOCADOS PARA DETERMINAR LA ACTUALIZACION DE LA PERSONA Y SU DOMICILIO--------
        public Profesor GetProfesorById(int id)
        {
            // Null when no Profesor has that id; otherwise the tracked entity, so changes to it
            // are saved by SubmitChanges.
            return db.Profesors.FirstOrDefault(x => x.idProfesor == id);
        }


        /// <summary>
        /// Single throws on zero or several rows, and a null argument leaves nothing after "=" in
        /// the SQL. In both cases the exception is caught and a new, untracked Persona is returned.
        /// </summary>
        public Persona GetPersonaByNroDocYTipoDoc(int? nroDoc, int? tipoDoc)
        {
            Persona persona = new Persona();
            try
            {
                persona = db.ExecuteQuery<Persona>(@"select *
                   from Persona as p1
                   where p1.codTipoDocumento = " + tipoDoc + " and p1.nroDocumento = " + nroDoc).Single();
                return persona;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return persona;
        }

        /// <summary>
        /// Follows the same pattern for a Domicilio key: one match returns the tracked row,
        /// anything else returns a new empty Domicilio.
        /// </summary>
        public Domicilio GetDomicilioById(int? id)
        {
            Domicilio d = new Domicilio();
            try
            {
                d = db.ExecuteQuery<Domicilio>(@"select *
                   from Domicilio as d1
                   where d1.codDomicilio = " + id).Single();
                return d;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return d;
        }
        /// <summary>
        /// Returns the Barrio with that key, or a new empty Barrio when zero or several rows match
        /// or the query fails.
        /// </summary>
        public Barrio GetBarrioById(int id)
        {
            Barrio b = new Barrio();
            try
            {
                b = db.ExecuteQuery<Barrio>(@"select *
                   from Barrio as b1
                   where b1.codBarrio = " + id).Single();
                return b;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return b;
        }
        /// <summary>
        /// Returns the Localidad with that key, or a new empty Localidad on no single match or on
        /// failure.
        /// </summary>
        public Localidad GetLocalidadById(int id)
        {
            Localidad l = new Localidad();
            try
            {
                l = db.ExecuteQuery<Localidad>(@"select *
                   from Localidad as l1
                   where l1.codLocalidad = " + id).Single();
                return l;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return l;
        }

        /// <summary>
        /// Inner joins through Persona, Sexo, Domicilio, Barrio, Localidad, Provincia and
        /// TipoDocumento, so a profesor missing any link yields no row. Unlike the other lookups,
        /// it starts from null and returns null on failure. It has no idEstado filter, so inactive
        /// profesores are found too.
        /// </summary>
        public ProfesorPersona GetById(int id)
        {
            ProfesorPersona profesor = null;
            try
            {
                profesor = db.ExecuteQuery<ProfesorPersona>(@"select p1.idProfesor as idProfesor, t1.nombre as tipoDocumento, p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido, s1.descripcion as sexo, p2.fechaNacimiento as fechaNacimiento, p2.mail as mail, d1.calle as calle, d1.numero as numero, d1.piso as piso, d1.depto as depto, b1.nombre as barrio, b1.codigoPostal as codigoPostal, l1.nombre as localidad, p3.nombre as provincia, p2.idSexo as idSexo, p3.codProvincia as codProvincia, l1.codLocalidad as codLocalidad, b1.codBarrio as codBarrio, p2.nombreUsuario as nombreUsuario
                   from Profesor as p1, Persona as p2, Sexo as s1, Domicilio as d1, Barrio as b1, Localidad as l1, Provincia as p3, TipoDocumento as t1
                   where p1.codTipoDocumento = p2.codTipoDocumento and p1.nroDocumento = p2.nroDocumento and p2.idSexo = s1.idSexo and p2.codDomicilio = d1.codDomicilio and d1.codBarrio = b1.codBarrio and b1.codLocalidad = l1.codLocalidad and l1.codProvincia = p3.codProvincia and p1.codTipoDocumento = t1.codTipoDocumento and p1.idProfesor = " + id).Single();
                return profesor;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return profesor;
        }

        /// <summary>
        /// Uses the same joins keyed by the document pair, but without nombreUsuario or the
        /// tipoDocumento name. It has no idEstado filter, so a pair with several Profesor rows,
        /// inactive ones included, also makes Single throw; the empty ProfesorPersona is then
        /// returned.
        /// </summary>
        public ProfesorPersona GetByDNI(int tipoDoc, int nroDoc)
        {
            ProfesorPersona profesor = new ProfesorPersona();
            try
            {
                profesor = db.ExecuteQuery<ProfesorPersona>(@"select p1.idProfesor as idProfesor, p1.idProfesor as idProfesor, p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido, s1.descripcion as sexo, p2.fechaNacimiento as fechaNacimiento, p2.mail as mail, d1.calle as calle, d1.numero as numero, d1.piso as piso, d1.depto as depto, b1.nombre as barrio, b1.codigoPostal as codigoPostal, l1.nombre as localidad, p3.nombre as provincia, p2.idSexo as idSexo, p3.codProvincia as codProvincia, l1.codLocalidad as codLocalidad, b1.codBarrio as codBarrio
                   from Profesor as p1, Persona as p2, Sexo as s1, Domicilio as d1, Barrio as b1, Localidad as l1, Provincia as p3, TipoDocumento as t1
                   where p1.codTipoDocumento = p2.codTipoDocumento and p1.nroDocumento = p2.nroDocumento and p2.idSexo = s1.idSexo and p2.codDomicilio = d1.codDomicilio and d1.codBarrio = b1.codBarrio and b1.codLocalidad = l1.codLocalidad and l1.codProvincia = p3.codProvincia and p2.codTipoDocumento = t1.codTipoDocumento and p1.codTipoDocumento = " + tipoDoc + " and p1.nroDocumento = " + nroDoc).Single();
                return profesor;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return profesor;
        }

        /// <summary>
        /// Reads from Persona alone, so it finds people who are not profesores; idProfesor is not
        /// selected and keeps its default.
        /// </summary>
        public ProfesorPersona GetPersonaByDNI(int tipoDoc, int nroDoc)
        {
            ProfesorPersona persona = new ProfesorPersona();
            try
            {
                persona = db.ExecuteQuery<ProfesorPersona>(@"select p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p1.nombre as nombre, p1.apellido as apellido, s1.descripcion as sexo, p1.fechaNacimiento as fechaNacimiento, p1.mail as mail, d1.calle as calle, d1.numero as numero, d1.piso as piso, d1.depto as depto, b1.nombre as barrio, b1.codigoPostal as codigoPostal, l1.nombre as localidad, p3.nombre as provincia, p1.idSexo as idSexo, p3.codProvincia as codProvincia, l1.codLocalidad as codLocalidad, b1.codBarrio as codBarrio
                   from Persona as p1, Sexo as s1, Domicilio as d1, Barrio as b1, Localidad as l1, Provincia as p3, TipoDocumento as t1
                   where p1.idSexo = s1.idSexo and p1.codDomicilio = d1.codDomicilio and d1.codBarrio = b1.codBarrio and b1.codLocalidad = l1.codLocalidad and l1.codProvincia = p3.codProvincia and p1.codTipoDocumento = t1.codTipoDocumento and p1.codTipoDocumento = " + tipoDoc + " and p1.nroDocumento = " + nroDoc).Single();
                return persona;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return persona;
        }

        // Funcion que devuelve True si existe algun profesor activo con ese tipo y nro de documento.
        public Boolean existProfesor(int tipoDocumento, int nroDocumento)
        {
            // Counts only rows with idEstado 1, so a profesor marked by Delete no longer counts.
            var profesores = from p in db.Profesors
                             where p.codTipoDocumento == tipoDocumento && p.nroDocumento == nroDocumento && p.idEstado == 1
                             select p;

            if (profesores.Count() > 0)
            {
                return true;
            }
            return false;

        }

        // Funcion que devuelve 1 Si existe profesor y persona con ese tipo y nro de documento
        // 2 Si solo existe persona pero no profesor y 0 Si no existe profesor ni persona
        public int existProfesorYPersona(int tipoDocumento, int nroDocumento)
        {
            int rta = 0;
            // Here the type comes first and the number second. A person whose only Profesor rows
            // are inactive gets 2, the same as a person with no Profesor row.
            if (personaService.existPersona(tipoDocumento, nroDocumento))
            {
                if (existProfesor(tipoDocumento, nroDocumento))
                {
                    rta = 1;
                }
                else
                {
                    rta = 2;
                }
            }
            return rta;
        }

        public string generarUsuario(string nombre, string apellido)
        {
            // Throws ArgumentOutOfRangeException for an empty nombre and NullReferenceException
            // for a null one.
            string usuario = nombre.Substring(0, 1);
            string nAp = apellido.Trim();
            usuario += nAp;
            // Removes leading whitespace when nombre starts with a space: " Ana" and "Paz" give "
            // Paz", which becomes "paz".
            usuario = usuario.Trim();
            usuario = usuario.ToLowerInvariant();
            string nBase = usuario;
            int count = 1;
            // Example: the base "apaz" is taken, so "apaz1", "apaz2" and so on are tried. Once
            // "apaz50" is built, count reaches 51 and the loop stops, returning "apaz50" without
            // checking it.
            while (existeUsuario(usuario))
            {
                usuario = nBase + count;
                count++;
                if (count > 50)
                {
                    break;
                }
            }
            return usuario;
        }

        public bool existeUsuario(string nombre)
        {
            // The database evaluates an exact comparison on nombreUsuario.
            var users = from p in db.Usuarios
                        where p.nombreUsuario == nombre
                        select p;

            if (users.Count() > 0)
            {
                return true;
            }
            return false;
        }


    }
}
