/*
 * Handles a student's cuotas: looking the student up by document type and number, listing and
 * detailing cuotas, recording a payment, and producing a PDF receipt. getDetallesCuota merges a
 * cuota's disciplina and grupo lines into one DetalleCuota list. PagoCuota, the payment
 * registration and the PDF all use that list. The PDF is built with iTextSharp from fixed
 * paragraphs, those detail lines and the HTML rendered from the "PDF" view.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Text;
using iTextSharp.text.html.simpleparser;

namespace WelraLia.Controllers
{
    public class CuotaController : Controller
    {
        /// <summary>
        /// Loads the document type dropdown with the given type preselected. A value of 0 leaves it
        /// unselected.
        /// </summary>
        public void FillDropDownList(int? idTipoDocumento = 0)
        {
            WelraLiaDataContext db = new WelraLiaDataContext();
            SelectList tipoDocumento = new SelectList(db.TipoDocumentos, "codTipoDocumento", "nombre", idTipoDocumento);
            ViewData["tiposDoc"] = tipoDocumento;
        }

        public ActionResult Busqueda()
        {
            FillDropDownList(0);
            return View();
        }

        [HttpPost]
        public ActionResult Busqueda(PersonaModel alumno)
        {
            if (ModelState.IsValid)
            {
                AlumnoPersonaModel apm = new AlumnoPersonaModel();
                AlumnoService aserv = new AlumnoService();

                int tipoDoc = (int)alumno.codTipoDocumento;
                // existAlumnoYPersona returns a code that picks the next step. 0 sends the user to
                // create the alumno, 1 to this controller's Details, and 2 to the Alumno
                // verification message. Any other value falls through and redisplays the search
                // form.
                int existe = aserv.existAlumnoYPersona(tipoDoc, alumno.nroDocumento);

                if (existe == 0)
                {
                    return RedirectToAction("Create", "Alumno", new { idTipo = tipoDoc, nroDoc = alumno.nroDocumento });
                }
                else if (existe == 1)
                {
                    apm = aserv.GetByDNI(tipoDoc, alumno.nroDocumento);
                    return RedirectToAction("Details", new { idAlumno = apm.idAlumno });
                }
                else if (existe == 2)
                {
                    apm = aserv.GetPersonaByDNI(tipoDoc, alumno.nroDocumento);
                    return RedirectToAction("MensajeVerificacion", "Alumno", new { idTipo = tipoDoc, nroDoc = apm.nroDocumento });
                }
            }
            FillDropDownList(0);
            return View(alumno);
        }

        public ActionResult Details(int idAlumno)
        {
            AlumnoService aserv = new AlumnoService();
            AlumnoPersonaModel apm = aserv.GetById(idAlumno);
            // The document type dropdown is preselected with the student's own type.
            FillDropDownList(apm.codTipoDocumento);

            CuotaService cserv = new CuotaService();
            List<CuotaAlumno> cuotaAlumno = cserv.GetCuotasAlumno(apm.idAlumno);
            ViewData["cuotas"] = cuotaAlumno;
            return View(apm);
        }

        public ActionResult DetailsCuotas(int idAlumno, int nroCuota)
        {
            CuotaService cserv = new CuotaService();

            CuotaModel cuota = cserv.GetDetalleCuotaAlumno(idAlumno, nroCuota);
            List<DetalleCuotaDisciplinaModel> dcd = cserv.GetDetalleCuotaDisciplina(nroCuota, idAlumno);
            // Disciplina lines and grupo lines come from separate queries and reach the view as
            // two ViewData lists.
            List<DetalleCuotaGrupoModel> dcg = cserv.GetDetalleCuotaGrupo(nroCuota, idAlumno);
            ViewData["detalleDisciplinas"] = dcd;
            ViewData["detalleGrupos"] = dcg;

            return View(cuota);
        }

        public ActionResult PagoCuota(int idAlumno, int nroCuota)
        {
            CuotaService cserv = new CuotaService();
            CuotaModel cuota = cserv.GetDetalleCuotaAlumno(idAlumno, nroCuota);
            // The merged detail lines are kept in Session["detalles"] for the payment view.
            Session["detalles"] = getDetallesCuota(idAlumno, nroCuota);
            return View(cuota);
        }

        [HttpPost]
        public ActionResult PagoCuota(CuotaModel cuota)
        {
            CuotaService cserv = new CuotaService();
            // The cuota payment is recorded first, then each detail line of that cuota is recorded
            // through registroDetallePagoCuota.
            cserv.registroPagoCuota(cuota.nroCuota, cuota.idAlumno, cuota.año);
            List<DetalleCuota> lista = getDetallesCuota(cuota.idAlumno, cuota.nroCuota); // los de la cuota pagada, no los de la sesión
            foreach (DetalleCuota dc in lista)
            {
                cserv.registroDetallePagoCuota(dc);
            }
            return RedirectToAction("MensajePago", new { idAlumno = cuota.idAlumno });
        }

        public ActionResult MensajePago(int idAlumno)
        {
            // The view only needs the student id, so a bare Alumno carrying only idAlumno is
            // passed.
            Alumno alumno = new Alumno();
            alumno.idAlumno = idAlumno;
            return View(alumno);
        }

        public ActionResult PDF(int idAlumno, int nroCuota)
        {
            CuotaService cserv = new CuotaService();
            CuotaModel cuota = cserv.GetDetalleCuotaAlumno(idAlumno, nroCuota);

            ControllerContext context = ControllerContext;
            string viewName = "PDF";

            byte[] bytes = null;

            using (MemoryStream ms = new MemoryStream())
            {
                // If the "PDF" partial view is not found, no document is built and bytes stays
                // null.
                var viewEng = ViewEngines.Engines.FindPartialView(context, viewName);
                if (viewEng.View != null)
                {
                    string html = GetViewToString(context, viewEng);

                    Document doc = new Document();
                    // CloseStream = false keeps the MemoryStream open after doc.Close, so the
                    // written bytes can still be copied out.
                    PdfWriter.GetInstance(doc, ms).CloseStream = false;
                    doc.Open();
                    doc.Add(new Paragraph("Comprobante de Pago"));
                    doc.Add(new Paragraph(" "));
                    doc.Add(new Paragraph("Academia Modelo de Baile"));
                    doc.Add(new Paragraph("DNI: " + cuota.nroDocumento + " " + cuota.nombre.Trim() + " " + cuota.apellido.Trim()));
                    // Each line is built by concatenation. For example, a detail of "Salsa Inicial
                    // " with monto 1500 below prints as "Salsa Inicial $1500".
                    doc.Add(new Paragraph("Cuota N°: " + cuota.nroCuota + "- " + cuota.mes.Trim() + "- " + cuota.año));

                    List<DetalleCuota> detalle = getDetallesCuota(idAlumno, nroCuota);
                    foreach (DetalleCuota d in detalle)
                    {
                        doc.Add(new Paragraph(d.detalle.Trim() + " $" + d.monto));
                    }
                    doc.Add(new Paragraph("Importe Total: $" + cuota.importeTotal));

                    // The HTML rendered from the view is appended after the fixed paragraphs and
                    // the total.
                    AddHTMLText(doc, html);

                    doc.Close();
                    // After Close, the stream position equals the number of bytes written. The
                    // stream is rewound and exactly that many bytes are copied.
                    bytes = new byte[ms.Position];
                    ms.Position = 0;
                    ms.Read(bytes, 0, bytes.Length);
                }
            }
            return File(bytes, "application/pdf", "tempPdf.pdf");
        }
        /// <summary>
        /// Renders the view into a string with new, empty ViewData and TempData. The view therefore
        /// gets no model or values from the calling action.
        /// </summary>
        private string GetViewToString(ControllerContext context, ViewEngineResult result)
        {
            string html = "";
            ViewDataDictionary vd = new ViewDataDictionary();
            TempDataDictionary td = new TempDataDictionary();
            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new StringWriter(sb))
            {
                using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(sw))
                {
                    ViewContext viewContext = new ViewContext(context, result.View, vd, td, output);
                    result.View.Render(viewContext, output);
                }
                html = sb.ToString();
            }
            return html;
        }
        private void AddHTMLText(Document doc, string html)
        {
            // HtmlWorker parses the HTML into iTextSharp elements with no style sheet. They are
            // added to the document in parse order.
            List<IElement> elements = HtmlWorker.ParseToList(new StringReader(html), null);
            foreach (var item in elements)
            {
                doc.Add(item);
            }
        }

        /// <summary>
        /// Disciplina lines come first, then grupo lines. A disciplina line's text is disciplina
        /// and catedra trimmed and joined by a space, so "Tango " and "Avanzado " give "Tango
        /// Avanzado". A grupo line uses grupoBaile unchanged. tipoDetalle records which source each
        /// line came from.
        /// </summary>
        public List<DetalleCuota> getDetallesCuota(int idAlumno, int nroCuota)
        {
            CuotaService cserv = new CuotaService();
            List<DetalleCuota> detalles = new List<DetalleCuota>();
            List<DetalleCuotaDisciplinaModel> dcd = cserv.GetDetalleCuotaDisciplina(nroCuota, idAlumno);
            List<DetalleCuotaGrupoModel> dcg = cserv.GetDetalleCuotaGrupo(nroCuota, idAlumno);
            foreach (DetalleCuotaDisciplinaModel d in dcd)
            {
                DetalleCuota x = new DetalleCuota();
                x.idDetalle = d.idDetalleCuotaDisciplina;
                x.tipoDetalle = "Disciplina";
                x.detalle = d.disciplina.Trim() + " " + d.catedra.Trim();
                x.monto = d.monto;
                detalles.Add(x);
            }
            foreach (DetalleCuotaGrupoModel d in dcg)
            {
                DetalleCuota x = new DetalleCuota();
                x.idDetalle = d.idDetalleCuotaGrupo;
                x.tipoDetalle = "Grupo";
                x.detalle = d.grupoBaile;
                x.monto = d.monto;
                detalles.Add(x);
            }
            return detalles;
        }
    }
}
