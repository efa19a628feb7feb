/*
 * Serves the web pages and JSON endpoints for courses: a list filtered by discipline and chair,
 * plus detail, create, edit and delete pages. It also has a teacher-facing list and detail page, a
 * per-student grades page, and upload and download of study material. Each action makes its own
 * CursoService or HorarioCursoService, hands an entity or a CursosModel to a view, and calls the
 * Fill helpers to put SelectList objects into ViewData under fixed keys. Posted schedules arrive
 * as a List<HorarioCurso>, and each one is stamped with the course code before it is saved. The
 * POST UploadFiles reads its target course from Session["curso"], so the GET UploadFiles for that
 * course must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;
using System.IO;

namespace WelraLia.Controllers
{
    public class CursoController : Controller
    {
        /// <summary>
        /// Builds the filter lists from every Disciplina and Catedra row, with no idEstado filter
        /// as in FillDropDownList. The codes passed in become the preselected values, so after a
        /// filter postback the chosen options stay selected. A code of 0 or null preselects nothing
        /// unless some row has that code.
        /// </summary>
        public void FillDropDownListFiltros(int? codDisciplina = 0, int? codCatedra = 0)
        {
            WelraLiaDataContext dc = new WelraLiaDataContext();

            //Completar los DropDownList con los datos que se necesiten 
            SelectList listDisciplinas = new SelectList(dc.Disciplina, "codDisciplina", "nombre", codDisciplina);
            SelectList listCatedras = new SelectList(dc.Catedra, "codCatedra", "denominacion", codCatedra);

            ViewData["Disciplinas"] = listDisciplinas;
            ViewData["Catedras"] = listCatedras;
        }

        /// <summary>
        /// Builds the three form lists, keeping only rows whose idEstado equals 1. ToList runs each
        /// query immediately against this context. The professor text field "Persona.nombre" is a
        /// nested path, so SelectList evaluates it through each Profesor's Persona.
        /// </summary>
        public void FillDropDownList(int? codDisciplina = 0, int? codCatedra = 0, int? idProfesor = 0)
        {
            WelraLiaDataContext dc = new WelraLiaDataContext();

            //Completar los DropDownList con los datos que se necesiten 
            SelectList listDisciplinas = new SelectList(dc.Disciplina.Where(x => x.idEstado == 1).ToList(), "codDisciplina", "nombre", codDisciplina);
            SelectList listCatedras = new SelectList(dc.Catedra.Where(x => x.idEstado == 1).ToList(), "codCatedra", "denominacion", codCatedra);
            SelectList listProfesor = new SelectList(dc.Profesors.Where(x => x.idEstado == 1).ToList(), "idProfesor", "Persona.nombre", idProfesor);

            ViewData["Disciplinas"] = listDisciplinas;
            ViewData["Catedras"] = listCatedras;
            ViewData["Profesores"] = listProfesor;
        }

        /// <summary>
        /// Builds the day, start-hour and end-hour lists from fixed in-memory arrays, with no
        /// database access. The ID strings, not the labels, are the option values.
        /// </summary>
        public void FillDropDownListHorarios()
        {
            //Generamos el combo Dia
            SelectList listDias = new SelectList(new[] { new {
                // Day IDs run from "1" for Domingo to "7" for Sábado. The int selected value 1 is
                // compared with the IDs as text, so "1" (Domingo) starts selected.
                ID="1",
                Name="Domingo"
            },
                new{
                    ID="2",
                    Name="Lunes"
                },
                new {
                    ID="3",
                    Name="Martes"
                },
                new {
                    ID="4",
                    Name="Miércoles"
                },
                new {
                    ID="5",
                    Name="Jueves"
                },
                new {
                    ID="6",
                    Name="Viernes"
                },
                new {
                    ID="7",
                    Name="Sàbado"
                } }, "ID", "Name", 1);

                //Generamos los combos de Horas

                SelectList listHsInicio = new SelectList(new[] { new {
                // Hour ID n labels (n + 7):00. For example, ID "5" is 12:00. The last entry, ID
                // "17", is labelled 00:00 rather than 24:00.
                ID="1",
                Name="08:00"
            },
                new{
                    ID="2",
                    Name="09:00"
                },
                new {
                    ID="3",
                    Name="10:00"
                },
                new {
                    ID="4",
                    Name="11:00"
                },
                new {
                    ID="5",
                    Name="12:00"
                },
                new {
                    ID="6",
                    Name="13:00"
                },
                new {
                    ID="7",
                    Name="14:00"
                },
                new{
                    ID="8",
                    Name="15:00"
                },
                                new {
                    ID="9",
                    Name="16:00"
                },
                new {
                    ID="10",
                    Name="17:00"
                },
                new {
                    ID="11",
                    Name="18:00"
                },
                new {
                    ID="12",
                    Name="19:00"
                },
                new {
                    ID="13",
                    Name="20:00"
                },
                new {
                    ID="14",
                    Name="21:00"
                },
                new {
                    ID="15",
                    Name="22:00"
                },
                new {
                    ID="16",
                    Name="23:00"
                },
                new {
                    ID="17",
                    Name="00:00"
                }}, "ID", "Name", 1);

            // The end-hour list has the same seventeen entries as the start list but is a separate
            // object, so each list keeps its own selected value.
            SelectList listHsFin = new SelectList(new[] { new {
                ID="1",
                Name="08:00"
            },
                new{
                    ID="2",
                    Name="09:00"
                },
                new {
                    ID="3",
                    Name="10:00"
                },
                new {
                    ID="4",
                    Name="11:00"
                },
                new {
                    ID="5",
                    Name="12:00"
                },
                new {
                    ID="6",
                    Name="13:00"
                },
                new {
                    ID="7",
                    Name="14:00"
                },
                new{
                    ID="8",
                    Name="15:00"
                },
                 new {
                    ID="9",
                    Name="16:00"
                },
                new {
                    ID="10",
                    Name="17:00"
                },
                new {
                    ID="11",
                    Name="18:00"
                },
                new {
                    ID="12",
                    Name="19:00"
                },
                new {
                    ID="13",
                    Name="20:00"
                },
                new {
                    ID="14",
                    Name="21:00"
                },
                new {
                    ID="15",
                    Name="22:00"
                },
                new {
                    ID="16",
                    Name="23:00"
                },
                new {
                    ID="17",
                    Name="00:00"
                }}, "ID", "Name", 1);

            // Views can reach these lists only through these exact keys.
            ViewData["listDias"] = listDias;
            ViewData["listHsInicio"] = listHsInicio;
            ViewData["listHsFin"] = listHsFin;
        }

        /// <summary>
        /// First visit: both filters are passed as 0, and the list shows whatever GetCursos
        /// returns.
        /// </summary>
        public ActionResult Index()
        {

            CursoService cursoService = new CursoService();
            this.FillDropDownListFiltros(0, 0);
            List<Curso> cursos = cursoService.GetCursos();
            return View(cursos);
        }

        /// <summary>
        /// Filter postback. The same two values drive the reselection of the dropdowns and
        /// GetCursosByFiltros, so the page shows the filter that produced the list. An empty
        /// dropdown choice binds as null.
        /// </summary>
        [HttpPost]
        public ActionResult Index(int? disciplinas, int? catedras)
        {
            CursoService cursoService = new CursoService();
                       
            this.FillDropDownListFiltros(disciplinas, catedras);
            List<Curso> cursos = cursoService.GetCursosByFiltros(disciplinas, catedras);
            return View(cursos);
        }

        /// <summary>
        /// Copies the course into a CursosModel. Each .Value on a nullable column throws
        /// InvalidOperationException when that column is null, and nombre.Trim() throws
        /// NullReferenceException on a null name.
        /// </summary>
        public ActionResult Details(int id)
        {
            CursoService cursoService = new CursoService();
            Curso curso = cursoService.GetById(id);
            // An unknown id renders the shared Error view rather than returning a 404 status.
            if (curso == null)
            {
                return View("Error");
            }
            
            // Schedules and students go into ViewData because the view model holds only the
            // course's own fields.
            List<HorarioCurso> horarios = cursoService.GetHorarios(id);
            List<AlumnoPersonaModel> alumnos = cursoService.GetAlumnosXCurso(id);
            ViewData["Horarios"] = horarios;
            ViewData["Alumnos"] = alumnos;

            

            CursosModel cursoViewModel = new CursosModel();
            cursoViewModel.codCurso = curso.codCurso;
            cursoViewModel.codDisciplina = curso.codDisciplina.Value;
            cursoViewModel.codCatedra = curso.codCatedra.Value;
            cursoViewModel.nombre = curso.nombre.Trim();
            cursoViewModel.año = curso.año.Value;
            cursoViewModel.cupo = curso.cupo.Value;
            cursoViewModel.idProfesor = curso.idProfesor.Value;

            if (cursoViewModel != null)
            {
                // The course's current discipline, chair and professor become the preselected list
                // entries.
                this.FillDropDownList(cursoViewModel.codDisciplina, cursoViewModel.codCatedra, cursoViewModel.idProfesor);
                return View(cursoViewModel);
            }
            else
            {
                return View("Error");
            }
        }

        /// <summary>
        /// The optional query values preselect the lists. Any that are absent bind as null, which
        /// leaves that list without a selection.
        /// </summary>
        public ActionResult Create(int? disciplina, int? catedra, int? profesor)
        {
            FillDropDownList(disciplina, catedra, profesor);
            FillDropDownListHorarios();
            return View();
        }

        [HttpPost]
        public ActionResult Create(CursosModel cursoReg, List<HorarioCurso> horarios)
        {

            // When validation fails, the lists are rebuilt with no preselection, because ViewData
            // from the GET request does not carry over to this request.
            if (ModelState.IsValid)
            {
                CursoService cursoService = new CursoService();
                HorarioCursoService horarioService = new HorarioCursoService();
                WelraLiaDataContext dc = new WelraLiaDataContext();

                // The course name is composed here and not taken from the form: discipline name, a
                // space, then chair denomination, e.g. "X" and "Y" give "X Y". For an unknown
                // code, FirstOrDefault returns null and the property read throws
                // NullReferenceException.
                string nombreCatedra = dc.Catedra.Where(x => x.codCatedra == cursoReg.codCatedra).FirstOrDefault().denominacion;
                string nombreDisciplina = dc.Disciplina.Where(x => x.codDisciplina == cursoReg.codDisciplina).FirstOrDefault().nombre;

                Curso curso = new Curso() { codCatedra = cursoReg.codCatedra, codDisciplina = cursoReg.codDisciplina, nombre = nombreDisciplina + " " + nombreCatedra, año = cursoReg.año, cupo = cursoReg.cupo, idProfesor = cursoReg.idProfesor };

                // This runs before the schedule loop because each schedule takes curso.codCurso
                // from this same object after the insert.
                cursoService.Create(curso);

                // When no schedule fields are posted, the binder leaves horarios null, and only
                // the course is saved.
                if (horarios != null)
                {
                    foreach (HorarioCurso horario in horarios)
                    {
                        horario.codCurso = curso.codCurso;
                        horarioService.Create(horario);
                    }
                }
                // The Confirmation view receives the saved entity, not the posted CursosModel.
                return View("Confirmation", curso);
            }
            else
            {
                FillDropDownList(0, 0, 0);
                this.FillDropDownListHorarios();
                return View(cursoReg);
            }
        }

        /// <summary>
        /// Same loading as Details, plus the day and hour lists. Existing schedules are not put in
        /// ViewData here; GetHora returns them as JSON for a course id.
        /// </summary>
        public ActionResult Edit(int id)
        {
            CursoService cursoService = new CursoService();

            Curso curso = cursoService.GetById(id);
            if (curso == null)
            {
                return View("Error");
            }

            CursosModel cursoViewModel = new CursosModel();
            cursoViewModel.codCurso = curso.codCurso;
            cursoViewModel.codDisciplina = curso.codDisciplina.Value;
            cursoViewModel.codCatedra = curso.codCatedra.Value;
            cursoViewModel.nombre = curso.nombre.Trim();
            cursoViewModel.año = curso.año.Value;
            cursoViewModel.cupo = curso.cupo.Value;
            cursoViewModel.idProfesor = curso.idProfesor.Value;
            if (cursoViewModel != null)
            {
                this.FillDropDownList(cursoViewModel.codDisciplina, cursoViewModel.codCatedra, cursoViewModel.idProfesor);
                this.FillDropDownListHorarios();
                return View(cursoViewModel);
            }
            else
            {
                return View("Error");
            }

        }

        /// <summary>
        /// Projects each schedule to an anonymous object with five fields, so the JSON carries only
        /// these values and none of the entity's relations. AllowGet lets a GET request receive
        /// JSON.
        /// </summary>
        public JsonResult GetHora(int id)
        {
            CursoService cursoService = new CursoService();

            List<HorarioCurso> horario = cursoService.GetHorarios(id);
            return Json(horario.Select(h => new { h.codHorarioCurso, h.codCurso, h.diaCursado, h.horaInicio, h.horaFin }), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Saves the course fields first, then each posted schedule. It ends with a redirect, so
        /// refreshing the browser reloads Index instead of posting the form again.
        /// </summary>
        [HttpPost]
        public ActionResult Edit(CursosModel curso, List<HorarioCurso> horarios)
        {
            CursoService cursoService = new CursoService();
            HorarioCursoService horarioService = new HorarioCursoService();

            cursoService.Edit(curso.codCurso, curso.codDisciplina, curso.codCatedra, curso.nombre, curso.año, curso.cupo, curso.idProfesor);

            if (horarios != null)
            {
                foreach (HorarioCurso horario in horarios)
                {
                    // The form's course code overrides any posted codCurso on the schedule, so
                    // every edited schedule is tied to the edited course.
                    horario.codCurso = curso.codCurso;
                    horarioService.Edit(horario);
                }
            }

            return RedirectToAction("Index");
        }

        /// <summary>
        /// Shows the delete confirmation for an existing course.
        /// </summary>
        public ActionResult Delete(int id)
        {
            CursoService cursoService = new CursoService();
            Curso curso = cursoService.GetById(id);
            if (curso != null)
            {
                return View(curso);
            }
            else
            {
                // The cast to object selects View(string viewName, object model), so the message
                // becomes the Error view's model. Without it, View(string, string) would treat the
                // message as a master page name.
                return View("Error", (object)"El código del curso que desea eliminar no existe.");
            }

        }

        [HttpPost]
        public ActionResult Delete(int id, string confirmar)
        {
            CursoService cursoService = new CursoService();
            Curso curso = cursoService.GetById(id);
            HorarioCursoService horarioService = new HorarioCursoService();
            // Schedules are fetched before the existence check. The course row is deleted first,
            // then each schedule one at a time.
            List<HorarioCurso> horario = cursoService.GetHorarios(id);
            if (curso != null)
            {
                cursoService.Delete(curso);
                if (horario != null)
                {
                    for (int i = 0; i < horario.Count; i++)
                    {
                        horarioService.Delete(horario[i]);
                    }

                }
                
                // Renders the view named after the action, with no model.
                return View();
            }
            else
            {
                return View("Error");
            }
        }


        /// <summary>
        /// Teacher variant of Index. Which courses it returns is decided by GetCursosProfesor.
        /// </summary>
        public ActionResult IndexProfesor()
        {
            CursoService cursoService = new CursoService();
            this.FillDropDownListFiltros(0, 0);
            List<Curso> cursos = cursoService.GetCursosProfesor();
            return View(cursos);
        }

        [HttpPost]
        public ActionResult IndexProfesor(int? disciplinas, int? catedras)
        {
            CursoService cursoService = new CursoService();
            
            this.FillDropDownListFiltros(disciplinas, catedras);
            // Same flow as the Index postback, but the courses come from GetCursosByFiltrosProfe.
            List<Curso> cursos = cursoService.GetCursosByFiltrosProfe(disciplinas, catedras);
            return View(cursos);
        }

        /// <summary>
        /// Teacher detail page: enrolled students and the course's evaluations travel through
        /// ViewData.
        /// </summary>
        public ActionResult DetailsProfesor(int id)
        {
            CursoService cursoService = new CursoService();
            CursosModel cursoViewModel = new CursosModel();
            Curso curso = cursoService.GetById(id);
            if (curso == null)
            {
                return View("Error");
            }

            List<AlumnoPersonaModel> alumnos = cursoService.GetAlumnosXCurso(id);
            ViewData["Alumnos"] = alumnos;
            List<Evaluacion> evaluaciones = cursoService.GetEvaluacionesByCurso(id);
            ViewData["Evaluaciones"] = evaluaciones;

            // Unlike Details, nombre is copied without Trim and idProfesor is not set, so it keeps
            // its default. Each .Value throws if that column is null.
            cursoViewModel.codCurso = curso.codCurso;
            cursoViewModel.codDisciplina = curso.codDisciplina.Value;
            cursoViewModel.codCatedra = curso.codCatedra.Value;
            cursoViewModel.nombre = curso.nombre;
            cursoViewModel.año = curso.año.Value;
            cursoViewModel.cupo = curso.cupo.Value;

            if (curso != null)
            {
                return View(cursoViewModel);
            }
            else
            {
                return View("Error");
            }
        }

        /// <summary>
        /// The same id is passed to GetAlumnosXCalificacion and GetAlumno, so it identifies a
        /// student here, not a course. The grades are put in ViewData before the null check.
        /// </summary>
        public ActionResult DetailsAlumno(int id)
        {
            CursoService cursoService = new CursoService();

            List<DetalleEvaluacion> notas = cursoService.GetAlumnosXCalificacion(id);
            ViewData["Notas"] = notas;

            AlumnoPersonaModel alumno = cursoService.GetAlumno(id);

            if (alumno != null)
            {
                return View(alumno);
            }
            else
            {
                return View("Error");
            }
        }


        /// <summary>
        /// Stores the course entity in the session because the POST UploadFiles takes no id. If no
        /// course matches, null is stored, and that POST then throws at curso.codCurso.
        /// </summary>
        public ActionResult UploadFiles(int id) {
            CursoService cursoService = new CursoService();

            Curso curso = cursoService.GetById(id);

            Session["curso"] = curso;

            return View(curso);
        }

        [HttpPost]
        public ActionResult UploadFiles()
        {
            // Checking no of files injected in Request object  
            try {
                if (Request.Files.Count > 0) {
                    //  Get all files from Request object  
                    HttpFileCollectionBase files = Request.Files;
                    // Enumerating the collection yields form field names, and each name is used to
                    // fetch its posted file.
                    foreach (string key in files) {
                        HttpPostedFileBase file = files[key];
                        string fname;
                        string ext;
                        // GetFileName drops any directory part sent by the client, so only the
                        // bare name is joined to the uploads folder. A later upload with the same
                        // name overwrites the saved copy.
                        fname = Path.GetFileName(file.FileName);
                        ext = Path.GetExtension(fname);
                        fname = Server.MapPath("~/App_Data/uploads/" + fname);
                        file.SaveAs(fname);

                        // The saved file is read back into bytes. The full server path, not the
                        // bare name, is stored as the file name, which is why DownloadFile trims
                        // it.
                        byte[] arrayBytes = this.GetBinary(fname);

                        CursoService cursoService = new CursoService();
                        // The session entry set by the GET UploadFiles supplies the course code
                        // for each file.
                        Curso curso = Session["curso"] as Curso;
                        cursoService.GuardarArchivo(arrayBytes, curso.codCurso, fname, ext);

                    }
                }

                // Returns message that successfully uploaded  
                Response.Write("File(s) uploaded successfully!");
            } catch(Exception exc) {
                // Rethrows with the same message and keeps the caught exception as InnerException.
                throw new Exception(exc.Message, exc);
            }
            // The success text written straight to Response comes before the view's own output.
            return View();

        }

        /// <summary>
        /// Reads the whole file into one array sized from the stream length. Convert.ToInt32 throws
        /// OverflowException for a file longer than int.MaxValue bytes.
        /// </summary>
        private byte[] GetBinary(string fileName) {

            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            byte[] arrayBytes = new byte[fs.Length];
            fs.Read(arrayBytes, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            return arrayBytes;
                                        
        }

        /// <summary>
        /// The file list goes into Session, not ViewData, so it outlives this request and stays
        /// until another course's list replaces it.
        /// </summary>
        public ActionResult DetailsArchivos(int id)
        {
            CursoService cursoService = new CursoService();
            CursoProfesorModel newcp = new CursoProfesorModel();
            Curso curso = cursoService.GetById(id);

            newcp.curso = curso;
            // A missing course still renders, with newcp.curso left null.
            Session["archivos"] = cursoService.GetArchivos(id);

            return View(newcp);
        }

        /// <summary>
        /// Sends the stored bytes as application/octet-stream, so the browser downloads them under
        /// the trimmed name.
        /// </summary>
        public FileContentResult DownloadFile(int id)
        {
            byte[] arrayBytes;
            string nombreFile = "";

            CursoService cursoService = new CursoService();
            MaterialEstudio material = cursoService.GetMaterialById(id);
            // A null result from GetMaterialById makes this line throw NullReferenceException.
            arrayBytes = material.binario.ToArray();
            nombreFile = material.nombre;
            int pos = nombreFile.LastIndexOfAny(new[] { '\\', '/' });
            nombreFile = nombreFile.Substring(pos + 1);

            return File(arrayBytes, "application/octet-stream", nombreFile);

        }

        /// <summary>
        /// The action is reached as CatedrasPorDisciplina; the method name GetCatedras is not used
        /// for routing. It returns the chairs for the given discipline id as JSON that can be read
        /// by GET.
        /// </summary>
        [ActionName("CatedrasPorDisciplina")]
        public ActionResult GetCatedras(int id)
        {
            CatedraService catedraService = new CatedraService();
            List <CatedraModel> catedras = catedraService.GetCatedrasByDisciplina(id);

            //Json Allow get for post data from controller in browser    
            return Json (catedras, JsonRequestBehavior.AllowGet);
        }

    }
}
