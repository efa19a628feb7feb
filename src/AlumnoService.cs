/*
 * Reads, creates, edits and deactivates student records. A student's data spans the Alumno,
 * Persona, Domicilio, Usuario, UsuarioXRol, Telefono and medical-record tables, linked by document
 * type and number. All work goes through one data context per instance. Entities fetched by the
 * lookup methods are edited in place and written by a later SubmitChanges, and inserts queued in
 * one step are flushed by whichever submit comes next. Create and Edit drive the flow and call the
 * username, tutor and telephone helpers in a set order, so rows exist before other rows point to
 * them. Most lookups return a blank new object or an empty list instead of throwing when no single
 * row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace WelraLia.Models
{
    public class AlumnoService
    {
        /// <summary>
        /// Used only by existAlumnoYPersona, to check whether a Persona row exists for a document.
        /// </summary>
        private PersonaService personaService;
        /// <summary>
        /// Supplies the current fijo and celular rows that Edit and EditarTelefonos either rewrite
        /// or replace with new inserts.
        /// </summary>
        private TelefonoService telefonoService;
        /// <summary>
        /// Shared by every method of this instance, and it tracks what it loads and queues. The
        /// order of SubmitChanges calls across methods therefore decides which rows are already in
        /// the database at each step.
        /// </summary>
        private WelraLiaDataContext db;

        /// <summary>
        /// Each service instance gets its own data context and helper services, so two
        /// AlumnoService objects do not see each other's pending changes.
        /// </summary>
        public AlumnoService()
        {
            db = new WelraLiaDataContext();
            personaService = new PersonaService();
            telefonoService = new TelefonoService();
        }

        #region Metodos para obtener alumnos

        /// <summary>
        /// Lists active students (idEstado 1) with their persona names, joining on both document
        /// fields; any query error is rethrown unchanged with its stack trace.
        /// </summary>
        public List<AlumnoPersonaModel> GetAlumnos()
        {
            List<AlumnoPersonaModel> alumnos = new List<AlumnoPersonaModel>();
            try
            {
                alumnos = db.ExecuteQuery<AlumnoPersonaModel>(@"select a1.idAlumno as idAlumno, a1.codTipoDocumento as codTipoDocumento, a1.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido, a1.fechaAlta as fechaAlta
                 from Alumno as a1, Persona as p2
                 where a1.codTipoDocumento = p2.codTipoDocumento and a1.nroDocumento = p2.nroDocumento and a1.idEstado = 1").ToList();
                 
            }
            catch (Exception)
            {
                throw;
            }
            return alumnos;
        }

        /// <summary>
        /// The search text is wrapped in % signs and bound once as parameter {0}, which both
        /// columns use. For "ana", a student named Mariana or surnamed Santana is returned. Null or
        /// empty text becomes "%%" and matches every active student. The group by over all selected
        /// columns collapses identical rows, and on error an empty list is returned.
        /// </summary>
        public List<AlumnoPersonaModel> GetAlumnosByNombreOrApellido(string nombre)
        {
            List<AlumnoPersonaModel> alumnos = new List<AlumnoPersonaModel>();
            try
            {
                alumnos = db.ExecuteQuery<AlumnoPersonaModel>(@"select a1.idAlumno as idAlumno, a1.codTipoDocumento as codTipoDocumento, a1.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido, a1.fechaAlta as fechaAlta
               from Alumno as a1, Persona as p2
               where a1.codTipoDocumento = p2.codTipoDocumento and a1.nroDocumento = p2.nroDocumento and a1.idEstado = 1 and (p2.nombre like {0} or p2.apellido like {0}) group by a1.idAlumno, a1.codTipoDocumento, a1.nroDocumento, p2.nombre, p2.apellido, a1.fechaAlta", "%" + nombre + "%").ToList();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return alumnos;
        }

        #endregion

        /// <summary>
        /// Metodo que nos retorna el ultimo domicilio guardado
        /// </summary>
        /// <returns>Domicilio con el ultimo codDomicilio</returns>
        public Domicilio GetUltimoDomicilio()
        {
            Domicilio codigo = new Domicilio();
            try
            {
                // MAX yields one row even on an empty table, so Single sees a single result. Only
                // codDomicilio is filled in the returned Domicilio, and on any error the blank one
                // created above comes back.
                codigo = db.ExecuteQuery<Domicilio>(@"select MAX(d1.codDomicilio) as codDomicilio
               from Domicilio as d1").Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return codigo;
        }

        #region Metodos para Guardar, Editar y Eliminar alumnos

        //Metodo para crear un alumno; devuelve la contraseña inicial de su usuario
        public string Create(AlumnoPersonaModel nuevoAlumno)
        {
            // The domicilio is only queued here. It is written by the submit after the Usuario is
            // queued, which must happen before its codDomicilio is read further down.
            Domicilio domicilio = new Domicilio();
            domicilio.calle = nuevoAlumno.calle;
            domicilio.numero = nuevoAlumno.numero;
            domicilio.depto = nuevoAlumno.depto;
            domicilio.piso = nuevoAlumno.piso;
            domicilio.codBarrio = nuevoAlumno.codBarrio;
            db.Domicilios.InsertOnSubmit(domicilio);

            // The username is made unique against existing Usuario rows. Only the value returned
            // by HashContraseña is stored, while the plain password is kept to be returned at the
            // end.
            string nombreUsuario = generarUsuario(nuevoAlumno.nombre, nuevoAlumno.apellido);
            string contraseña = MembershipService.GenerarContraseña();

            Usuario nuevoUsuario = new Usuario
            {
                nombreUsuario = nombreUsuario,
                contraseña = MembershipService.HashContraseña(contraseña)
            };
            db.Usuarios.InsertOnSubmit(nuevoUsuario);
            // This submit writes both the Usuario and the queued Domicilio, so the user exists
            // before UsuarioXRol and Persona refer to its nombreUsuario.
            db.SubmitChanges();

            UsuarioXRol nuevoUsuarioXRol = new UsuarioXRol();
            nuevoUsuarioXRol.nombreUsuario = nombreUsuario;
            nuevoUsuarioXRol.idRol = 2;
            db.UsuarioXRols.InsertOnSubmit(nuevoUsuarioXRol);
            db.SubmitChanges();

            Persona nuevaPersona = new Persona();
            nuevaPersona.nroDocumento = nuevoAlumno.nroDocumento;
            // .Value throws InvalidOperationException when codTipoDocumento is null, before any
            // Persona is queued.
            int codTipoDoc = nuevoAlumno.codTipoDocumento.Value;
            nuevaPersona.codTipoDocumento = codTipoDoc;
            nuevaPersona.nombre = nuevoAlumno.nombre;
            nuevaPersona.apellido = nuevoAlumno.apellido;
            nuevaPersona.fechaNacimiento = nuevoAlumno.fechaNacimiento;
            nuevaPersona.idSexo = nuevoAlumno.idSexo;
            nuevaPersona.mail = nuevoAlumno.mail;
            // New personas start with idEstado 1, the same active value the student queries in
            // this class filter on.
            nuevaPersona.idEstado = 1;
            nuevaPersona.nombreUsuario = nombreUsuario;
            db.Personas.InsertOnSubmit(nuevaPersona);
            // The Persona is submitted before the Alumno is queued because the raw-SQL lookup
            // below reads the database, not pending inserts.
            db.SubmitChanges();

            Alumno alumno = new Alumno();
            alumno.codTipoDocumento = codTipoDoc;
            alumno.nroDocumento = nuevoAlumno.nroDocumento;
            alumno.fechaAlta = DateTime.Today;
            alumno.idEstado = 1;
            db.Alumno.InsertOnSubmit(alumno);

            // A matching row comes back as a tracked Persona, so setting codDomicilio on it is
            // saved by the next submit together with the queued Alumno. If no single row matched,
            // a blank untracked Persona is returned and the link is not written.
            Persona personaEditar = GetPersonaByNroDocYTipoDoc(nuevoAlumno.nroDocumento, nuevoAlumno.codTipoDocumento);

            int codDom = domicilio.codDomicilio;
            personaEditar.codDomicilio = codDom;
            db.SubmitChanges();

            // codTipoDocumento != 0 y el nro es distinto de 0
            if ((nuevoAlumno.tutor.codTipoDocumento != 0) && (nuevoAlumno.tutor.nroDocumento != 0))
            {
                if (nuevoAlumno.tutor.calle == null)
                {
                    CreateTutor(nuevoAlumno.tutor, codDom);
                }
                else
                {
                    CreateTutor(nuevoAlumno.tutor);
                }

                // The Alumno was written at the previous submit, so this lookup finds it, and the
                // tutor's document fields are stored on it.
                Alumno alumnoEditar = GetAlumnoByNroDocYTipoDoc(nuevoAlumno.nroDocumento, nuevoAlumno.codTipoDocumento);

                alumnoEditar.codTipoDocTutor = nuevoAlumno.tutor.codTipoDocumento;
                alumnoEditar.nroDocTutor = nuevoAlumno.tutor.nroDocumento;
                db.SubmitChanges();
            }

            // The medical record is keyed by the student's document, and fichaMedica must be
            // non-null. FichaMedicaService creates it through its own instance, and the following
            // submit flushes anything still queued in this context.
            nuevoAlumno.fichaMedica.codTipoDocumento = nuevoAlumno.codTipoDocumento;
            nuevoAlumno.fichaMedica.nroDocumento = nuevoAlumno.nroDocumento;

            FichaMedicaService fichaMedicaService = new FichaMedicaService();
            fichaMedicaService.Create(nuevoAlumno.fichaMedica);
            db.SubmitChanges();

            // A null or empty number adds no row. idTipo 1 marks the fijo number and 2 the
            // celular, the same codes used by GuardarTelefonos and the edit paths.
            if (!string.IsNullOrEmpty(nuevoAlumno.telefonoFijo))
            {
                Telefono nuevoTelefonoFijo = new Telefono();
                nuevoTelefonoFijo.numero = nuevoAlumno.telefonoFijo;
                nuevoTelefonoFijo.idTipo = 1;
                nuevoTelefonoFijo.codTipoDocumento = nuevoAlumno.codTipoDocumento;
                nuevoTelefonoFijo.nroDocumento = nuevoAlumno.nroDocumento;
                db.Telefonos.InsertOnSubmit(nuevoTelefonoFijo);
            }
            if (!string.IsNullOrEmpty(nuevoAlumno.telefonoCelular))
            {
                Telefono nuevoTelefonoCelular = new Telefono();
                nuevoTelefonoCelular.numero = nuevoAlumno.telefonoCelular;
                nuevoTelefonoCelular.idTipo = 2;
                nuevoTelefonoCelular.codTipoDocumento = nuevoAlumno.codTipoDocumento;
                nuevoTelefonoCelular.nroDocumento = nuevoAlumno.nroDocumento;
                db.Telefonos.InsertOnSubmit(nuevoTelefonoCelular);
            }
            // Writes the queued phones. The caller receives the plain password generated above,
            // not the stored value.
            db.SubmitChanges();
            return contraseña;
        }

        //Metodo para editar a un alumno
        public void Edit(int id, AlumnoPersonaModel alumno)
        {
            // For an unknown id this returns null, and the alu reads below throw after EditTutor
            // has already run and submitted.
            Alumno alu = GetAlumnoById(id);

            EditTutor(alumno.tutor); // antes que el alumno: si comparten domicilio, quedan los datos del alumno

            // Document values come from the stored Alumno, not the incoming model, so this method
            // cannot change a student's document.
            int nroDocumento = alu.nroDocumento;
            int codTipoDocumento = alu.codTipoDocumento;

            Persona per = GetPersonaByNroDocYTipoDoc(nroDocumento, codTipoDocumento);
            per.nombre = alumno.nombre;
            per.apellido = alumno.apellido;
            per.fechaNacimiento = alumno.fechaNacimiento;
            per.idSexo = alumno.idSexo;
            per.mail = alumno.mail;
            // The persona's current codDomicilio selects the domicilio that is overwritten. A null
            // codDomicilio leaves nothing after the equals sign in the lookup's SQL, so the query
            // fails and a blank untracked Domicilio is edited instead.
            int? idDomicilio = per.codDomicilio;

            Domicilio dom = GetDomicilioById(idDomicilio);
            dom.calle = alumno.calle;
            dom.numero = alumno.numero;
            dom.depto = alumno.depto;
            dom.piso = alumno.piso;
            dom.codBarrio = alumno.codBarrio;

            // A null or empty fijo leaves the stored one untouched. An existing one is rewritten
            // at once by ExecuteCommand, found by its current number value, and a missing one is
            // queued for insert with idTipo 1.
            if (!string.IsNullOrEmpty(alumno.telefonoFijo))
            {
                Telefono fijo = telefonoService.GetTelefonoFijoBD(alu.nroDocumento, alu.codTipoDocumento);
                if (fijo != null)
                {
                    db.ExecuteCommand("update Telefono set numero = {0} where numero = {1}", alumno.telefonoFijo, fijo.numero);
                }
                else
                {
                    Telefono nuevoFijo = new Telefono();
                    nuevoFijo.numero = alumno.telefonoFijo;
                    nuevoFijo.idTipo = 1;
                    nuevoFijo.codTipoDocumento = alu.codTipoDocumento;
                    nuevoFijo.nroDocumento = alu.nroDocumento;
                    db.Telefonos.InsertOnSubmit(nuevoFijo);
                }
            }
            // Same rule for the celular, with idTipo 2.
            if (!string.IsNullOrEmpty(alumno.telefonoCelular))
            {
                Telefono celular = telefonoService.GetTelefonoCelularBD(alu.nroDocumento, alu.codTipoDocumento);
                if (celular != null)
                {
                    db.ExecuteCommand("update Telefono set numero = {0} where numero = {1}", alumno.telefonoCelular, celular.numero);
                }
                else
                {
                    Telefono nuevoCelular = new Telefono();
                    nuevoCelular.numero = alumno.telefonoCelular;
                    nuevoCelular.idTipo = 2;
                    nuevoCelular.codTipoDocumento = alu.codTipoDocumento;
                    nuevoCelular.nroDocumento = alu.nroDocumento;
                    db.Telefonos.InsertOnSubmit(nuevoCelular);
                }
            }

            // The medical record is edited by alumno id through a separate FichaMedicaService
            // instance. The final submit then writes the persona, the domicilio and any queued
            // phones.
            FichaMedicaService fichaMedServ = new FichaMedicaService();
            fichaMedServ.Edit(id, alumno.fichaMedica);

            db.SubmitChanges();
        }

        //Metodo para banear ("eliminar") a un alumno
        public void Delete(Alumno alumno)
        {
            // The student is reloaded so the tracked copy is changed, and only idAlumno is read
            // from the argument. For an unknown id, GetAlumnoById returns null and the next line
            // throws.
            Alumno alum = GetAlumnoById(alumno.idAlumno);
            // The row is kept. idEstado moves off 1, which drops the student from GetAlumnos, the
            // name search and existAlumno, and fechaBaja records the day.
            alum.idEstado = 2;
            alum.fechaBaja = DateTime.Today;

            FichaMedicaService fichaService = new FichaMedicaService();

            //Si tiene ficha medica asociada, se elimina
            if (fichaService.existFichaMedica(alumno.idAlumno))
            {
                fichaService.Delete(alumno.idAlumno);
            }

            db.SubmitChanges();
        }

        #endregion

        #region Metodos para obtener entidades especificas

        /// <summary>
        /// FirstOrDefault returns null when no Alumno has that id.
        /// </summary>
        public Alumno GetAlumnoById(int id)
        {
            return db.Alumno.FirstOrDefault(x => x.idAlumno == id);
        }

        /// <summary>
        /// Both values are written into the SQL text, so for tipoDoc 1 and nroDoc 30111222 the
        /// condition reads codTipoDocumento = 1 and p1.nroDocumento = 30111222. Single throws
        /// unless exactly one row matches, and that is caught, so callers get a blank new Persona
        /// instead of an error; a null argument fails the same way.
        /// </summary>
        public Persona GetPersonaByNroDocYTipoDoc(int? nroDoc, int? tipoDoc)
        {
            Persona per = new Persona();
            try
            {
                per = db.ExecuteQuery<Persona>(@"select *
                from Persona as p1
                where p1.codTipoDocumento = " + tipoDoc + " and p1.nroDocumento = " + nroDoc).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return per;
        }

        /// <summary>
        /// Same pattern for Alumno: exactly one matching row returns the tracked entity, and
        /// anything else yields a blank new Alumno.
        /// </summary>
        public Alumno GetAlumnoByNroDocYTipoDoc(int? nroDoc, int? tipoDoc)
        {
            Alumno alu = new Alumno();
            try
            {
                alu = db.ExecuteQuery<Alumno>(@"select *
               from Alumno as a1
               where a1.codTipoDocumento = " + tipoDoc + " and a1.nroDocumento = " + nroDoc).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return alu;
        }

        /// <summary>
        /// Same pattern by codDomicilio. A null id leaves "codDomicilio = " with nothing after it,
        /// so the query fails and a blank Domicilio is returned.
        /// </summary>
        public Domicilio GetDomicilioById(int? id)
        {
            Domicilio dom = new Domicilio();
            try
            {
                dom = db.ExecuteQuery<Domicilio>(@"select *
                from Domicilio as d1
                where d1.codDomicilio = " + id).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return dom;
        }

        /// <summary>
        /// Same pattern by codBarrio, returning a blank Barrio unless exactly one row matches.
        /// </summary>
        public Barrio GetBarrioById(int id)
        {
            Barrio barrio = new Barrio();
            try
            {
                barrio = db.ExecuteQuery<Barrio>(@"select *
               from Barrio as b1
               where b1.codBarrio = " + id).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return barrio;
        }

        /// <summary>
        /// Same pattern by codLocalidad, returning a blank Localidad unless exactly one row
        /// matches.
        /// </summary>
        public Localidad GetLocalidadById(int id)
        {
            Localidad loc = new Localidad();
            try
            {
                loc = db.ExecuteQuery<Localidad>(@"select *
               from Localidad as l1
               where l1.codLocalidad = " + id).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return loc;
        }
        #endregion

        #region metodos que necesitan validar

        /// <summary>
        /// Builds the full student view with inner joins through Persona, Sexo, Domicilio, Barrio,
        /// Localidad, Provincia and TipoDocumento. A student missing any link in that chain, such
        /// as a null codDomicilio, yields no row, and a blank model comes back.
        /// </summary>
        public AlumnoPersonaModel GetById(int id)
        {
            AlumnoPersonaModel personaAlumno = new AlumnoPersonaModel();
            try
            {
                personaAlumno = db.ExecuteQuery<AlumnoPersonaModel>(@"select p2.nombreUsuario as nombreUsuario, a1.idAlumno as idAlumno, t1.nombre as tipoDocumento, a1.codTipoDocumento as codTipoDocumento, a1.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido, s1.descripcion as sexo, p2.fechaNacimiento as fechaNacimiento, p2.mail as mail, d1.calle as calle, d1.numero as numero, d1.piso as piso, d1.depto as depto, b1.nombre as barrio, b1.codigoPostal as codigoPostal, l1.nombre as localidad, p3.nombre as provincia, p2.idSexo as idSexo, p3.codProvincia as codProvincia, l1.codLocalidad as codLocalidad, b1.codBarrio as codBarrio
               from Alumno as a1, Persona as p2, Sexo as s1, Domicilio as d1, Barrio as b1, Localidad as l1, Provincia as p3, TipoDocumento as t1
               where a1.codTipoDocumento = p2.codTipoDocumento and a1.nroDocumento = p2.nroDocumento and p2.idSexo = s1.idSexo and p2.codDomicilio = d1.codDomicilio and d1.codBarrio = b1.codBarrio and b1.codLocalidad = l1.codLocalidad and l1.codProvincia = p3.codProvincia and p2.codTipoDocumento = t1.codTipoDocumento and a1.idAlumno = " + id).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return personaAlumno;
        }

        /// <summary>
        /// Same query plus the Alumno's tutor document columns, read as tipoDocTutor and
        /// nroDocTutor. These columns are NULL for a student stored without a tutor.
        /// </summary>
        public AlumnoPersonaModel GetByIdConTutor(int id)
        {
            AlumnoPersonaModel personaAlumno = new AlumnoPersonaModel();
            try
            {
                personaAlumno = db.ExecuteQuery<AlumnoPersonaModel>(@"select p2.nombreUsuario as nombreUsuario, a1.idAlumno as idAlumno, t1.nombre as tipoDocumento, a1.codTipoDocumento as codTipoDocumento, a1.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido, s1.descripcion as sexo, p2.fechaNacimiento as fechaNacimiento, p2.mail as mail, d1.calle as calle, d1.numero as numero, d1.piso as piso, d1.depto as depto, b1.nombre as barrio, b1.codigoPostal as codigoPostal, l1.nombre as localidad, p3.nombre as provincia, p2.idSexo as idSexo, p3.codProvincia as codProvincia, l1.codLocalidad as codLocalidad, b1.codBarrio as codBarrio, a1.codTipoDocTutor as tipoDocTutor, a1.nroDocTutor as nroDocTutor
               from Alumno as a1, Persona as p2, Sexo as s1, Domicilio as d1, Barrio as b1, Localidad as l1, Provincia as p3, TipoDocumento as t1
               where a1.codTipoDocumento = p2.codTipoDocumento and a1.nroDocumento = p2.nroDocumento and p2.idSexo = s1.idSexo and p2.codDomicilio = d1.codDomicilio and d1.codBarrio = b1.codBarrio and b1.codLocalidad = l1.codLocalidad and l1.codProvincia = p3.codProvincia and p2.codTipoDocumento = t1.codTipoDocumento and a1.idAlumno = " + id).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return personaAlumno;
        }

        /// <summary>
        /// Same joins keyed by document type and number instead of idAlumno, without nombreUsuario
        /// and the tipoDocumento name.
        /// </summary>
        public AlumnoPersonaModel GetByDNI(int tipoDoc, int nroDoc)
        {
            AlumnoPersonaModel aluPer = new AlumnoPersonaModel();
            try
            {
                aluPer = db.ExecuteQuery<AlumnoPersonaModel>(@"select a1.idAlumno as idAlumno, a1.codTipoDocumento as codTipoDocumento, a1.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido, s1.descripcion as sexo, p2.fechaNacimiento as fechaNacimiento, p2.mail as mail, d1.calle as calle, d1.numero as numero, d1.piso as piso, d1.depto as depto, b1.nombre as barrio, b1.codigoPostal as codigoPostal, l1.nombre as localidad, p3.nombre as provincia, p2.idSexo as idSexo, p3.codProvincia as codProvincia, l1.codLocalidad as codLocalidad, b1.codBarrio as codBarrio
               from Alumno as a1, Persona as p2, Sexo as s1, Domicilio as d1, Barrio as b1, Localidad as l1, Provincia as p3, TipoDocumento as t1
               where a1.codTipoDocumento = p2.codTipoDocumento and a1.nroDocumento = p2.nroDocumento and p2.idSexo = s1.idSexo and p2.codDomicilio = d1.codDomicilio and d1.codBarrio = b1.codBarrio and b1.codLocalidad = l1.codLocalidad and l1.codProvincia = p3.codProvincia and p2.codTipoDocumento = t1.codTipoDocumento and a1.codTipoDocumento = " + tipoDoc + " and a1.nroDocumento = " + nroDoc).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return aluPer;
        }

        /// <summary>
        /// Reads from Persona alone, so it also finds people who are not students, and idAlumno is
        /// not selected. It still needs a complete Sexo-to-Provincia chain to return a row.
        /// </summary>
        public AlumnoPersonaModel GetPersonaByDNI(int tipoDoc, int nroDoc)
        {
            AlumnoPersonaModel aluPerAgregar = new AlumnoPersonaModel();
            try
            {
                aluPerAgregar = db.ExecuteQuery<AlumnoPersonaModel>(@"select p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p1.nombre as nombre, p1.apellido as apellido, s1.descripcion as sexo, p1.fechaNacimiento as fechaNacimiento, p1.mail as mail, d1.calle as calle, d1.numero as numero, d1.piso as piso, d1.depto as depto, b1.nombre as barrio, b1.codigoPostal as codigoPostal, l1.nombre as localidad, p3.nombre as provincia, p1.idSexo as idSexo, p3.codProvincia as codProvincia, l1.codLocalidad as codLocalidad, b1.codBarrio as codBarrio
               from Persona as p1, Sexo as s1, Domicilio as d1, Barrio as b1, Localidad as l1, Provincia as p3, TipoDocumento as t1
               where p1.idSexo = s1.idSexo and p1.codDomicilio = d1.codDomicilio and d1.codBarrio = b1.codBarrio and b1.codLocalidad = l1.codLocalidad and l1.codProvincia = p3.codProvincia and p1.codTipoDocumento = t1.codTipoDocumento and p1.codTipoDocumento = " + tipoDoc + " and p1.nroDocumento = " + nroDoc).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return aluPerAgregar;
        }

        /// <summary>
        /// Joins only Alumno, Persona and TipoDocumento, so it finds students without a domicilio;
        /// Single still requires exactly one match.
        /// </summary>
        public AlumnoPersonaModel GetDetailsByDNI(int tipoDoc, int nroDoc)
        {
            AlumnoPersonaModel aluPer = new AlumnoPersonaModel();
            try
            {
                aluPer = db.ExecuteQuery<AlumnoPersonaModel>(@"select a1.idAlumno as idAlumno, a1.codTipoDocumento as codTipoDocumento, t1.nombre as tipoDocumento, a1.nroDocumento as nroDocumento, p2.nombre as nombre, p2.apellido as apellido
               from Alumno as a1, Persona as p2, TipoDocumento as t1
               where a1.codTipoDocumento = p2.codTipoDocumento and a1.nroDocumento = p2.nroDocumento and p2.codTipoDocumento = t1.codTipoDocumento and p2.codTipoDocumento = " + tipoDoc + " and p2.nroDocumento = " + nroDoc).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return aluPer;
        }

        #endregion

        #region Validacion

        // Metodo que retorna TRUE si el alumno (tipo y nro de documento) existe en la BD y ademas se encuentra activo
        public bool existAlumno(int tipoDocumento, int nroDocumento)
        {
            // The two Where calls combine as an AND, so only rows with idEstado 1 count, and a
            // deactivated student gives false.
            var aluAux = db.Alumno.Where(p => p.codTipoDocumento == tipoDocumento && p.nroDocumento == nroDocumento).Where(p => p.idEstado == 1);
            if (aluAux.Count() > 0)
            {
                return true;
            }
            return false;
        }

        //retorna 1 si existe el alumno activo, 2 si solo existe la persona y 0 si no existe
        public int existAlumnoYPersona(int tipoDocumento, int nroDocumento)
        {
            // existAlumno is asked only when the persona exists, so 1 also implies a Persona row.
            // An existing person who is not an active student, including a deactivated one, gives
            // 2.
            int exist = 0;
            if (personaService.existPersona(tipoDocumento, nroDocumento))
            {
                if (existAlumno(tipoDocumento, nroDocumento))
                {
                    exist = 1;
                }
                else
                {
                    exist = 2;
                }
            }
            return exist;
        }

        //retorna TRUE si el nombre de usuario ya existe
        public bool existeUsuario(string nombre)
        {
            // Exact match on nombreUsuario; generarUsuario calls this for each candidate name.
            var aux = db.Usuarios.Where(p => p.nombreUsuario == nombre);
            if (aux.Count() > 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// The candidate is the first letter of nombre plus the trimmed apellido, lower-cased with
        /// the invariant culture, so "Juan" and " Perez " give "jperez". While the name is taken,
        /// suffixes 1, 2 and so on are appended to that base, and the loop stops once suffix 50 has
        /// been assigned. An empty nombre makes Substring throw ArgumentOutOfRangeException, and
        /// spaces inside apellido are kept.
        /// </summary>
        public string generarUsuario(String nombre, String apellido)
        {
            string nombreUsuario = nombre.Substring(0,1);
            string apellidoAux = apellido.Trim();
            nombreUsuario += apellidoAux;
            nombreUsuario = nombreUsuario.Trim();
            nombreUsuario = nombreUsuario.ToLowerInvariant();

            string usuarioAux = nombreUsuario;
            int cont = 1;

            while(existeUsuario(nombreUsuario))
            {
                nombreUsuario = usuarioAux + cont;
                cont++;

                if (cont > 50) break;
            }
            return nombreUsuario;
        }

        /// <summary>
        /// Creates the tutor's Persona pointing at an existing domicilio; Create uses this when the
        /// tutor has no calle, so it shares the student's. The persona is submitted before
        /// GuardarTelefonos, which submits the phones itself.
        /// </summary>
        public void CreateTutor(PersonaModel persona, int idDomicilio)
        {
            Persona nuevaPersona = new Persona();

            int codTipoDoc = persona.codTipoDocumento.Value;
            nuevaPersona.codTipoDocumento = codTipoDoc;
            nuevaPersona.nroDocumento = persona.nroDocumento;
            nuevaPersona.nombre = persona.nombre;
            nuevaPersona.apellido = persona.apellido;
            nuevaPersona.fechaNacimiento = persona.fechaNacimiento;
            nuevaPersona.idSexo = persona.idSexo;
            nuevaPersona.mail = persona.mail;
            nuevaPersona.idEstado = 1;
            nuevaPersona.codDomicilio = idDomicilio;
            db.Personas.InsertOnSubmit(nuevaPersona);
            db.SubmitChanges();

            GuardarTelefonos(persona);
        }

        /// <summary>
        /// Submits a new domicilio first so its codDomicilio can be read later, then adds the
        /// Persona and phones. The Persona is inserted without codDomicilio and linked afterwards
        /// by reloading it through raw SQL and setting the field, which the last submit writes.
        /// </summary>
        public void CreateTutor(PersonaModel persona)
        {
            Domicilio domicilio = new Domicilio();
            domicilio.calle = persona.calle;
            domicilio.numero = persona.numero;
            domicilio.depto = persona.depto;
            domicilio.piso = persona.piso;
            domicilio.codBarrio = persona.codBarrio;
            db.Domicilios.InsertOnSubmit(domicilio);
            db.SubmitChanges();

            Persona nuevaPersona = new Persona();
            int codTipoDoc = persona.codTipoDocumento.Value;
            nuevaPersona.codTipoDocumento = codTipoDoc;
            nuevaPersona.nroDocumento = persona.nroDocumento;
            nuevaPersona.nombre = persona.nombre;
            nuevaPersona.apellido = persona.apellido;
            nuevaPersona.fechaNacimiento = persona.fechaNacimiento;
            nuevaPersona.idSexo = persona.idSexo;
            nuevaPersona.mail = persona.mail;
            nuevaPersona.idEstado = 1;
            db.Personas.InsertOnSubmit(nuevaPersona);

            // GuardarTelefonos submits too, so the Persona queued above is written there along
            // with the phones.
            GuardarTelefonos(persona);

            db.SubmitChanges();

            Persona personaEditar = GetPersonaByNroDocYTipoDoc(persona.nroDocumento, persona.codTipoDocumento);

            //codDom es el domicilio que se acaba de agregar
            int codDom = domicilio.codDomicilio;
            personaEditar.codDomicilio = codDom;
            db.SubmitChanges();
        }

        /// <summary>
        /// Queues a fijo row (idTipo 1) and a celular row (idTipo 2) for each non-empty number,
        /// keyed by the persona's document, then submits. That submit also flushes anything else
        /// pending in the shared context.
        /// </summary>
        public void GuardarTelefonos(PersonaModel persona)
        {
            if (!string.IsNullOrEmpty(persona.telefonoFijo))
            {
                Telefono nuevoTelefonoFijo = new Telefono();
                nuevoTelefonoFijo.numero = persona.telefonoFijo;
                nuevoTelefonoFijo.idTipo = 1;
                nuevoTelefonoFijo.codTipoDocumento = persona.codTipoDocumento;
                nuevoTelefonoFijo.nroDocumento = persona.nroDocumento;
                db.Telefonos.InsertOnSubmit(nuevoTelefonoFijo);
            }
            if (!string.IsNullOrEmpty(persona.telefonoCelular))
            {
                Telefono nuevoTelefonoCelular = new Telefono();
                nuevoTelefonoCelular.numero = persona.telefonoCelular;
                nuevoTelefonoCelular.idTipo = 2;
                nuevoTelefonoCelular.codTipoDocumento = persona.codTipoDocumento;
                nuevoTelefonoCelular.nroDocumento = persona.nroDocumento;
                db.Telefonos.InsertOnSubmit(nuevoTelefonoCelular);
            }
            db.SubmitChanges();
        }

        /// <summary>
        /// Looks the tutor up by document and overwrites its persona and domicilio fields in place.
        /// If no persona matches, the blank Persona has no codDomicilio, so the domicilio lookup
        /// also returns a blank object, and the phone step searches with the blank Persona's
        /// document values.
        /// </summary>
        public void EditTutor(PersonaModel persona)
        {
            Persona per = GetPersonaByNroDocYTipoDoc(persona.nroDocumento, persona.codTipoDocumento);
            per.nombre = persona.nombre;
            per.apellido = persona.apellido;
            per.fechaNacimiento = persona.fechaNacimiento;
            per.idSexo = persona.idSexo;
            per.mail = persona.mail;
            int? idDomicilio = per.codDomicilio;

            Domicilio dom = GetDomicilioById(idDomicilio);
            dom.calle = persona.calle;
            dom.numero = persona.numero;
            dom.depto = persona.depto;
            dom.piso = persona.piso;
            dom.codBarrio = persona.codBarrio;

            EditarTelefonos(persona, per);

            db.SubmitChanges();
        }

        /// <summary>
        /// Same update-or-insert rule as in Edit, keyed by p's stored document. An empty number
        /// leaves that phone alone, an existing one is rewritten immediately, and a missing one is
        /// queued and written by the closing submit.
        /// </summary>
        public void EditarTelefonos(PersonaModel persona, Persona p)
        {
            if (!string.IsNullOrEmpty(persona.telefonoFijo))
            {
                Telefono fijo = telefonoService.GetTelefonoFijoBD(p.nroDocumento,p.codTipoDocumento);
                if (fijo != null)
                {
                    db.ExecuteCommand("update Telefono set numero = {0} where numero = {1}", persona.telefonoFijo, fijo.numero);
                }
                else
                {
                    Telefono nuevoFijo = new Telefono();
                    nuevoFijo.numero = persona.telefonoFijo;
                    nuevoFijo.idTipo = 1;
                    nuevoFijo.codTipoDocumento = p.codTipoDocumento;
                    nuevoFijo.nroDocumento = p.nroDocumento;
                    db.Telefonos.InsertOnSubmit(nuevoFijo);
                }
            }
            if (!string.IsNullOrEmpty(persona.telefonoCelular))
            {
                Telefono celular = telefonoService.GetTelefonoCelularBD(p.nroDocumento, p.codTipoDocumento);
                if (celular != null)
                {
                    db.ExecuteCommand("update Telefono set numero = {0} where numero = {1}", persona.telefonoCelular, celular.numero);
                }
                else
                {
                    Telefono nuevoCelular = new Telefono();
                    nuevoCelular.numero = persona.telefonoCelular;
                    nuevoCelular.idTipo = 2;
                    nuevoCelular.codTipoDocumento = p.codTipoDocumento;
                    nuevoCelular.nroDocumento = p.nroDocumento;
                    db.Telefonos.InsertOnSubmit(nuevoCelular);
                }
            }
            db.SubmitChanges();
        }

        /// <summary>
        /// Returns true when the student has a tutor document number stored; codTipoDocTutor is not
        /// checked. For an unknown id, GetAlumnoById returns null and this throws
        /// NullReferenceException.
        /// </summary>
        public bool existTutor(int id)
        {
            Alumno alumno = GetAlumnoById(id);
            if (alumno.nroDocTutor != null)
            {
                return true;
            }
            return false;
        }
    }
}
