/*
 * Covers fee lookup, payment and the PDF receipt through CuotaController and CuotaService.
 * AlumnoConCuotas creates a student through AlumnoService, then inserts fees, their discipline and
 * group lines by SQL for the current year and one fee for last year. Tests search by document,
 * open a fee's detail, pay it, and check which rows link the payment to the fee and its lines.
 * Triggers inject concurrent payments or rejected inserts. For the PDF test a minimal view engine
 * is placed first in the global engine list and removed afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.Mvc;
using iTextSharp.text.pdf;
using WelraLia.Controllers;
using WelraLia.Models;
using Xunit;

namespace WelraLia.Tests
{
    public class CuotaTests : BaseDeDatos
    {
        /// <summary>
        /// The current year, since the fees and the lookups being tested are keyed on it; read once
        /// when the class is loaded.
        /// </summary>
        static readonly int Año = DateTime.Today.Year;

        /// <summary>
        /// A student made by AlumnoService, then the fee rows that are made outside this program: fee 1
        /// (Tango 1500 + group 800), fee 2 (Tango 1500 + Jazz 1200 + group 800) of this year, and a
        /// fee of last year. Dates are written as the SQL Server stand-in stores DATE values.
        /// </summary>
        int AlumnoConCuotas()
        {
            new AlumnoService().Create(new AlumnoPersonaModel
            {
                codTipoDocumento = 1, nroDocumento = 31000001, nombre = "Sofía", apellido = "Paredes", idSexo = 2,
                fechaNacimiento = new DateTime(2005, 3, 12), calle = "Caseros", numero = "850", codBarrio = 2,
                mail = "sofia@escuela.example",
                tutor = new PersonaModel { codTipoDocumento = 0, nroDocumento = 0 },
                fichaMedica = new FichaMedicaModel { aptoFisico = "Si", obraSocial = "OSDE" }
            });
            // The student's id is generated, so it is read back by document number.
            int idAlumno = Convert.ToInt32(Valor("select idAlumno from Alumno where nroDocumento = 31000001"));
            // {0} is the year and {1} the student. The last-year fee's year is computed by SQL as
            // {0} - 1, so both fees share nroCuota 1 and differ only by year.
            Ejecutar(string.Format(@"
                INSERT INTO Catedra (codCatedra, denominacion, idEstado, codDisciplina, idTipoCatedra) VALUES (1, 'Tango I', 1, 1, 1), (2, 'Jazz I', 1, 4, 1);
                INSERT INTO CuotaDisciplina (idCuotaDisciplina, codCatedra, monto) VALUES (1, 1, 1500), (2, 2, 1200);
                INSERT INTO GrupoBaile (idGrupoBaile, nombre, descripcion, idEstado) VALUES (1, 'Compañía Joven', 'Grupo', 1);
                INSERT INTO CuotaGrupo (idCuotaGrupo, idGrupo, monto) VALUES (1, 1, 800);
                INSERT INTO CuotaAlumno (nroCuota, año, idAlumno, mes, fechaVencimiento, importeTotal) VALUES
                    (1, {0}, {1}, 'Noviembre', '{0}-11-10', 2300), (2, {0}, {1}, 'Diciembre', '{0}-12-10', 3500),
                    (1, {0} - 1, {1}, 'Noviembre', '{0}-11-10', 2300);
                INSERT INTO DetalleCuotaDisciplina (idDetalleCuotaDisciplina, nroCuota, año, idAlumno, idCuotaDisciplina) VALUES
                    (1, 1, {0}, {1}, 1), (2, 2, {0}, {1}, 1), (3, 2, {0}, {1}, 2);
                INSERT INTO DetalleCuotaGrupo (idDetalleCuotaGrupo, nroCuota, año, idAlumno, idCuotaGrupo) VALUES
                    (1, 1, {0}, {1}, 1), (2, 2, {0}, {1}, 1);", Año, idAlumno));
            return idAlumno;
        }

        [Fact]
        public void BusquedaLlevaALasCuotasDelAnioYAlDetalleDeUnaCuota()
        {
            int idAlumno = AlumnoConCuotas();
            CuotaController c = Web.Preparar(new CuotaController());

            // A document that belongs to a student leads to Details for that student's id.
            var redir = (RedirectToRouteResult)c.Busqueda(new PersonaModel { codTipoDocumento = 1, nroDocumento = 31000001 });
            Assert.Equal("Details", redir.RouteValues["action"]);
            Assert.Equal(idAlumno, redir.RouteValues["idAlumno"]);

            var details = (ViewResult)c.Details(idAlumno);
            Assert.Equal("Sofía", ((AlumnoPersonaModel)details.Model).nombre.Trim());
            // Only this year's fees 1 and 2 are listed; last year's fee 1 is not.
            Assert.Equal(new[] { 1, 2 }, ((List<CuotaAlumno>)details.ViewData["cuotas"]).ConvertAll(x => x.nroCuota));

            // Fee 2 has two discipline lines, named by their disciplines, and one group line of
            // 800: 1500 + 1200 + 800 = 3500.
            var detalle = (ViewResult)c.DetailsCuotas(idAlumno, 2);
            Assert.Equal(3500, ((CuotaModel)detalle.Model).importeTotal);
            Assert.Equal(new[] { "Tango", "Jazz" }, ((List<DetalleCuotaDisciplinaModel>)detalle.ViewData["detalleDisciplinas"]).ConvertAll(x => x.disciplina.Trim()));
            Assert.Equal(800, Assert.Single((List<DetalleCuotaGrupoModel>)detalle.ViewData["detalleGrupos"]).monto);
        }

        /// <summary>
        /// Documents with no student behind them go to Alumno. The two numbers lead to different
        /// actions, and both carry document type and number in the route values for the next page
        /// to use.
        /// </summary>
        [Theory]
        [InlineData(20111222, "Alumno", "MensajeVerificacion")]
        [InlineData(31000099, "Alumno", "Create")]
        public void BusquedaDeQuienNoEsAlumnoLlevaAAlumnoConElDocumento(int nroDocumento, string controlador, string accion)
        {
            var redir = (RedirectToRouteResult)Web.Preparar(new CuotaController()).Busqueda(new PersonaModel { codTipoDocumento = 1, nroDocumento = nroDocumento });
            Assert.Equal(controlador, redir.RouteValues["controller"]);
            Assert.Equal(accion, redir.RouteValues["action"]);
            Assert.Equal(1, redir.RouteValues["idTipo"]);
            Assert.Equal(nroDocumento, redir.RouteValues["nroDoc"]);
        }

        [Fact]
        public void PagoCuotaRegistraElPagoYLoEnlazaALaCuota()
        {
            int idAlumno = AlumnoConCuotas();
            CuotaController c = Web.Preparar(new CuotaController());
            // a fee that does not exist: the error reaches the caller and no payment is left behind
            Assert.ThrowsAny<Exception>(() => new CuotaService().registroPagoCuota(9, idAlumno, Año));
            Assert.Equal(0L, Valor("select count(*) from PagoCuota"));

            // GET shows fee 2 with its total before paying.
            Assert.Equal(3500, ((CuotaModel)((ViewResult)c.PagoCuota(idAlumno, 2)).Model).importeTotal);
            var redir = (RedirectToRouteResult)c.PagoCuota(new CuotaModel { nroCuota = 2, idAlumno = idAlumno, año = Año });
            Assert.Equal("MensajePago", redir.RouteValues["action"]);
            Assert.Equal(idAlumno, ((Alumno)((ViewResult)c.MensajePago(idAlumno)).Model).idAlumno);

            object idPago = Valor("select idPagoCuota from PagoCuota");
            // The new payment's id is written on fee 2 only; fee 1 keeps NULL, which Valor returns
            // as DBNull.Value.
            Assert.Equal(idPago, Valor("select idPagoCuota from CuotaAlumno where nroCuota = 2 and año = " + Año));
            Assert.Equal(DBNull.Value, Valor("select idPagoCuota from CuotaAlumno where nroCuota = 1 and año = " + Año));
            // Once fee 2 is paid, Details lists only the unpaid fee 1.
            Assert.Equal(1, Assert.Single((List<CuotaAlumno>)((ViewResult)c.Details(idAlumno)).ViewData["cuotas"]).nroCuota);
        }

        // The other fee's page opened meanwhile (another tab) and another payment saved meanwhile (the
        // trigger) must not change what this payment records.
        [Theory]
        [InlineData(1, "1", "1")]
        [InlineData(2, "2,3", "2")]
        public void PagoCuotaGuardaUnDetalleDePagoPorLineaSegunSuTipo(int nroCuota, string disciplinas, string grupos)
        {
            int idAlumno = AlumnoConCuotas();
            // When payment 1 is inserted the trigger adds payment 2, so a lookup of the latest id
            // would find 2 instead of the payment just made.
            Ejecutar("CREATE TRIGGER otroPago AFTER INSERT ON PagoCuota WHEN NEW.idPagoCuota = 1 BEGIN INSERT INTO PagoCuota (fechaPagoFinal) VALUES (NULL); END");
            CuotaController c = Web.Preparar(new CuotaController());
            c.PagoCuota(idAlumno, nroCuota);
            // Opening the other fee's page between GET and POST must not change which fee the POST
            // pays.
            c.PagoCuota(idAlumno, 3 - nroCuota);
            c.PagoCuota(new CuotaModel { nroCuota = nroCuota, idAlumno = idAlumno, año = Año });

            Assert.Equal(1L, Valor("select idPagoCuota from CuotaAlumno where nroCuota = " + nroCuota + " and año = " + Año));
            Assert.Equal(disciplinas, Valor("select group_concat(idDetalleCuotaDisciplina) from (select idDetalleCuotaDisciplina from DetallePagoCuotaDisciplina where idPagoCuota = 1 order by 1)"));
            Assert.Equal(grupos, Valor("select group_concat(idDetalleCuotaGrupo) from DetallePagoCuotaGrupo where idPagoCuota = 1"));
        }

        [Fact]
        public void UnDetalleDePagoQueLaBaseRechazaFallaAnteQuienPaga()
        {
            int idAlumno = AlumnoConCuotas();
            // The trigger rejects every group-line insert; fee 1 has a group line, so paying it
            // must throw to the caller.
            Ejecutar("CREATE TRIGGER rechazo BEFORE INSERT ON DetallePagoCuotaGrupo BEGIN SELECT RAISE(ABORT, 'rechazado'); END");
            Assert.ThrowsAny<Exception>(() => Web.Preparar(new CuotaController()).PagoCuota(new CuotaModel { nroCuota = 1, idAlumno = idAlumno, año = Año }));
        }

        [Fact]
        public void PDFNombraAlumnoCuotaLineasYTotal()
        {
            int idAlumno = AlumnoConCuotas();
            // Put first in the global engine list so the action finds this view; finally removes
            // it, because the list is shared by all tests.
            ViewEngines.Engines.Insert(0, new VistaPDF());
            try
            {
                var pdf = (FileContentResult)Web.Preparar(new CuotaController()).PDF(idAlumno, 2);
                Assert.Equal("application/pdf", pdf.ContentType);
                // The page's content stream is decoded as code page 1252, and each text line is
                // expected as a parenthesised string in it.
                string texto = Encoding.GetEncoding(1252).GetString(new PdfReader(pdf.FileContents).GetPageContent(1));
                // The lines cover the document and name, the fee header, each discipline line with
                // its chair and amount, the group line, the total, and finally the text rendered
                // by VistaPDF, which shows that the view's output ends up in the PDF.
                foreach (string linea in new[] { "DNI: 31000001 Sofía Paredes", "Cuota N°: 2- Diciembre- " + Año, "Tango Tango I $1500",
                    "Jazz Jazz I $1200", "Compañía Joven $800", "Importe Total: $3500", "Gracias por su pago." })
                {
                    Assert.Contains("(" + linea + ")", texto);
                }
            }
            finally
            {
                ViewEngines.Engines.RemoveAt(0);
            }
        }

        /// <summary>Gives HTML like that of Views/Cuota/PDF.cshtml, which only a web host compiles.</summary>
        class VistaPDF : IViewEngine, IView
        {
            /// <summary>
            /// Both Find methods return this object for any view name, and Render writes one fixed
            /// paragraph.
            /// </summary>
            public ViewEngineResult FindPartialView(ControllerContext c, string nombre, bool cache) { return new ViewEngineResult(this, this); }
            public ViewEngineResult FindView(ControllerContext c, string nombre, string master, bool cache) { return new ViewEngineResult(this, this); }
            public void ReleaseView(ControllerContext c, IView vista) { }
            public void Render(ViewContext contexto, TextWriter salida) { salida.Write("<p>Gracias por su pago.</p>"); }
        }
    }
}
