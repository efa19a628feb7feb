/*
 * Exercises CatedraController and CatedraService against the fresh SQLite database that
 * BaseDeDatos builds for each test. Rows are inserted directly with Ejecutar, controllers are set
 * up through Web.Preparar, and results are checked by reading rows back with Valor, so each test
 * checks what was stored and not only what the action returned. The tests cover listing with
 * filters, details and JSON lookups, creating with validation and duplicate-name rules, editing
 * with suspension spreading to courses and schedules, deleting as a change of idEstado, errors
 * reaching the caller, and file upload and download. A second step often uses a new controller, as
 * a new request would.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using WelraLia.Controllers;
using WelraLia.Models;
using Xunit;

namespace WelraLia.Tests
{
    public class CatedraTests : BaseDeDatos
    {
        /// <summary>
        /// Reads a public property by name through reflection, for the anonymous objects that JSON
        /// actions return, which have no type to cast to; a missing property makes GetProperty
        /// return null, so the call throws.
        /// </summary>
        private static object Propiedad(object objeto, string nombre)
        {
            return objeto.GetType().GetProperty(nombre).GetValue(objeto, null);
        }

        /// <summary>
        /// Chair 1 (discipline 2) owns courses 1 and 2, and chair 2 (discipline 1) owns course 3.
        /// Course 1 has two schedules and courses 2 and 3 have one each. Chair 1 also has one
        /// choreography, and every row starts with idEstado 1.
        /// </summary>
        private void CatedraConCursosYHorarios()
        {
            // Keys are given explicitly so tests can name them; the schedules get generated ids in
            // insert order, which later orderings by idHorarioCurso rely on.
            Ejecutar(@"insert into Catedra (codCatedra, denominacion, idEstado, codDisciplina, idTipoCatedra) values (1, 'Zamba', 1, 2, 1), (2, 'Tango Salón', 1, 1, 2);
                       insert into Curso (codCurso, codDisciplina, codCatedra, nombre, año, cupo, idEstado) values (1, 2, 1, 'Zamba Martes', 2024, 20, 1), (2, 2, 1, 'Zamba Jueves', 2024, 15, 1), (3, 1, 2, 'Tango Lunes', 2024, 10, 1);
                       insert into HorarioCurso (codCurso, diaCursado, horaInicio, horaFin, idEstado) values (1, 'Martes', '18:00', '19:30', 1), (1, 'Viernes', '18:00', '19:30', 1), (2, 'Jueves', '20:00', '21:00', 1), (3, 'Lunes', '19:00', '20:00', 1);
                       insert into Coreografia (codCoreografia, nombre, codCatedra) values (1, 'Zamba de mi esperanza', 1);");
        }

        [Fact]
        public void IndexDetailsYJsonMuestranLaCatedraConCursosYCoreografias()
        {
            CatedraConCursosYHorarios();
            CatedraController c = Web.Preparar(new CatedraController());

            // With no filter arguments Index returns both chairs, in key order.
            List<Catedra> lista = (List<Catedra>)((ViewResult)c.Index()).Model;
            Assert.Equal(new[] { 1, 2 }, lista.Select(x => x.codCatedra));
            ViewResult detalle = (ViewResult)c.Details(1);
            Assert.Equal("Zamba", ((CatedraModel)detalle.Model).denominacion.Trim());
            // Only chair 1's courses are expected, in insert order; course 3 belongs to chair 2.
            Assert.Equal(new[] { "Zamba Martes", "Zamba Jueves" }, ((List<Curso>)detalle.ViewData["Cursos"]).Select(x => x.nombre.Trim()));
            Assert.Equal("Zamba de mi esperanza", ((List<Coreografia>)detalle.ViewData["Coreografias"]).Single().nombre.Trim());

            // The argument of GetCatedras is a discipline code, so 1 selects chair 2, whose
            // codDisciplina is 1, and not chair 1.
            List<CatedraModel> porDisciplina = (List<CatedraModel>)((JsonResult)c.GetCatedras(1)).Data;
            Assert.Equal("Tango Salón", porDisciplina.Single().denominacion.Trim());
            // GetCoreos takes a chair code and returns anonymous objects with Id and Name, which
            // is why Propiedad reads them.
            object coreo = ((IEnumerable)c.GetCoreos(1).Data).Cast<object>().Single();
            Assert.Equal(1, Propiedad(coreo, "Id"));
            Assert.Equal("Zamba de mi esperanza", ((string)Propiedad(coreo, "Name")).Trim());
        }

        [Fact]
        public void CreateGuardaCatedraYCoreografiasYMuestraConfirmation()
        {
            CatedraController c = Web.Preparar(new CatedraController());
            // One list of form values feeds both binds, the chair model and the indexed
            // choreography list, as one posted form would.
            string[] formulario = { "denominacion=Milonga", "codDisciplina=1", "idTipoCatedra=2", "coreos[0].nombre=La Cumparsita", "coreos[1].nombre=Milonga de mis amores" };

            ViewResult r = (ViewResult)c.Create(Web.Enlazar<CatedraModel>(c, "catedraReg", formulario), Web.Enlazar<List<Coreografia>>(c, "coreos", formulario));

            Assert.Equal("Confirmation", r.ViewName);
            int cod = ((Catedra)r.Model).codCatedra;
            // Joining four columns gives one scalar to compare. The form sends no state, so
            // idEstado 1 here shows that create sets it.
            Assert.Equal("Milonga|1|1|2", Valor("select denominacion || '|' || idEstado || '|' || codDisciplina || '|' || idTipoCatedra from Catedra where codCatedra = " + cod));
            // SQLite's count(*) comes back as a 64-bit integer, so the expected value is 2L and
            // not 2.
            Assert.Equal(2L, Valor("select count(*) from Coreografia where codCatedra = " + cod));
        }

        [Fact]
        public void CreateSinDenominacionVuelveAlFormularioConSuMensaje()
        {
            CatedraController c = Web.Preparar(new CatedraController());
            // An empty denominacion must fail validation. The choreography list is null, so that
            // path must also cope with no list.
            ViewResult r = (ViewResult)c.Create(Web.Enlazar<CatedraModel>(c, "catedraReg", "denominacion=", "codDisciplina=1", "idTipoCatedra=1"), null);

            // An empty ViewName means the action's default view, that is, the form shown again.
            Assert.Equal("", r.ViewName);
            Assert.IsType<CatedraModel>(r.Model);
            Assert.NotEmpty(c.ModelState["denominacion"].Errors);
            // The discipline list is filled again so the form can render its dropdown after the
            // error.
            Assert.NotNull(r.ViewData["Disciplinas"]);
            Assert.Equal(0L, Valor("select count(*) from Catedra"));
        }

        /// <summary>
        /// Seeded rows are an active "Tango Salón" in discipline 1 and a "Folklore Viejo" with
        /// idEstado 2 in discipline 2. The same name in the same discipline gives Error; the same
        /// name in another discipline is allowed; the name of the idEstado 2 chair may be reused;
        /// "Tango", only a prefix, is allowed, so whole names are compared.
        /// </summary>
        [Theory]
        [InlineData("Tango Salón", 1, "Error")]
        [InlineData("Tango Salón", 2, "Confirmation")]
        [InlineData("Folklore Viejo", 2, "Confirmation")]
        [InlineData("Tango", 1, "Confirmation")]
        public void CreateRechazaElMismoNombreEnLaMismaDisciplinaSalvoEliminada(string nombre, int disciplina, string vista)
        {
            Ejecutar("insert into Catedra (denominacion, idEstado, codDisciplina, idTipoCatedra) values ('Tango Salón', 1, 1, 1), ('Folklore Viejo', 2, 2, 1)");
            CatedraController c = Web.Preparar(new CatedraController());

            ViewResult r = (ViewResult)c.Create(new CatedraModel { denominacion = nombre, codDisciplina = disciplina, idTipoCatedra = 1 }, null);

            Assert.Equal(vista, r.ViewName);
            // Two seeded rows, plus one only when the create succeeded.
            Assert.Equal(vista == "Error" ? 2L : 3L, Valor("select count(*) from Catedra"));
        }

        [Fact]
        public void EditGuardaDatosYCoreografias()
        {
            CatedraConCursosYHorarios();
            CatedraController c = Web.Preparar(new CatedraController());
            Assert.Equal("Zamba", ((CatedraModel)((ViewResult)c.Edit(1)).Model).denominacion);

            // Choreography 1 keeps its code with a new name, and the second has no code, so it is
            // expected to be inserted rather than matched.
            List<Coreografia> coreos = new List<Coreografia> { new Coreografia { codCoreografia = 1, nombre = "Zamba de Vargas" }, new Coreografia { nombre = "La Chacarera" } };
            RedirectToRouteResult r = (RedirectToRouteResult)c.Edit(1, new CatedraModel { codCatedra = 1, denominacion = "Zamba y Chacarera", codDisciplina = 2, idTipoCatedra = 2 }, coreos);

            Assert.Equal("Index", r.RouteValues["action"]);
            Assert.Equal("Zamba y Chacarera|1|2|2", Valor("select denominacion || '|' || idEstado || '|' || codDisciplina || '|' || idTipoCatedra from Catedra where codCatedra = 1"));
            // The new choreography gets a higher code than 1, so ordering by code puts it second;
            // names are trimmed before comparing, as elsewhere in these tests.
            Assert.Equal("Zamba de Vargas,La Chacarera", Valor("select group_concat(trim(nombre)) from (select nombre from Coreografia where codCatedra = 1 order by codCoreografia)"));
            // Editing without suspending must leave every course active.
            Assert.Equal(0L, Valor("select count(*) from Curso where idEstado != 1"));
        }

        [Fact]
        public void SuspenderLaCatedraSuspendeSusCursosYTodosSusHorariosYDesmarcarLaReactiva()
        {
            CatedraConCursosYHorarios();
            CatedraController c = Web.Preparar(new CatedraController());
            CatedraModel catedra = new CatedraModel { codCatedra = 1, denominacion = "Zamba", codDisciplina = 2, idTipoCatedra = 1, suspendida = true };

            c.Edit(1, catedra, null);

            // Suspending sets idEstado 3 on the chair, on its courses 1 and 2 and on all three of
            // their schedules. Course 3 and its Monday schedule, under chair 2, stay at 1; in
            // schedule insert order this reads 3,3,3,1.
            Assert.Equal(3L, Valor("select idEstado from Catedra where codCatedra = 1"));
            Assert.Equal("1:3,2:3,3:1", Valor("select group_concat(codCurso || ':' || idEstado) from (select * from Curso order by codCurso)"));
            Assert.Equal("3,3,3,1", Valor("select group_concat(idEstado) from (select * from HorarioCurso order by idHorarioCurso)"));
            // A new controller's GET Edit shows the stored state as suspendida again.
            Assert.True(((CatedraModel)((ViewResult)Web.Preparar(new CatedraController()).Edit(1)).Model).suspendida);

            catedra.suspendida = false;
            // Unchecking suspendida sets the chair back to 1; only the chair row is checked here.
            Web.Preparar(new CatedraController()).Edit(1, catedra, null);
            Assert.Equal(1L, Valor("select idEstado from Catedra where codCatedra = 1"));
        }

        [Fact]
        public void DeletePreguntaYEliminaLaCatedraYSusCursos()
        {
            CatedraConCursosYHorarios();
            CatedraController c = Web.Preparar(new CatedraController());
            // GET Delete only shows the chair to confirm and changes nothing.
            Assert.Equal(1, ((Catedra)((ViewResult)c.Delete(1)).Model).codCatedra);

            // The POST passes the button's value "Eliminar".
            ViewResult r = (ViewResult)Web.Preparar(new CatedraController()).Delete(1, "Eliminar");

            Assert.Null(r.Model);
            // Deletion is a state change to idEstado 2 and not a row removal. It reaches chair 1's
            // courses 1 and 2, but not course 3.
            Assert.Equal(2L, Valor("select idEstado from Catedra where codCatedra = 1"));
            Assert.Equal("1:2,2:2,3:1", Valor("select group_concat(codCurso || ':' || idEstado) from (select * from Curso order by codCurso)"));
        }

        [Fact]
        public void DeleteDeUnCodigoInexistenteMuestraErrorConElMensaje()
        {
            // No rows are seeded, so code 99 cannot match.
            ViewResult r = (ViewResult)Web.Preparar(new CatedraController()).Delete(99);

            Assert.Equal("Error", r.ViewName);
            Assert.Equal("El código de la catedra que desea eliminar no existe.", r.Model);
        }

        [Fact]
        public void EditYDeleteDeUnCodigoInexistenteOUnAltaQueLaBaseRechazaFallanAnteQuienLlama()
        {
            // Service calls skip the controller; editing or deleting an unknown code must throw,
            // not return as if it worked.
            Assert.ThrowsAny<Exception>(() => new CatedraService().Edit("Zamba", 2, 1, false, 99));
            Assert.ThrowsAny<Exception>(() => new CatedraService().Delete(new Catedra { codCatedra = 99 }));
            // The trigger aborts every insert on Catedra, so the database itself rejects the
            // create and the error must reach the caller.
            Ejecutar("create trigger rechazo before insert on Catedra begin select raise(abort, 'rechazada'); end");
            Assert.ThrowsAny<Exception>(() => new CatedraService().Create(new Catedra { denominacion = "Zamba", codDisciplina = 2, idTipoCatedra = 1 }));
        }

        /// <summary>
        /// Seeded chairs: 1 and 2 in discipline 1 (idEstado 1 and 3), 3 and 4 in discipline 2
        /// (idEstado 1 and 2). With no filter chair 4 is left out. State 3 alone gives chair 2.
        /// Chair 1 with state 3 gives nothing. A chair code without a discipline also gives
        /// nothing.
        /// </summary>
        [Theory]
        [InlineData(null, null, null, "1,2,3")]
        [InlineData(1, null, null, "1,2")]
        [InlineData(1, 2, null, "2")]
        [InlineData(null, null, 1, "1,3")]
        [InlineData(2, null, 1, "3")]
        [InlineData(1, 1, 1, "1")]
        [InlineData(null, null, 3, "2")]
        [InlineData(1, null, 3, "2")]
        [InlineData(1, 1, 3, "")]
        [InlineData(null, 1, null, "")]
        public void IndexFiltraPorDisciplinaCatedraYEstado(int? disciplinas, int? catedras, int? estados, string esperadas)
        {
            Ejecutar(@"insert into Catedra (codCatedra, denominacion, idEstado, codDisciplina, idTipoCatedra) values
                       (1, 'Tango A', 1, 1, 1), (2, 'Tango B', 3, 1, 1), (3, 'Folklore A', 1, 2, 1), (4, 'Folklore B', 2, 2, 1)");

            ViewResult r = (ViewResult)Web.Preparar(new CatedraController()).Index(disciplinas, catedras, estados);

            // Codes are sorted so the action's order does not matter, and an empty list joins to
            // "".
            Assert.Equal(esperadas, string.Join(",", ((List<Catedra>)r.Model).Select(x => x.codCatedra).OrderBy(x => x)));
        }

        [Fact]
        public void UploadFilesGuardaCadaArchivoYDownloadFileLoDevuelveConSuNombre()
        {
            CatedraConCursosYHorarios();
            // Two files are posted with the given names and contents, and UploadFiles(1) files
            // them under chair 1.
            CatedraController c = Web.PrepararConArchivos(new CatedraController(), Carpeta, "programa.txt=Unidad 1", "coreo.pdf=%PDF-1.4");
            c.UploadFiles(1);

            // A new controller on the same HttpContext shows the upload view with no model.
            Assert.Null(((ViewResult)Web.Preparar(new CatedraController(), c.HttpContext).UploadFiles()).Model);

            // Files land under App_Data/uploads of the test folder, and each one also gets a row
            // of its own.
            Assert.True(File.Exists(Path.Combine(Carpeta, "App_Data", "uploads", "coreo.pdf")));
            Assert.Equal(2L, Valor("select count(*) from MaterialEstudioCatedra where codCatedra = 1"));
            // DetailsArchivos leaves the list in Session["archivos"], in upload order, instead of
            // in its result.
            c.DetailsArchivos(1);
            List<MaterialEstudioCatedra> archivos = (List<MaterialEstudioCatedra>)c.Session["archivos"];
            Assert.Equal(new[] { "programa.txt", "coreo.pdf" }, archivos.Select(x => x.nombre));
            // Downloading by material id returns the stored bytes under the file's original name.
            FileContentResult descarga = c.DownloadFile(archivos[1].idMaterialCatedra);
            Assert.Equal("coreo.pdf", descarga.FileDownloadName);
            Assert.Equal("%PDF-1.4", Encoding.UTF8.GetString(descarga.FileContents));
        }
    }
}
