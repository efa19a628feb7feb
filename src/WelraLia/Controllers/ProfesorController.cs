/*
 * Serves the pages for managing teachers (list, details, create, edit, delete) and JSON endpoints
 * for cascading location lists and name filtering. Each action creates its own service objects for
 * the data work and hands results to views through the model and ViewData. Creation starts at
 * Verificacion, which checks a document type and number and redirects to Create, Edit or a message
 * page according to the code the service returns. Views with drop-down lists need the fill helpers
 * called before the view is returned, including when a POST fails validation and the form is shown
 * again.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;
using System.IO;

namespace WelraLia.Controllers
{
    public class ProfesorController : Controller
    {
        #region FillDropDownList
        /// <summary>
        /// Builds the sex, province, locality and barrio lists from a new data context and stores
        /// them in ViewData under the keys the views read. Each argument is the value preselected
        /// in its list, and the default of 0 preselects an item only if one has key 0. All
        /// localities and barrios are loaded unfiltered here; the JSON actions below return them
        /// filtered by province or locality.
        /// </summary>
        public void FillDropDownList(int? idSexo = 0, int? codProvincia = 0, int? codLocalidad = 0, int? codBarrio = 0)
        {
            WelraLiaDataContext db = new WelraLiaDataContext();
            SelectList sexosSelectList = new SelectList(db.Sexo, "idSexo", "descripcion", idSexo);
            SelectList provinciasSelectList = new SelectList(db.Provincias, "codProvincia", "nombre", codProvincia);
            SelectList localidadesSelectList = new SelectList(db.Localidads, "codLocalidad", "nombre", codLocalidad);
            SelectList barriosSelectList = new SelectList(db.Barrios, "codBarrio", "nombre", codBarrio);
            ViewData["sexos"] = sexosSelectList;
            ViewData["provincias"] = provinciasSelectList;
            ViewData["localidades"] = localidadesSelectList;
            ViewData["barrios"] = barriosSelectList;
        }

        /// <summary>
        /// Same pattern for the document type list, stored under the tiposDoc key.
        /// </summary>
        public void FillDropDownListTipoDoc(int? codTipoDocumento = 0)
        {
            WelraLiaDataContext db = new WelraLiaDataContext();
            SelectList tiposDocSelectList = new SelectList(db.TipoDocumentos, "codTipoDocumento", "nombre", codTipoDocumento);
            ViewData["tiposDoc"] = tiposDocSelectList;
        }
        #endregion
        #region Index &Details
        public ActionResult Index()
        {
            List<ProfesorPersona> listaProf = new List<ProfesorPersona>();
            ProfesorService serProfesor = new ProfesorService();
            listaProf = serProfesor.GetProfesores();
            // A null list from the service leads to the shared Error view; an empty list is still
            // shown.
            if (listaProf != null)
            {
                return View(listaProf);
            }
            else
            {
                return View("Error");
            }
        }

        public ActionResult Details(int id)
        {
            ProfesorPersona profesorPersona = new ProfesorPersona();
            TelefonoService serTelefono = new TelefonoService();
            ProfesorService serProfesor = new ProfesorService();
            //consigo el objeto profesor para obtener los datos de nombre, apellido y nro de dni
            profesorPersona = serProfesor.GetById(id);

            DetalleProfesorService serDetaProf = new DetalleProfesorService();
            List<Curso> listaCursos = new List<Curso>();
            List<DetalleGrupoBaile> listaGruposBaile = new List<DetalleGrupoBaile>();

            // Courses and dance groups are looked up by teacher id whether or not the teacher was
            // found. Each ViewData key is set only when its list is non-null, so the view must
            // handle an absent key.
            listaCursos = serDetaProf.GetCursosProfesor(id);
            listaGruposBaile = serDetaProf.GetGruposProfesor(id);

            if (listaCursos != null)
            {               
                ViewData["cursos"] = listaCursos;                
            }
            if (listaGruposBaile != null)
            {
                ViewData["grupos"] = listaGruposBaile;
            }
            //busco los telefonos buscando por el nro de documento
            if (profesorPersona != null)
            {
                // Phones are keyed by the person's document number and type, not by the teacher
                // id.
                List<TelefonoModel> telefonos = serTelefono.GetTelefonos(profesorPersona.nroDocumento, profesorPersona.codTipoDocumento);
                if (telefonos != null)
                {
                    ViewData["telefonos"] = telefonos;
                }
            }
            if (profesorPersona != null)
            {
                return View(profesorPersona);                                
            }
            else
            {
                return View("Error");
            }
        }

        #endregion
        #region Create

        public ActionResult Verificacion()
        {
            // The check form only needs the document type list.
            FillDropDownListTipoDoc();
            return View();
        }

        [HttpPost]
        public ActionResult Verificacion(PersonaModel profesor)
        {
            if (ModelState.IsValid)
            {
                ProfesorPersona profesorPersona = new ProfesorPersona();
                ProfesorService serProfesor = new ProfesorService();
                int codTipoDoc = profesor.codTipoDocumento.Value;
                // The returned code picks the next step. 0 redirects to Create with the document
                // as route values. 1 loads the teacher by document and opens Edit with its
                // idProfesor. 2 loads the person by document and shows MensajeVerificacion.
                int codExistProf=serProfesor.existProfesorYPersona(codTipoDoc, profesor.nroDocumento);
                if (codExistProf==0)
                {                    
                    return RedirectToAction("Create", new { idTipo = codTipoDoc, nroDoc = profesor.nroDocumento });
                }else{
                    if(codExistProf==1)
                    {                       
                        profesorPersona=serProfesor.GetByDNI(codTipoDoc,profesor.nroDocumento);
                        return RedirectToAction("Edit", new { id = profesorPersona.idProfesor });
                    }else{
                        if(codExistProf==2)
                        {                            
                            profesorPersona=serProfesor.GetPersonaByDNI(codTipoDoc, profesor.nroDocumento);
                            return RedirectToAction("MensajeVerificacion", new { idTipo = codTipoDoc, nroDoc = profesorPersona.nroDocumento });
                        }
                    }                    
                }
                
            }
            // Reached when validation fails or the code is none of 0, 1 or 2. The list is rebuilt
            // because ViewData does not carry over between requests.
            FillDropDownListTipoDoc();
            return View();
        }

        public ActionResult MensajeVerificacion(int idTipo, int nroDoc)
        {
            ProfesorService serProfesor = new ProfesorService();
            ProfesorPersona profesorPer = serProfesor.GetPersonaByDNI(idTipo, nroDoc);
            return View(profesorPer);
        }        

        public ActionResult Create(int idTipo,int nroDoc)
        {
            PersonaService serPer = new PersonaService();
            // If a person already exists for the document, its data prefills the form. Otherwise a
            // new object carries only the document type and number into it.
            if (serPer.existPersona(idTipo, nroDoc) == true)
            {
                ProfesorService serProf = new ProfesorService();
                ProfesorPersona persona = serProf.GetPersonaByDNI(idTipo, nroDoc);
                FillDropDownListTipoDoc(persona.codTipoDocumento);
                // Called without arguments, so the sex and location lists start at the default
                // selection rather than the loaded person's values.
                FillDropDownList();
                return View(persona);
            }
            else
            {
                ProfesorPersona pro = new ProfesorPersona();
                pro.nroDocumento = nroDoc;
                pro.codTipoDocumento = idTipo;
                FillDropDownListTipoDoc(pro.codTipoDocumento);
                FillDropDownList(pro.idSexo, pro.codProvincia, pro.codLocalidad, pro.codBarrio);
                return View(pro);
            }
        }

        [HttpPost]
        public ActionResult Create(ProfesorPersona profesor)
        {
            if (ModelState.IsValid)
            {
                ProfesorService serProf = new ProfesorService();
                // The value returned by the service's Create is kept in TempData under contraseña
                // so it is still readable on the request after the redirect to Index.
                TempData["contraseña"] = serProf.Create(profesor);
                return RedirectToAction("Index");
            }
            // On failed validation the lists are rebuilt with the posted selections so the
            // redisplayed form keeps the user's choices.
            FillDropDownListTipoDoc(profesor.codTipoDocumento);
            FillDropDownList(profesor.idSexo, profesor.codProvincia, profesor.codLocalidad, profesor.codBarrio);
            return View(profesor);
        }

        #endregion
        #region EditAPersona
        public ActionResult Edit(int id)
        {
            ProfesorPersona profesorPersona = new ProfesorPersona();
            TelefonoService serTelefono = new TelefonoService();
            ProfesorService serProf = new ProfesorService();
            profesorPersona = serProf.GetById(id);
            if (profesorPersona != null)
            {
                //busco si hay telefono fijo       
                TelefonoModel telefonoFijo = serTelefono.GetTelefonoFijo(profesorPersona.nroDocumento, profesorPersona.codTipoDocumento);
                // The fixed and mobile numbers are copied from their phone records into the
                // teacher model so one form edits them together. Each stays unset when no record
                // is found.
                if (telefonoFijo != null)
                {
                    profesorPersona.telefonoFijo = telefonoFijo.numero.Trim();
                }
                //busco si hay telefono celular
                TelefonoModel telefonoCelular = serTelefono.GetTelefonoCelular(profesorPersona.nroDocumento, profesorPersona.codTipoDocumento);
                if (telefonoCelular != null)
                {
                    profesorPersona.telefonoCelular = telefonoCelular.numero.Trim();
                }
                //relleno dropdownlist con valores para editar
                FillDropDownListTipoDoc(profesorPersona.codTipoDocumento);
                FillDropDownList(profesorPersona.idSexo, profesorPersona.codProvincia, profesorPersona.codLocalidad, profesorPersona.codBarrio);

                // Text fields are trimmed before display. mail, depto and piso may be null, so
                // they are trimmed only when present.
                profesorPersona.nombre = profesorPersona.nombre.Trim();
                profesorPersona.apellido = profesorPersona.apellido.Trim();
                profesorPersona.calle = profesorPersona.calle.Trim();
                profesorPersona.numero = profesorPersona.numero.Trim();
                if (profesorPersona.mail != null)
                {
                    profesorPersona.mail = profesorPersona.mail.Trim();
                }
                if (profesorPersona.depto != null)
                {
                    profesorPersona.depto = profesorPersona.depto.Trim();
                }
                if (profesorPersona.piso != null)
                {
                    profesorPersona.piso = profesorPersona.piso.Trim();
                }


                return View(profesorPersona);
            }
            else
            {
                return View("Error");
            }
        }

        [HttpPost]
        public ActionResult Edit(int id, ProfesorPersona profesor)
        {
            if (ModelState.IsValid)
            {
                ProfesorService serProf = new ProfesorService();
                // The route id is passed separately from the posted model, and the service applies
                // the posted values to that id.
                serProf.Edit(id, profesor);
                return RedirectToAction("Index");
            }
            FillDropDownListTipoDoc(profesor.codTipoDocumento);
            FillDropDownList(profesor.idSexo, profesor.codProvincia, profesor.codLocalidad, profesor.codBarrio);
            return View(profesor);
        }
#endregion
        #region EliminarProfesor

        public ActionResult Delete(int id)
        {
            ProfesorService serProf = new ProfesorService();
            ProfesorPersona profesor = serProf.GetById(id);
            if (profesor != null)
            {
                return View(profesor);
                
            }
            // The cast to object makes MVC treat the string as the view's model. Passing two
            // strings would select the overload whose second argument is a master page name.
            return View("Error", (object)"El código del profesor que desea eliminar no existe.");
        }
        [HttpPost]
        public ActionResult Delete(int id,string confirmar)
        {
            ProfesorService serProf = new ProfesorService();
            // The POST loads the Profesor entity, not the ProfesorPersona view model, because that
            // is the type the service's Delete takes.
            Profesor profesor = serProf.GetProfesorById(id);
            if (profesor != null)
            {
                serProf.Delete(profesor);              
                return View();
            }
            else
            {
                return View("Error");
            }

        }
        #endregion
 
        #region Ajax y auto complete
        /// <summary>
        /// ActionName sets the name used in URLs, so this is reached as LocalidadesPorProvincia; id
        /// is the province code.
        /// </summary>
        [ActionName("LocalidadesPorProvincia")]
        public ActionResult GetLocalidadesPorProvincia(int id)
        {
            LocalidadService serLoc = new LocalidadService();
            List<LocalidadModel> listaLoc = serLoc.GetLocalidadesPorProvincia(id);
            // AllowGet is needed because MVC's Json result rejects GET requests by default.
            return Json(listaLoc, JsonRequestBehavior.AllowGet);
        }
        [ActionName("BarriosPorLocalidad")]
        public ActionResult GetBarriosPorLocalidad(int id)
        {
            BarrioService serBar = new BarrioService();
            List<BarrioModel> listaBar = serBar.GetBarriosPorLocalidad(id);
            return Json(listaBar, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Returns, as JSON, the teachers the service matches by name or surname against the typed
        /// text.
        /// </summary>
        [ActionName("FiltroProfesores")]
        public ActionResult GetProfesoresFiltrados(string nombre)
        {
            ProfesorService serProfesor = new ProfesorService();
            List<ProfesorPersona> listaProf = serProfesor.GetProfesoresByNombreOrApellido(nombre);
            return Json(listaProf, JsonRequestBehavior.AllowGet);
        }

        #endregion
    }
}
