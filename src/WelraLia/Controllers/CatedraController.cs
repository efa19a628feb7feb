/*
 * Serves the CRUD screens for catedras, which are grouped by disciplina and typed by TipoCatedra,
 * along with their coreografias, cursos and uploaded study material. Each action creates its own
 * CatedraService or WelraLiaDataContext, so no data state is shared between requests except
 * Session. GET UploadFiles must run before POST UploadFiles because it puts the catedra into
 * Session["catedra"]. Likewise DetailsArchivos puts the file list into Session["archivos"] for its
 * view. Edit with suspendida set cascades the suspension to every curso of the catedra and to each
 * curso's horarios.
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
    public class CatedraController : Controller
    {
        /// <summary>
        /// Loads the dropdowns for the create, details and edit forms, with the given ids
        /// preselected. Only disciplinas with idEstado 1 are offered, while every TipoCatedra is
        /// listed.
        /// </summary>
        public void FillDropDownList(int? codDisciplina = 0, int? idTipoCatedra = 0)
        {
            WelraLiaDataContext db = new WelraLiaDataContext();
            SelectList disciplinaList = new SelectList(db.Disciplina.Where(x => x.idEstado == 1).ToList(), "codDisciplina", "nombre", codDisciplina);
            SelectList tipoCatedraList = new SelectList(db.TipoCatedra, "idTipoCatedra", "nombre", idTipoCatedra);
            ViewData["Disciplinas"] = disciplinaList;
            ViewData["TipoCatedra"] = tipoCatedraList;
        }

        /// <summary>
        /// Loads the filter dropdowns for Index. Unlike FillDropDownList, disciplinas are not
        /// filtered by estado. The estado choices are built in memory as 1 "Activas" and 3
        /// "Suspendidas", and no estado is preselected.
        /// </summary>
        public void FillDropDownListFiltros(int? codDisciplina = 0, int? codCatedra = 0, int? idEstado = 0)
        {
            WelraLiaDataContext db = new WelraLiaDataContext();
            SelectList disciplinaList = new SelectList(db.Disciplina, "codDisciplina", "nombre", codDisciplina);
            SelectList catedraList = new SelectList(db.Catedra, "codCatedra", "denominacion", codCatedra);
            ViewData["Disciplinas"] = disciplinaList;
            ViewData["Catedras"] = catedraList;
            List<Estado> listaEstados = new List<Estado>();
            listaEstados.Add(new Estado { idEstado = 1, descripcion = "Activas" });
            listaEstados.Add(new Estado { idEstado = 3, descripcion = "Suspendidas" });
            SelectList estados = new SelectList(listaEstados, "idEstado", "descripcion");
            ViewData["estados"] = estados;
        }


        public ActionResult Index()
        {
            CatedraService cserv = new CatedraService();
            // Zeros match no id, so the filters start with nothing selected while the full list
            // from GetCatedras is shown.
            FillDropDownListFiltros(0, 0, 0);
            List<Catedra> catedras = cserv.GetCatedras();
            return View(catedras);
        }

        [HttpPost]
        public ActionResult Index(int? disciplinas, int? catedras, int? estados)
        {
            CatedraService cserv = new CatedraService();
            // The posted filter values are passed back as selections so the form keeps what the
            // user chose.
            FillDropDownListFiltros(disciplinas, catedras, estados);
            List<Catedra> cats = cserv.GetCatedrasByFiltros(disciplinas, catedras, estados);
            return View(cats);
        }

        public ActionResult Details(int id)
        {
            CatedraService cserv = new CatedraService();
            Catedra catedra = cserv.GetById(id);
            if (catedra == null)
                return View("Error");
            List<Curso> cursos = cserv.GetCursosByCatedra(id);
            List<Coreografia> coreos = cserv.GetCoreografias(id);
            ViewData["Cursos"] = cursos;
            ViewData["Coreografias"] = coreos;
            CatedraModel cm = new CatedraModel();
            cm.codCatedra = catedra.codCatedra;
            cm.denominacion = catedra.denominacion;
            // These casts require the stored catedra to have codDisciplina, idTipoCatedra and
            // idEstado set, or they throw.
            cm.codDisciplina = (int)catedra.codDisciplina;
            cm.idTipoCatedra = (int)catedra.idTipoCatedra;
            cm.idEstado = (int)catedra.idEstado;
            if (cm != null)
            {
                // The dropdowns are preselected with the catedra's current disciplina and tipo.
                FillDropDownList(cm.codDisciplina, cm.idTipoCatedra);
                return View(cm);
            }
            return View("Error");
        }
        public ActionResult Create(int? disciplina, int? tipoCatedra)
        {
            FillDropDownList(disciplina, tipoCatedra);
            return View();
        }

        [HttpPost]
        public ActionResult Create(CatedraModel catedraReg, List<Coreografia> coreos)
        {
            if (ModelState.IsValid)
            {
                CatedraService cserv = new CatedraService();
                CoreografiaService coreografiaService = new CoreografiaService();

                // A catedra counts as a duplicate when both denominacion and codDisciplina match
                // an existing one. A duplicate leads to the Error view and nothing is saved.
                Catedra c = cserv.GetIdenticalCatedra(catedraReg.denominacion, catedraReg.codDisciplina);
                if (c != null)
                {
                    return View("Error");
                }
                else
                {
                    Catedra catedra = new Catedra();
                    catedra.codDisciplina = catedraReg.codDisciplina;
                    catedra.denominacion = catedraReg.denominacion;
                    catedra.idTipoCatedra = catedraReg.idTipoCatedra;
                    cserv.Create(catedra);

                    // The coreografias are linked only after cserv.Create, reading
                    // catedra.codCatedra at that point. A null list, meaning none were posted,
                    // skips this step.
                    if (coreos != null)
                        foreach (Coreografia x in coreos)
                        {
                            x.codCatedra = catedra.codCatedra;
                            coreografiaService.CreateCoreografia(x);
                        }

                    return View("Confirmation", catedra);
                }
            }
            // On validation failure the dropdowns are rebuilt with no preselection, so the user
            // must choose the disciplina and tipo again.
            FillDropDownList(0, 0);
            return View(catedraReg);
        }


        //----------Edit
        public ActionResult Edit(int id)
        {
            CatedraService cserv = new CatedraService();
            Catedra catedra = cserv.GetById(id);
            if (catedra == null)
                return View("Error");
            CatedraModel cm = new CatedraModel();
            cm.codCatedra = catedra.codCatedra;
            // The denominacion is trimmed before editing so stored padding does not reach the
            // form.
            cm.denominacion = catedra.denominacion.Trim();
            cm.codDisciplina = catedra.codDisciplina.Value;
            cm.idTipoCatedra = catedra.idTipoCatedra.Value;
            // suspendida is set only for idEstado 3, the value the filters label "Suspendidas".
            if (catedra.idEstado == 3 && catedra.idEstado != null)
                cm.suspendida = true;

            if (cm != null)
            {
                FillDropDownList(cm.codDisciplina, cm.idTipoCatedra);
                return View(cm);
            }
            return View("Error");
        }

        /// <summary>
        /// Returns the catedra's coreografias as a JSON array of {Name, Id} objects. GET is allowed
        /// so client script can fetch the array directly.
        /// </summary>
        public JsonResult GetCoreos(int idCatedra)
        {
            CatedraService cserv = new CatedraService();
            Catedra cat = cserv.GetById(idCatedra);
            var lista = cat.Coreografia.Select(x => new { Name = x.nombre, Id = x.codCoreografia }).ToList();
            return Json(lista, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult Edit(int id, CatedraModel catedra, List<Coreografia> coreos)
        {
            if (ModelState.IsValid)
            {
                CatedraService cserv = new CatedraService();
                CoreografiaService coreografiaService = new CoreografiaService();
                // The suspendida flag goes to cserv.Edit together with the other fields. Posted
                // coreografias are then forced onto this catedra before each is edited.
                cserv.Edit(catedra.denominacion, catedra.codDisciplina, catedra.idTipoCatedra, catedra.suspendida, catedra.codCatedra);
                if (coreos != null)
                    foreach (Coreografia x in coreos)
                    {
                        x.codCatedra = catedra.codCatedra;
                        coreografiaService.Edit(x);
                    }

                // Suspension cascades: for each curso of the catedra, DisciplinaService suspends
                // the curso, then each of its horarios fetched through CursoService.
                if (catedra.suspendida == true)
                {
                    DisciplinaService dserv = new DisciplinaService();
                    CursoService cursoService = new CursoService();
                    List<Curso> cursos = cserv.GetCursosByCatedra(catedra.codCatedra);
                    if (cursos != null)
                        for (int i = 0; i < cursos.Count; i++)
                        {
                            dserv.SuspenderCursos(cursos[i]);
                            List<HorarioCurso> horarios = cursoService.GetHorarios(cursos[i].codCurso);
                            if (horarios != null)
                                for (int j = 0; j < horarios.Count; j++)
                                {
                                    dserv.SuspenderHorarios(horarios[j]);
                                }
                        }
                }
                return RedirectToAction("Index");
            }
            FillDropDownList(catedra.codDisciplina, catedra.idTipoCatedra);
            return View(catedra);
        }
        //------Delete 

        public ActionResult Delete(int id)
        {
            CatedraService cserv = new CatedraService();
            Catedra catedra = cserv.GetById(id);
            if (catedra != null)
            {
                return View(catedra);
            }
            else
            {
                return View("Error", (object)"El código de la catedra que desea eliminar no existe.");
            }
        }
        [HttpPost]
        public ActionResult Delete(int id, string confirmar)
        {
            CatedraService cserv = new CatedraService();
            CursoService cursoService = new CursoService();
            Catedra catedra = cserv.GetById(id);
            List<Curso> cursos = cserv.GetCursosByCatedra(id);

            if (catedra != null)
            {
                cserv.Delete(catedra);
                if (cursos != null)
                    for (int i = 0; i < cursos.Count; i++)
                    {
                        cursoService.Delete(cursos[i]);
                    }
                return View();
            }
            return View("Error");
        }

        /// <summary>
        /// Puts the catedra in Session["catedra"] so the following POST knows which catedra the
        /// files belong to.
        /// </summary>
        public ActionResult UploadFiles(int id)
        {
            CatedraService cserv = new CatedraService();
            Catedra catedra = cserv.GetById(id);
            Session["catedra"] = catedra;
            return View(catedra);
        }

        [HttpPost]
        public ActionResult UploadFiles()
        {
            try
            {
                // Checking no of files injected in Request object  
                if (Request.Files.Count > 0)
                {
                    //  Get all files from Request object  
                    HttpFileCollectionBase files = Request.Files;
                    // Each posted file is stripped of any client path and saved under
                    // App_Data/uploads with that name. It is read back from disk as bytes and
                    // stored through GuardarArchivo with the catedra from Session, the full server
                    // path and the extension. For example, an upload named "notas.pdf" is saved at
                    // MapPath("~/App_Data/uploads/notas.pdf") with extension ".pdf".
                    foreach (string file in files)
                    {
                        HttpPostedFileBase hpf = files[file];
                        string fname = Path.GetFileName(hpf.FileName);
                        string extension = Path.GetExtension(fname);
                        string savedFileName = Server.MapPath("~/App_Data/uploads/" + fname);
                        hpf.SaveAs(savedFileName);
                        Byte[] binario = GetBinary(savedFileName);
                        CatedraService cserv = new CatedraService();
                        Catedra cat = Session["catedra"] as Catedra;
                        cserv.GuardarArchivo(binario, cat.codCatedra, savedFileName, extension);

                    }
                }
                // Returns message that successfully uploaded  
                Response.Write("File(s) uploaded successfully!");
            }
            catch (Exception ex)
            {
                // The exception is rethrown with the same message and the original kept as
                // InnerException.
                throw new Exception(ex.Message, ex);
            }
            return View();

        }

        /// <summary>
        /// Reads the whole file into a buffer sized from the stream length, using a single Read
        /// call.
        /// </summary>
        private Byte[] GetBinary(string fileName)
        {
            FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            //Crear el buffer de bytes para guardar los bytes del archivo
            Byte[] binario = new Byte[fileStream.Length];
            fileStream.Read(binario, 0, Convert.ToInt32(fileStream.Length));
            fileStream.Close();
            return binario;
        }

        public ActionResult DetailsArchivos(int id)
        {
            CatedraService cserv = new CatedraService();
            Catedra catedra = cserv.GetById(id);
            // The material list is passed to the view through Session["archivos"], not through the
            // model.
            Session["archivos"] = cserv.GetArchivos(id);
            return View(catedra);

        }

        public FileContentResult DownloadFile(int id)
        {
            Byte[] binario;
            string url = "";
            CatedraService cserv = new CatedraService();
            MaterialEstudioCatedra archivo = cserv.GetMaterialById(id);
            binario = archivo.binario.ToArray();
            url = archivo.nombre;
            int index = url.LastIndexOfAny(new[] { '\\', '/' });
            url = url.Substring(index + 1);
            return File(binario, "application/octet-stream", url);
        }
        /// <summary>
        /// ActionName makes this reachable as CatedrasPorDisciplina. It returns the disciplina's
        /// catedras as JSON and allows GET.
        /// </summary>
        [ActionName("CatedrasPorDisciplina")]
        public ActionResult GetCatedras(int id)
        {
            CatedraService cserv = new CatedraService();
            List<CatedraModel> list = cserv.GetCatedrasByDisciplina(id);
            return Json(list, JsonRequestBehavior.AllowGet);
        }
    }
}
