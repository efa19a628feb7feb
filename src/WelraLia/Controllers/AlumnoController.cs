/*
 * Manages student records: listing, details, creation, editing and deletion, plus a verification
 * step that looks a person up by document type and number and routes to Create, Edit or a message
 * page. Actions build their services locally, and the FillDropDownList helpers each open a new
 * data context and write SelectLists into ViewData keys the views read. Since ViewData does not
 * survive a request, Create, Edit and Verificacion call the helpers each time they show or
 * redisplay a form, passing the values to preselect. The last three actions return JSON for
 * cascading locality and neighbourhood lists and for filtering students by name.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using WelraLia.Models;

namespace WelraLia.Controllers
{
    public class AlumnoController : Controller
    {
        /// <summary>
        /// Loads all sex, province, locality and neighbourhood rows unfiltered and preselects the
        /// given codes, 0 when omitted; filtered locality and neighbourhood lists come from the
        /// JSON actions at the end.
        /// </summary>
        public void FillDropDownList(int? idSexo = 0, int? codProvincia = 0, int? codLocalidad = 0, int? codBarrio = 0) {
            WelraLiaDataContext db = new WelraLiaDataContext();
            var sexosSelectList = new SelectList(db.Sexo, "idSexo", "descripcion", idSexo);
            var provinciasSelectList = new SelectList(db.Provincias, "codProvincia", "nombre", codProvincia);
            var localidadesSelectList = new SelectList(db.Localidads, "codLocalidad", "nombre", codLocalidad);
            var barriosSelectList = new SelectList(db.Barrios, "codBarrio", "nombre", codBarrio);
            ViewData["sexos"] = sexosSelectList;
            ViewData["provincias"] = provinciasSelectList;
            ViewData["localidades"] = localidadesSelectList;
            ViewData["barrios"] = barriosSelectList;
        }

        public void FillDropDownListTipoDoc(int? codTipoDocumento = 0) {
            WelraLiaDataContext db = new WelraLiaDataContext();
            var tiposDocSelectList = new SelectList(db.TipoDocumentos, "codTipoDocumento", "nombre", codTipoDocumento);
            ViewData["tiposDoc"] = tiposDocSelectList;
        }

        /// <summary>
        /// Fills the blood group and factor lists for the medical record part of the form.
        /// </summary>
        public void FillDropDownListFichaMedica(int? idGrupoSanguineo = 0, int? idFactor = 0) {
            WelraLiaDataContext db = new WelraLiaDataContext();
            var gruposSelectList = new SelectList(db.GrupoSanguineo, "idGrupoSanguineo", "descripcion", idGrupoSanguineo);
            var factoresSelectList = new SelectList(db.Factor, "idFactor", "descripcion", idFactor);
            ViewData["grupos"] = gruposSelectList;
            ViewData["factor"] = factoresSelectList;
        }

        /// <summary>
        /// Every caller passes 0, so no antecedent type is preselected.
        /// </summary>
        public void FillDropDownListTipoAnt(int? idTipoAntecedente = 0) {
            WelraLiaDataContext db = new WelraLiaDataContext();
            var tiposSelectList = new SelectList(db.TipoAntecedente, "idTipoAntecedente", "descripcion", idTipoAntecedente);
            ViewData["tiposAntecedentes"] = tiposSelectList;
        }

        /// <summary>
        /// A null result renders the Error view, while an empty list still renders the index.
        /// </summary>
        public ActionResult Index() {

            List<AlumnoPersonaModel> alumnos = new List<AlumnoPersonaModel>();

            AlumnoService alumnoService = new AlumnoService();

            alumnos = alumnoService.GetAlumnos();

            if (alumnos != null)
                return View(alumnos);
            else
                return View("Error");
        }

        //
        // GET: /Alumno/Details/5

        public ActionResult Details(int id) {

            // GetAlumnoById rejects an unknown id before anything else is read. With a tutor, the
            // tutor is found by the document type and number stored on the student, and
            // ViewData["telefonosTutor"] is set only if both the tutor and their phone list come
            // back non-null. Without one, an empty PersonaModel and an empty phone list give the
            // view objects to bind.
            AlumnoPersonaModel alumno = new AlumnoPersonaModel();
            TelefonoService telService = new TelefonoService();
            AlumnoService alumnoService = new AlumnoService();

            if (alumnoService.GetAlumnoById(id) == null)
                return View("Error");
            bool existTutor = alumnoService.existTutor(id);

            if (existTutor) {
                alumno = alumnoService.GetByIdConTutor(id);
                PersonaModel tutor = new PersonaModel();
                PersonaService tutorService = new PersonaService();
                tutor = tutorService.GetPersonaByDni(alumno.tipoDocTutor, alumno.nroDocTutor);
                if (tutor != null) {
                    alumno.tutor = tutor;
                    List<TelefonoModel> telsTutor = telService.GetTelefonos(tutor.nroDocumento, tutor.codTipoDocumento);
                    if (telsTutor != null) {
                        ViewData["telefonosTutor"] = telsTutor;
                    }
                }
            }
            else {
                alumno = alumnoService.GetById(id);
                alumno.tutor = new PersonaModel();
                List<TelefonoModel> telsTutor = new List<TelefonoModel>();
                ViewData["telefonosTutor"] = telsTutor;
            }

            FichaMedicaService fmService = new FichaMedicaService();

            // A student without a medical record gets an empty FichaMedicaModel and an empty
            // antecedent list, as with the tutor above.
            if (fmService.existFichaMedica(id)) {
                FichaMedicaModel fichaMedica = fmService.GetByIdAlumno(id);
                alumno.fichaMedica = fichaMedica;
                int idFichaMedica = fichaMedica.idFichaMedica;
                List<AntecedenteModel> antecedentes = fmService.GetAntecedentesByIdFichaMedica(idFichaMedica);
                ViewData["Antecedentes"] = antecedentes;
            }
            else {
                FichaMedicaModel fichaMedica = new FichaMedicaModel();
                alumno.fichaMedica = fichaMedica;
                List<AntecedenteModel> antecedentes = new List<AntecedenteModel>();
                ViewData["Antecedentes"] = antecedentes;
            }
            // Phones are found by the student's own document; ViewData["telefonos"] stays unset
            // when the service returns null.
            List<TelefonoModel> tels = telService.GetTelefonos(alumno.nroDocumento, alumno.codTipoDocumento);
            if (tels != null)
                ViewData["telefonos"] = tels;
            
            if (alumno != null)
                return View(alumno);
            else
                return View("Error");
        }


        //
        // GET: /Alumno/Create

        public ActionResult Create(int idTipo, int nroDoc) {
            // Reached from Verificacion with idTipo and nroDoc. An existing person prefills the
            // form with stored text trimmed, depto and piso after a null check and the other five
            // fields directly; only the document type is preselected, the other lists start at 0.
            // Otherwise a new model holds just the two document values and its default codes drive
            // the dropdowns.
            PersonaService personaService = new PersonaService();

            if (personaService.existPersona(idTipo, nroDoc)) {
                AlumnoService alumnoService = new AlumnoService();

                AlumnoPersonaModel persona = alumnoService.GetPersonaByDNI(idTipo, nroDoc);

                FillDropDownListTipoDoc(persona.codTipoDocumento);
                FillDropDownList(0, 0, 0, 0);
                FillDropDownListFichaMedica(0, 0);
                FillDropDownListTipoAnt(0);

                persona.nombre = persona.nombre.Trim();
                persona.apellido = persona.apellido.Trim();
                persona.calle = persona.calle.Trim();
                persona.numero = persona.numero.Trim();
                persona.mail = persona.mail.Trim();
                if (persona.depto != null) persona.depto = persona.depto.Trim();
                if (persona.piso != null) persona.piso = persona.piso.Trim();

                return View(persona);
            }
            else {
                AlumnoPersonaModel persona = new AlumnoPersonaModel();

                persona.nroDocumento = nroDoc;
                persona.codTipoDocumento = idTipo;

                FillDropDownListTipoDoc(persona.codTipoDocumento);
                FillDropDownList(persona.idSexo, persona.codProvincia, persona.codLocalidad, persona.codBarrio);
                FillDropDownListFichaMedica(0, 0);
                FillDropDownListTipoAnt(0);

                return View(persona);
            }
        }

        //
        // POST: /Alumno/Create

        [HttpPost]
        public ActionResult Create(AlumnoPersonaModel alumno) {

            // A tutor document number of 0 marks the student as having no tutor, so that field's
            // errors are removed before IsValid is read.
            if (alumno.tutor.nroDocumento == 0) ModelState.Remove("tutor.fechaNacimiento"); // sin tutor
            if (ModelState.IsValid) {
                AlumnoService alumnoService = new AlumnoService();

                // Whatever Create returns is kept in TempData under "contraseña", which lasts into
                // the next request, the Details page after the redirect.
                TempData["contraseña"] = alumnoService.Create(alumno);

                int codTipoDoc = alumno.codTipoDocumento.Value;

                // The new record is read back by document to obtain its idAlumno for the redirect;
                // codTipoDocumento is nullable and is unwrapped with .Value.
                AlumnoPersonaModel persona = alumnoService.GetByDNI(codTipoDoc, alumno.nroDocumento);

                return RedirectToAction("Details", new { id = persona.idAlumno });
            }
            else {//hay que resetear los dropboxes para el view
                // The posted selections are passed back so the redisplayed lists keep what the
                // user chose.
                FillDropDownListTipoDoc(alumno.codTipoDocumento);
                FillDropDownList(alumno.idSexo, alumno.codProvincia, alumno.codLocalidad, alumno.codBarrio);
                FillDropDownListFichaMedica(alumno.fichaMedica.idGrupoSanguineo, alumno.fichaMedica.idFactor);
                FillDropDownListTipoAnt(0);

                return View(alumno);
            }
        }

        //
        // GET: /Alumno/Edit/5
        public ActionResult Edit(int id) {
            // Loads the student with or without tutor data depending on existTutor, copies the
            // fixed and mobile numbers into telefonoFijo and telefonoCelular, and attaches the
            // medical record. Without a record, a new FichaMedicaModel is used and its default
            // idFichaMedica still drives the antecedent lookup. The tutor is found from
            // tipoDocTutor and nroDocTutor and, when present, trimmed and given its phones before
            // the dropdowns get the stored selections.
            AlumnoPersonaModel persona = new AlumnoPersonaModel();

            TelefonoService telService = new TelefonoService();

            AlumnoService alumnoService = new AlumnoService();

            persona = alumnoService.existTutor(id) ? alumnoService.GetByIdConTutor(id) : alumnoService.GetById(id);

            if (persona != null) {
                TelefonoModel telFijoP = telService.GetTelefonoFijo(persona.nroDocumento, persona.codTipoDocumento);
                if (telFijoP != null)
                    persona.telefonoFijo = telFijoP.numero.Trim();

                TelefonoModel telCelP = telService.GetTelefonoCelular(persona.nroDocumento, persona.codTipoDocumento);
                if (telCelP != null)
                    persona.telefonoCelular = telCelP.numero.Trim();

                FichaMedicaService fmService = new FichaMedicaService();

                FichaMedicaModel fichaMedica = fmService.GetByIdAlumno(id) ?? new FichaMedicaModel(); // puede no tener ficha, como en Details
                persona.fichaMedica = fichaMedica;
                int idFichaMedica = fichaMedica.idFichaMedica;

                List<AntecedenteModel> antecedentes = fmService.GetAntecedentesByIdFichaMedica(idFichaMedica);
                ViewData["Antecedentes"] = antecedentes;

                PersonaModel tutor = new PersonaModel();
                PersonaService tutorService = new PersonaService();
                tutor = tutorService.GetPersonaByDni(persona.tipoDocTutor, persona.nroDocTutor);

                if (tutor != null) {
                    persona.tutor = tutor;
                    persona.tutor.nombre = persona.tutor.nombre.Trim();
                    persona.tutor.apellido = persona.tutor.apellido.Trim();
                    persona.tutor.calle = persona.tutor.calle.Trim();
                    persona.tutor.numero = persona.tutor.numero.Trim();
                    if (persona.tutor.mail != null) persona.tutor.mail = persona.tutor.mail.Trim();
                    if (persona.tutor.depto != null)
                        persona.tutor.depto = persona.tutor.depto.Trim();
                    if (persona.tutor.piso != null)
                        persona.tutor.piso = persona.tutor.piso.Trim();

                    TelefonoModel telFijoT = telService.GetTelefonoFijo(tutor.nroDocumento, tutor.codTipoDocumento);
                    if (telFijoT != null)
                        persona.tutor.telefonoFijo = telFijoT.numero;

                    TelefonoModel telCelT = telService.GetTelefonoCelular(tutor.nroDocumento, tutor.codTipoDocumento);
                    if (telCelT != null)
                        persona.tutor.telefonoCelular = telCelT.numero;
                }

                FillDropDownListTipoDoc(persona.codTipoDocumento);
                FillDropDownList(persona.idSexo, persona.codProvincia, persona.codLocalidad, persona.codBarrio);
                FillDropDownListFichaMedica(persona.fichaMedica.idGrupoSanguineo, persona.fichaMedica.idFactor);
                FillDropDownListTipoAnt(0);

                // Nullable fields are checked before trimming; nombre, apellido, calle, numero and
                // mail are trimmed directly.
                persona.nombre = persona.nombre.Trim();
                persona.apellido = persona.apellido.Trim();
                persona.calle = persona.calle.Trim();
                persona.numero = persona.numero.Trim();
                persona.mail = persona.mail.Trim();
                if (persona.depto != null) persona.depto = persona.depto.Trim();
                if (persona.piso != null) persona.piso = persona.piso.Trim();
                if (persona.fichaMedica.aptoFisico != null)
                    persona.fichaMedica.aptoFisico = persona.fichaMedica.aptoFisico.Trim();
                if (persona.fichaMedica.observaciones != null)
                    persona.fichaMedica.observaciones = persona.fichaMedica.observaciones.Trim();
                if (persona.fichaMedica.obraSocial != null)
                    persona.fichaMedica.obraSocial = persona.fichaMedica.obraSocial.Trim();

                return View(persona);
            }
            else
                return View("Error");
        }

        //
        // POST: /Alumno/Edit/5

        [HttpPost]
        public ActionResult Edit(int id, AlumnoPersonaModel alumno) {

            // The id comes from the route and the changes from the form; success redirects to
            // Details for the same id, otherwise the lists are refilled from the posted values.
            if (ModelState.IsValid) {
                AlumnoService aService = new AlumnoService();
                aService.Edit(id, alumno);
                return RedirectToAction("Details", new { id });
            }
            else {
                FillDropDownListTipoDoc(alumno.codTipoDocumento);
                FillDropDownList(alumno.idSexo, alumno.codProvincia, alumno.codLocalidad, alumno.codBarrio);
                FillDropDownListFichaMedica(alumno.fichaMedica.idGrupoSanguineo, alumno.fichaMedica.idFactor);
                FillDropDownListTipoAnt(0);
                return View(alumno);
            }
        }

        //
        // GET: /Alumno/Delete/5

        public ActionResult Delete(int id) {
            // An idAlumno of 0 on the loaded model is read as no such student.
            AlumnoService alumnoService = new AlumnoService();

            AlumnoPersonaModel alumno = alumnoService.GetById(id);

            // The message is cast to object so View(string, object) is chosen and the text becomes
            // the Error view's model; with two plain strings the second would be taken as a master
            // page name.
            if (alumno.idAlumno != 0)
                return View(alumno);
            else
                return View("Error", (object)"El código del alumno que desea eliminar no existe.");
        }

        //
        // POST: /Alumno/Delete/5

        [HttpPost]
        public ActionResult Delete(int id, string confirmar) {
            // The confirmar parameter gives this POST a signature distinct from the GET Delete(int
            // id), since C# cannot overload on attributes alone. An unknown id renders Error
            // instead of deleting.
            AlumnoService alumnoService = new AlumnoService();

            Alumno alumno = alumnoService.GetAlumnoById(id);

            if (alumno != null) {
                alumnoService.Delete(alumno);

                return View();
            }
            else
                return View("Error");
        }

        public ActionResult Verificacion() {
            FillDropDownListTipoDoc(0);
            return View();
        }

        /// <summary>
        /// existAlumnoYPersona returns a code: 0 goes to Create with the document in the query, 1
        /// loads the student and opens Edit by idAlumno, and 2 opens MensajeVerificacion. For
        /// example, a document stored only as a persona yields 2. An invalid model or any other
        /// code falls through to redisplay the form.
        /// </summary>
        [HttpPost]
        public ActionResult Verificacion(PersonaModel alumno) {

            if (ModelState.IsValid) {
                AlumnoPersonaModel alumnoP = new AlumnoPersonaModel();
                AlumnoService aService = new AlumnoService();

                int codTipoDoc = alumno.codTipoDocumento.Value;

                int exist = aService.existAlumnoYPersona(codTipoDoc, alumno.nroDocumento);

                if (exist == 0) {//NO ESTA AGREGADO EN LA TABLA PERSONA

                    return RedirectToAction("Create", new { idTipo=codTipoDoc, nroDoc=alumno.nroDocumento });
                }
                else
                    if (exist == 1) {// LA PERSONA SI ESTA AGREGADA Y ES ALUMNO

                            alumnoP = aService.GetByDNI(codTipoDoc, alumno.nroDocumento);
                            return RedirectToAction("Edit", new { id = alumnoP.idAlumno });
                        }
                        else
                            if (exist == 2) {// LA PERSONA SI ESTA AGREGADA, PERO NO ES ALUMNO

                                alumnoP = aService.GetPersonaByDNI(codTipoDoc, alumno.nroDocumento);
                                                
                                return RedirectToAction("MensajeVerificacion", new { idTipo = codTipoDoc, nroDoc = alumnoP.nroDocumento });
                            }
            }

            // carga nuevamente la pantalla de verificacion
            FillDropDownListTipoDoc(0);
            return View(alumno);
        }

        /// <summary>
        /// idTipo and nroDoc come from the Verificacion redirect; the person found by them becomes
        /// the view's model.
        /// </summary>
        public ActionResult MensajeVerificacion(int idTipo, int nroDoc) {
            AlumnoService aService = new AlumnoService();

            AlumnoPersonaModel alumnoP = aService.GetPersonaByDNI(idTipo, nroDoc);

            return View(alumnoP);
        }

        /// <summary>
        /// ActionName exposes this as LocalidadesPorProvincia with the province code as id;
        /// AllowGet is needed because MVC otherwise refuses JSON results to GET requests.
        /// </summary>
        [ActionName("LocalidadesPorProvincia")]
        public ActionResult GetLocalidadesPorProvincia(int id) {

            LocalidadService localidadService = new LocalidadService();
            List<LocalidadModel> localidades = localidadService.GetLocalidadesPorProvincia(id);

            return Json(localidades, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Same pattern keyed by locality code, exposed as BarriosPorLocalidad.
        /// </summary>
        [ActionName("BarriosPorLocalidad")]
        public ActionResult GetBarriosPorLocalidad(int id) {

            BarrioService barrioService = new BarrioService();
            List<BarrioModel> barrios = barrioService.GetBarriosPorLocalidad(id);

            return Json(barrios, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Exposed as FiltroAlumnos; the nombre text goes straight to the service's name-or-surname
        /// search and the matches come back as JSON.
        /// </summary>
        [ActionName("FiltroAlumnos")]
        public ActionResult GetAlumnosFiltrados(string nombre) {

            AlumnoService aService = new AlumnoService();
            List<AlumnoPersonaModel> alumnos = aService.GetAlumnosByNombreOrApellido(nombre);

            return Json(alumnos, JsonRequestBehavior.AllowGet);
        }
    }
}
