/*
 * Covers courses through CursoController, CursoService and HorarioCursoService. The constructor
 * creates two teachers through ProfesorService and three chairs by SQL, and Cursos adds five
 * courses and three schedules. The tests cover listing, details and JSON, creating with day-number
 * schedules stored as day names, editing, deleting as a change of state, copying chair material to
 * a new course, the evaluation date rule, views filtered by the signed-in teacher, and material
 * upload and download. Results are read back with Valor, and Codigos gives sorted course codes so
 * list order does not matter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using WelraLia.Controllers;
using WelraLia.Models;
using Xunit;

namespace WelraLia.Tests
{
    public class CursoTests : BaseDeDatos
    {
        // Teachers jbocca (idProfesor 1) and apaz (2); chairs 1 Tango Inicial and 2 Tango Escenario
        // (Tango) and 3 Jazz Avanzado (Jazz).
        public CursoTests()
        {
            // Teachers are created through the service, so their idProfesor values 1 and 2 follow
            // creation order.
            new ProfesorService().Create(ProfesorTests.NuevoProfesor(27000101, "Julio", "Bocca"));
            ProfesorPersona paz = ProfesorTests.NuevoProfesor(27000102, "Ana", "Paz");
            paz.telefonoFijo = "4221101";
            paz.telefonoCelular = "3515550001";
            new ProfesorService().Create(paz);
            // The chairs get codes 1 to 3 in insert order, which the course rows below refer to.
            Ejecutar(@"INSERT INTO Catedra (denominacion, idEstado, codDisciplina, idTipoCatedra) VALUES
                ('Tango Inicial', 1, 1, 2), ('Tango Escenario', 1, 1, 1), ('Jazz Avanzado', 1, 4, 2);");
        }

        // Courses 1 (Tango/1, jbocca), 2 (Tango/2, jbocca), 3 (Jazz/3, jbocca), 4 (Tango/1, apaz),
        // 5 (Tango/1, jbocca, deleted).
        private void Cursos()
        {
            // Course 5 has idEstado 2. Course 1 has two active schedules and a Friday one with
            // idEstado 2, so listings can show that inactive rows are left out.
            Ejecutar(@"INSERT INTO Curso (codDisciplina, codCatedra, nombre, año, cupo, idEstado, idProfesor) VALUES
                (1, 1, 'Tango Tango Inicial', 2025, 20, 1, 1), (1, 2, 'Tango Tango Escenario', 2025, 10, 1, 1),
                (4, 3, 'Jazz Jazz Avanzado', 2025, 12, 1, 1), (1, 1, 'Tango Tango Inicial', 2025, 15, 1, 2),
                (1, 1, 'Tango Tango Inicial', 2024, 15, 2, 1);
                INSERT INTO HorarioCurso (codCurso, diaCursado, horaInicio, horaFin, idEstado) VALUES
                (1, 'Lunes', '11', '13', 1), (1, 'Miércoles', '11', '13', 1), (1, 'Viernes', '1', '2', 2);");
        }

        private static int[] Codigos(ActionResult resultado)
        {
            // Fails with a cast exception unless the result is a view whose model is a List of
            // Curso.
            return ((List<Curso>)((ViewResult)resultado).Model).Select(x => x.codCurso).OrderBy(x => x).ToArray();
        }

        private static object Propiedad(object objeto, string nombre)
        {
            return objeto.GetType().GetProperty(nombre).GetValue(objeto, null);
        }

        [Fact]
        public void ListarCursosConHorariosAlumnosYJson()
        {
            Cursos();
            Ejecutar(@"INSERT INTO Persona (codTipoDocumento, nroDocumento, nombre, apellido, idEstado) VALUES (1, 27000111, 'Sofía', 'Luna', 1);
                INSERT INTO Alumno (codTipoDocumento, nroDocumento, idEstado) VALUES (1, 27000111, 1);
                INSERT INTO AlumnoXCurso VALUES (1, 1);");
            CursoController c = Web.Preparar(new CursoController());

            // Index leaves out course 5, which has idEstado 2.
            Assert.Equal(new[] { 1, 2, 3, 4 }, Codigos(c.Index()));
            ViewResult detalle = (ViewResult)c.Details(1);
            Assert.Equal("Tango Tango Inicial", ((CursosModel)detalle.Model).nombre);
            // Only course 1's active schedules are listed; the Friday one with idEstado 2 is not.
            Assert.Equal(new[] { "Lunes", "Miércoles" }, ((List<HorarioCurso>)detalle.ViewData["Horarios"]).Select(h => h.diaCursado.Trim()));
            Assert.Equal("Luna", ((List<AlumnoPersonaModel>)detalle.ViewData["Alumnos"]).Single().apellido.Trim());

            // GetCatedras takes a discipline code and returns both Tango chairs, not the Jazz one.
            Assert.Equal(new[] { "Tango Inicial", "Tango Escenario" },
                ((List<CatedraModel>)((JsonResult)c.GetCatedras(1)).Data).Select(x => x.denominacion.Trim()));
            JsonResult horas = c.GetHora(1);
            horas.ExecuteResult(c.ControllerContext); // the serializer must not meet a circular reference
            object primera = ((IEnumerable)horas.Data).Cast<object>().First();
            // Each entry of GetHora is an object read through reflection; codHorarioCurso is the
            // schedule's id.
            Assert.Equal(1, Propiedad(primera, "codHorarioCurso"));
            Assert.Equal("11", Propiedad(primera, "horaInicio"));
        }

        [Fact]
        public void CrearCursoConHorariosYVolverConErrores()
        {
            CursoController c = Web.Preparar(new CursoController());
            // No nombre is given, yet the course comes back named from its discipline and chair.
            CursosModel modelo = new CursosModel { codDisciplina = 1, codCatedra = 1, idProfesor = 1, año = 2025, cupo = 20 };
            // Days are posted as numbers: 2 is stored as Lunes and 7 as Sábado, as the
            // group_concat below expects.
            List<HorarioCurso> horarios = new List<HorarioCurso> {
                new HorarioCurso { diaCursado = "2", horaInicio = "11", horaFin = "13" },
                new HorarioCurso { diaCursado = "7", horaInicio = "3", horaFin = "5" } };

            ViewResult confirmacion = (ViewResult)c.Create(modelo, horarios);

            Assert.Equal("Confirmation", confirmacion.ViewName);
            Assert.Equal("Tango Tango Inicial", ((Curso)confirmacion.Model).nombre);
            Assert.Equal(1L, Valor("select count(*) from Curso where idEstado = 1 and idProfesor = 1 and cupo = 20"));
            Assert.Equal("Lunes 11 13|Sábado 3 5", Valor("select group_concat(diaCursado || ' ' || horaInicio || ' ' || horaFin, '|') from HorarioCurso where codCurso = 1 and idEstado = 1"));

            CursoController otro = Web.Preparar(new CursoController());
            // A binding error added by hand makes the action show the form again with the same
            // model and its lists; no second course is saved.
            otro.ModelState.AddModelError("año", "The value 'dos mil' is not valid for Año.");
            ViewResult error = (ViewResult)otro.Create(modelo, horarios);
            Assert.Same(modelo, error.Model);
            Assert.NotNull(error.ViewData["Catedras"]);
            Assert.NotNull(error.ViewData["listDias"]);
            Assert.Equal(1L, Valor("select count(*) from Curso"));
        }

        // Another course saved meanwhile (the trigger) must not take the new course's material.
        [Fact]
        public void CrearCursoLeCopiaElMaterialDeSuCatedra()
        {
            // Chair 1 has one material file, and the trigger inserts another course right after
            // course 1.
            Ejecutar("INSERT INTO MaterialEstudioCatedra (codCatedra, binario, nombre, extension) VALUES (1, x'41', 'programa.txt', '.txt');"
                + "CREATE TRIGGER otroCurso AFTER INSERT ON Curso WHEN NEW.codCurso = 1 BEGIN INSERT INTO Curso (nombre, idEstado) VALUES ('Otro', 1); END");

            new CursoService().Create(new Curso { codDisciplina = 1, codCatedra = 1, nombre = "Tango Tango Inicial", año = 2025, cupo = 20 });

            // The material must be copied to course 1 only, not to the course the trigger added.
            Assert.Equal("1:programa.txt", Valor("select codCurso || ':' || nombre from MaterialEstudio"));
        }

        [Fact]
        public void CursosYHorariosDeUnCodigoInexistenteOQueLaBaseRechazaFallanAnteQuienLlama()
        {
            // Schedule 99 does not exist, so editing and deleting it must throw.
            Assert.ThrowsAny<Exception>(() => new HorarioCursoService().Edit(new HorarioCurso { codHorarioCurso = 99, diaCursado = "2" }));
            Assert.ThrowsAny<Exception>(() => new HorarioCursoService().Delete(new HorarioCurso { codHorarioCurso = 99 }));
            // The trigger rejects every schedule insert, so Create must fail before the caller.
            Ejecutar("CREATE TRIGGER rechazo BEFORE INSERT ON HorarioCurso BEGIN SELECT RAISE(ABORT, 'rechazado'); END");
            Assert.ThrowsAny<Exception>(() => new HorarioCursoService().Create(new HorarioCurso { codCurso = 1, diaCursado = "2", horaInicio = "11", horaFin = "13" }));
        }

        [Fact]
        public void LasFechasDeUnaEvaluacionVanDeHoyAFinDeAñoEnCualquierCultura()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // Culture is set to en-US so the date rule is checked apart from local date formats;
            // finally restores the thread's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                DateAttribute fecha = new DateAttribute();
                // Valid dates run from today to the last day of this year: yesterday and the first
                // day of next year are both rejected.
                Assert.True(fecha.IsValid(DateTime.Today));
                Assert.False(fecha.IsValid(DateTime.Today.AddDays(-1)));
                Assert.False(fecha.IsValid(new DateTime(DateTime.Today.Year + 1, 1, 1)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void EditarCursoYSusHorariosGuardaElNombreDelDia()
        {
            Cursos();
            CursoController c = Web.Preparar(new CursoController());
            // GET Edit loads course 1 with its cupo of 20.
            Assert.Equal(20, ((CursosModel)((ViewResult)c.Edit(1)).Model).cupo);

            CursosModel curso = new CursosModel { codCurso = 1, codDisciplina = 1, codCatedra = 2, nombre = "Tango Tango Escenario", año = 2026, cupo = 25, idProfesor = 2 };
            // Schedule 1 is posted with day "3", stored as Martes. Schedule 2 is not posted and
            // keeps Miércoles.
            RedirectToRouteResult r = (RedirectToRouteResult)c.Edit(curso, new List<HorarioCurso> {
                new HorarioCurso { codHorarioCurso = 1, diaCursado = "3", horaInicio = "3", horaFin = "5" } });

            Assert.Equal("Index", r.RouteValues["action"]);
            Assert.Equal("2|Tango Tango Escenario|2026|25|2", Valor("select codCatedra || '|' || nombre || '|' || año || '|' || cupo || '|' || idProfesor from Curso where codCurso = 1"));
            Assert.Equal("Martes 3 5", Valor("select diaCursado || ' ' || horaInicio || ' ' || horaFin from HorarioCurso where idHorarioCurso = 1"));
            Assert.Equal("Miércoles", Valor("select diaCursado from HorarioCurso where idHorarioCurso = 2"));
        }

        [Fact]
        public void EliminarCursoYSusHorariosOMensajeSiNoExiste()
        {
            Cursos();
            CursoController c = Web.Preparar(new CursoController());
            Assert.Equal(1, ((Curso)((ViewResult)c.Delete(1)).Model).codCurso);

            ViewResult hecho = (ViewResult)Web.Preparar(new CursoController()).Delete(1, "Eliminar");

            Assert.Null(hecho.Model);
            // Deleting sets the course to idEstado 2 and leaves none of its schedules active.
            Assert.Equal(2L, Valor("select idEstado from Curso where codCurso = 1"));
            Assert.Equal(0L, Valor("select count(*) from HorarioCurso where codCurso = 1 and idEstado = 1"));
            // Code 99 yields the Error view with the message as its model.
            ViewResult error = (ViewResult)c.Delete(99);
            Assert.Equal("Error", error.ViewName);
            Assert.Equal("El código del curso que desea eliminar no existe.", error.Model);
        }

        [Fact]
        public void CursosDelProfesorConAlumnosEvaluacionesYNotas()
        {
            Cursos();
            // The first evaluation is dated 2025 and the second 2099. Only the first is expected
            // in the course's list, and the grade belongs to student 1 in it.
            Ejecutar(@"INSERT INTO Persona (codTipoDocumento, nroDocumento, nombre, apellido, idEstado) VALUES (1, 27000111, 'Sofía', 'Luna', 1);
                INSERT INTO Alumno (codTipoDocumento, nroDocumento, idEstado) VALUES (1, 27000111, 1);
                INSERT INTO AlumnoXCurso VALUES (1, 1);
                INSERT INTO Evaluacion (fechaInicio, idTipoEvaluacion, idCurso, fechaFin, descripcion) VALUES
                ('2025-05-10', 1, 1, '2025-05-11', 'Parcial'), ('2099-06-01', 2, 1, '2099-06-02', 'Final');
                INSERT INTO DetalleEvaluacion (fecha, calificacion, observaciones, idEvaluacion, idAlumno) VALUES ('2025-05-10', 8, 'Bien', 1, 1);");
            // The second argument signs a user in, and the teacher's courses are found from that
            // user.
            CursoController c = Web.Preparar(new CursoController(), "jbocca");

            // Only the first teacher's courses are listed: not course 4, which belongs to the
            // other teacher, nor course 5, which is deleted.
            Assert.Equal(new[] { 1, 2, 3 }, Codigos(c.IndexProfesor()));
            ViewResult detalle = (ViewResult)c.DetailsProfesor(1);
            Assert.Equal("Sofía", ((List<AlumnoPersonaModel>)detalle.ViewData["Alumnos"]).Single().nombre.Trim());
            Assert.Equal("Parcial", ((List<Evaluacion>)detalle.ViewData["Evaluaciones"]).Single().descripcion.Trim());
            ViewResult notas = (ViewResult)c.DetailsAlumno(1);
            Assert.Equal(27000111, ((AlumnoPersonaModel)notas.Model).nroDocumento);
            Assert.Equal(8, ((List<DetalleEvaluacion>)notas.ViewData["Notas"]).Single().calificacion);
        }

        /// <summary>
        /// Filters match both lists: discipline 1 keeps the Tango courses 1, 2 and 4; adding chair
        /// 1 keeps 1 and 4; a chair without a discipline gives nothing. The teacher's list is the
        /// same minus course 4.
        /// </summary>
        [Theory]
        [InlineData(null, null, new[] { 1, 2, 3, 4 }, new[] { 1, 2, 3 })]
        [InlineData(1, null, new[] { 1, 2, 4 }, new[] { 1, 2 })]
        [InlineData(1, 1, new[] { 1, 4 }, new[] { 1 })]
        [InlineData(null, 1, new int[0], new int[0])]
        public void FiltrosPorDisciplinaYCatedraDeTodosYDelProfesor(int? disciplina, int? catedra, int[] todos, int[] delProfesor)
        {
            Cursos();
            Assert.Equal(todos, Codigos(Web.Preparar(new CursoController()).Index(disciplina, catedra)));
            Assert.Equal(delProfesor, Codigos(Web.Preparar(new CursoController(), "jbocca").IndexProfesor(disciplina, catedra)));
        }

        /// <summary>
        /// The second teacher's user sees only course 4, and a user with no teacher behind it sees
        /// no course, with or without filters.
        /// </summary>
        [Theory]
        [InlineData("apaz", new[] { 4 })]
        [InlineData("coordinador", new int[0])]
        public void ElProfesorSaleDelUsuarioQueInicioSesion(string usuario, int[] esperados)
        {
            Cursos();
            Assert.Equal(esperados, Codigos(Web.Preparar(new CursoController(), usuario).IndexProfesor()));
            Assert.Equal(esperados, Codigos(Web.Preparar(new CursoController(), usuario).IndexProfesor(1, 1)));
        }

        [Fact]
        public void SubirListarYDescargarMaterial()
        {
            Cursos();
            // One file is posted, and UploadFiles(1) files it under course 1.
            CursoController c = Web.PrepararConArchivos(new CursoController(), Carpeta, "apunte.txt=Ocho y caminata");
            c.UploadFiles(1);

            c.UploadFiles();

            Assert.True(File.Exists(Path.Combine(Carpeta, "App_Data", "uploads", "apunte.txt")));
            c.DetailsArchivos(1);
            MaterialEstudio material = ((List<MaterialEstudio>)c.Session["archivos"]).Single();
            Assert.Equal("apunte.txt", material.nombre);
            // A controller built without Web.Preparar can still download by material id, returning
            // the original name and bytes.
            FileContentResult bajada = new CursoController().DownloadFile(material.idMaterial);
            Assert.Equal("apunte.txt", bajada.FileDownloadName);
            Assert.Equal("Ocho y caminata", System.Text.Encoding.UTF8.GetString(bajada.FileContents));
        }
    }
}
