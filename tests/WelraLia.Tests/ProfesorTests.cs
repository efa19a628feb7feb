/*
 * Tests teacher registration and management through ProfesorService and ProfesorController.
 * Service tests check what a single Create stores: person, address, teacher, a user with its role,
 * and two telephones. Controller tests build the controller with Web.Preparar, passing
 * "coordinador", and inspect the returned ViewResult, JsonResult or RedirectToRouteResult
 * directly. The verification step routes a document number to Create, Edit or MensajeVerificacion
 * depending on whether a person or an active teacher already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using WelraLia.Controllers;
using WelraLia.Models;
using Xunit;

namespace WelraLia.Tests
{
    public class ProfesorTests : BaseDeDatos
    {
        public static ProfesorPersona NuevoProfesor(int nroDocumento, string nombre, string apellido)
        {
            return new ProfesorPersona
            {
                codTipoDocumento = 1, nroDocumento = nroDocumento, nombre = nombre, apellido = apellido,
                idSexo = 2, fechaNacimiento = new DateTime(1980, 5, 2), calle = "Colón", numero = "1200",
                codBarrio = 2, codLocalidad = 1, codProvincia = 1, mail = nombre.ToLower() + "@escuela.example",
                telefonoFijo = "4221100", telefonoCelular = "3515550000"
            };
        }

        [Fact]
        public void CreateGuardaProfesorPersonaUsuarioYTelefonosQueGetByDNILee()
        {
            ProfesorService service = new ProfesorService();
            // Create returns the generated password, which is then checked against the new user.
            string contraseña = service.Create(NuevoProfesor(28333444, "Julio", "Bocca"));

            ProfesorPersona leido = new ProfesorService().GetByDNI(1, 28333444);
            Assert.True(leido.idProfesor > 0);
            Assert.Equal("Julio", leido.nombre.Trim());
            Assert.Equal("Colón", leido.calle.Trim());
            // Barrio name and postal code are not on the form; they come from the seeded barrio 2.
            Assert.Equal("General Paz", leido.barrio.Trim());
            Assert.Equal(5000, leido.codigoPostal);
            // The user name is the first initial plus the surname, "jbocca", with role 5 as stored
            // in UsuarioXRol.
            Assert.True(new MembershipService().IsUserValid("jbocca", "5", contraseña));
            Assert.Equal(5L, Valor("select idRol from UsuarioXRol where nombreUsuario = 'jbocca'"));
            // One landline and one mobile row per teacher.
            Assert.Equal(2L, Valor("select count(*) from Telefono where nroDocumento = 28333444"));
        }

        /// <summary>
        /// Registers a teacher whose phone numbers are built from the document number, so 28000005
        /// gives "428000005" and "35128000005". It returns the new idProfesor read back from the
        /// table.
        /// </summary>
        private int Registrar(int nroDocumento, string nombre, string apellido)
        {
            ProfesorPersona profesor = NuevoProfesor(nroDocumento, nombre, apellido);
            profesor.telefonoFijo = "4" + nroDocumento;
            profesor.telefonoCelular = "351" + nroDocumento;
            new ProfesorService().Create(profesor);
            return Convert.ToInt32(Valor("select idProfesor from Profesor where nroDocumento = " + nroDocumento));
        }

        private void PersonaSinProfesor(int nroDocumento)
        {
            // A person with an address in barrio 3 and no Profesor or Usuario row.
            Ejecutar("insert into Domicilio (codDomicilio, calle, numero, codBarrio) values (900, 'Duarte Quirós', '333', 3);" +
                "insert into Persona (codTipoDocumento, nroDocumento, nombre, apellido, fechaNacimiento, idSexo, idEstado, codDomicilio) " +
                "values (1, " + nroDocumento + ", 'Diego', 'Suárez', '1979-11-05', 2, 1, 900)");
        }

        [Fact]
        public void IndexFiltroYDetailsMuestranProfesoresActivosConCursosGruposYTelefonos()
        {
            int ana = Registrar(28000001, "Ana", "Fontana");
            Registrar(28000002, "Bruno", "Paz");
            int baja = Registrar(28000003, "Carla", "Fontana");
            // Carla is marked deleted, and Ana gets one active and one deleted course and group
            // year, so every list below must keep only active rows.
            Ejecutar("update Profesor set idEstado = 2 where idProfesor = " + baja + ";" +
                "insert into Curso (nombre, año, cupo, idEstado, idProfesor) values ('Folclore A', 2026, 25, 1, " + ana + "), ('Folclore viejo', 2025, 25, 2, " + ana + ");" +
                "insert into GrupoBaile (idGrupoBaile, nombre, idEstado) values (50, 'Ballet Norte', 1);" +
                "insert into DetalleGrupoBaile (idGrupoBaile, año, cupo, idProfesor, fechaInicio, idEstado) values (50, 2026, 12, " + ana + ", '2026-03-01', 1), (50, 2025, 10, " + ana + ", '2025-03-01', 2)");
            ProfesorController c = Web.Preparar(new ProfesorController(), "coordinador");

            // Index lists the active teachers only: documents 28000001 and 28000002.
            var lista = (List<ProfesorPersona>)((ViewResult)c.Index()).Model;
            Assert.Equal(new[] { 28000001, 28000002 }, lista.Select(p => p.nroDocumento).OrderBy(n => n));
            // "fonta" matches both Fontanas whatever the case, but Carla is deleted, leaving Ana.
            var filtrados = (List<ProfesorPersona>)((JsonResult)c.GetProfesoresFiltrados("fonta")).Data;
            Assert.Equal("Ana", filtrados.Single().nombre.Trim());

            ViewResult detalle = (ViewResult)c.Details(ana);
            Assert.Equal("Fontana", ((ProfesorPersona)detalle.Model).apellido.Trim());
            // Details puts courses, group years and telephones into ViewData under "cursos",
            // "grupos" and "telefonos".
            Assert.Equal("Folclore A", ((List<Curso>)detalle.ViewData["cursos"]).Single().nombre.Trim());
            Assert.Equal("Ballet Norte", ((List<DetalleGrupoBaile>)detalle.ViewData["grupos"]).Single().GrupoBaile.nombre.Trim());
            Assert.Equal(2, ((List<TelefonoModel>)detalle.ViewData["telefonos"]).Count);
        }

        [Fact]
        public void VerificacionYCreateDeUnaPersonaExistenteSoloAgreganElProfesor()
        {
            PersonaSinProfesor(28000010);
            ProfesorController c = Web.Preparar(new ProfesorController(), "coordinador");

            // An existing person without a teacher is sent to MensajeVerificacion.
            var aMensaje = (RedirectToRouteResult)c.Verificacion(new PersonaModel { codTipoDocumento = 1, nroDocumento = 28000010 });
            Assert.Equal("MensajeVerificacion", aMensaje.RouteValues["action"]);
            Assert.Equal("Diego", ((ProfesorPersona)((ViewResult)c.MensajeVerificacion(1, 28000010)).Model).nombre.Trim());
            // The Create form is prefilled from the existing person, including barrio 3 from that
            // person's address.
            ProfesorPersona form = (ProfesorPersona)((ViewResult)c.Create(1, 28000010)).Model;
            Assert.Equal(3, form.codBarrio);

            // Posting the form adds only an active Profesor and one Usuario to the existing
            // person.
            Assert.IsType<RedirectToRouteResult>(c.Create(form));
            Assert.Equal(1L, Valor("select count(*) from Profesor where nroDocumento = 28000010 and idEstado = 1"));
            Assert.Equal(1L, Valor("select count(*) from Usuario"));
        }

        [Fact]
        public void CreateConUnCampoRequeridoVacioVuelveConElFormularioYSusListas()
        {
            ProfesorController c = Web.Preparar(new ProfesorController(), "coordinador");
            ProfesorPersona enviado = NuevoProfesor(28000004, "", "Fontana");
            // The error is added by hand because no model binding runs in the test.
            c.ModelState.AddModelError("nombre", "El nombre es obligatorio.");

            // An invalid post returns the same object to the form and rebuilds the select lists,
            // with barrio 2 selected from the posted value.
            ViewResult vista = (ViewResult)c.Create(enviado);
            Assert.Same(enviado, vista.Model);
            Assert.Equal("2", ((SelectList)vista.ViewData["barrios"]).SelectedValue.ToString());
            Assert.NotNull(vista.ViewData["tiposDoc"]);
            // Nothing was saved.
            Assert.Equal(0L, Valor("select count(*) from Persona where nroDocumento = 28000004"));
        }

        [Fact]
        public void EditMuestraLosValoresGuardadosYGuardaLosCambiosConTelefonos()
        {
            int id = Registrar(28000005, "Ana", "Fontana");
            ProfesorController c = Web.Preparar(new ProfesorController(), "coordinador");

            // The Edit form brings back both stored phone numbers and selects barrio 2.
            ViewResult vista = (ViewResult)c.Edit(id);
            ProfesorPersona form = (ProfesorPersona)vista.Model;
            Assert.Equal("428000005", form.telefonoFijo);
            Assert.Equal("35128000005", form.telefonoCelular);
            Assert.Equal("2", ((SelectList)vista.ViewData["barrios"]).SelectedValue.ToString());

            form.nombre = "Ana María";
            form.calle = "Av. Libertad";
            form.codBarrio = 3;
            form.telefonoFijo = "4709988";
            form.telefonoCelular = "3516009988";
            // The post saves changes to Persona, Domicilio and both Telefono rows, with idTipo 1
            // for the landline and 2 for the mobile.
            Assert.IsType<RedirectToRouteResult>(c.Edit(id, form));

            Assert.Equal("Ana María", Valor("select nombre from Persona where nroDocumento = 28000005"));
            Assert.Equal("Av. Libertad", Valor("select d.calle from Domicilio d join Persona p on p.codDomicilio = d.codDomicilio where p.nroDocumento = 28000005"));
            Assert.Equal("4709988", Valor("select numero from Telefono where nroDocumento = 28000005 and idTipo = 1"));
            Assert.Equal("3516009988", Valor("select numero from Telefono where nroDocumento = 28000005 and idTipo = 2"));
        }

        [Fact]
        public void DeletePreguntaDaDeBajaYAvisaOMuestraErrorSiNoExiste()
        {
            int id = Registrar(28000006, "Bruno", "Paz");
            ProfesorController c = Web.Preparar(new ProfesorController(), "coordinador");

            Assert.Equal(28000006, ((ProfesorPersona)((ViewResult)c.Delete(id)).Model).nroDocumento);
            // A fresh controller posts the "si" confirmation; the result is a view without a
            // model, and the teacher gets state 2 and a fechaBaja.
            ViewResult hecho = (ViewResult)Web.Preparar(new ProfesorController(), "coordinador").Delete(id, "si");
            Assert.Null(hecho.Model);
            Assert.Equal(2L, Valor("select idEstado from Profesor where idProfesor = " + id));
            Assert.NotNull(Valor("select fechaBaja from Profesor where idProfesor = " + id));

            // An unknown id returns the "Error" view with the message as its model.
            ViewResult error = (ViewResult)c.Delete(99999);
            Assert.Equal("Error", error.ViewName);
            Assert.Equal("El código del profesor que desea eliminar no existe.", error.Model);
        }

        [Fact]
        public void LosSelectoresDeDomicilioDevuelvenLocalidadesYBarrios()
        {
            ProfesorController c = Web.Preparar(new ProfesorController(), "coordinador");
            // In the seeded data, provincia 1 has localidades 1 and 2, and localidad 3 has only
            // barrio 4.
            var localidades = (List<LocalidadModel>)((JsonResult)c.GetLocalidadesPorProvincia(1)).Data;
            Assert.Equal(new[] { 1, 2 }, localidades.Select(l => l.codLocalidad));
            var barrios = (List<BarrioModel>)((JsonResult)c.GetBarriosPorLocalidad(3)).Data;
            Assert.Equal(4, barrios.Single().codBarrio);
        }

        // 0: nadie; 1: profesor activo; 2: persona sin profesor o con profesor dado de baja.
        [Theory]
        [InlineData("nadie", 0, "Create")]
        [InlineData("activo", 1, "Edit")]
        [InlineData("baja", 2, "MensajeVerificacion")]
        [InlineData("persona", 2, "MensajeVerificacion")]
        public void ExistProfesorYPersonaDecideAdondeLlevaLaVerificacion(string caso, int esperado, string accion)
        {
            // Both cases register the teacher; "baja" then marks it deleted while "activo" keeps
            // state 1.
            if (caso == "activo" || caso == "baja")
            {
                int id = Registrar(28000007, "Ana", "Fontana");
                Ejecutar("update Profesor set idEstado = " + (caso == "baja" ? 2 : 1) + " where idProfesor = " + id);
            }
            if (caso == "persona")
            {
                PersonaSinProfesor(28000007);
            }
            Assert.Equal(esperado, new ProfesorService().existProfesorYPersona(1, 28000007));

            ProfesorController c = Web.Preparar(new ProfesorController(), "coordinador");
            // Verificacion follows the service result: 0 leads to Create, 1 to Edit and 2 to
            // MensajeVerificacion.
            var destino = (RedirectToRouteResult)c.Verificacion(new PersonaModel { codTipoDocumento = 1, nroDocumento = 28000007 });
            Assert.Equal(accion, destino.RouteValues["action"]);
        }

        [Theory]
        [InlineData("", "jbocca")]
        [InlineData("jbocca", "jbocca1")]
        [InlineData("jbocca,jbocca1", "jbocca2")]
        public void GenerarUsuarioUsaInicialYApellidoYNumeraLosRepetidos(string existentes, string esperado)
        {
            // RemoveEmptyEntries makes an empty string seed no users.
            foreach (string usuario in existentes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Ejecutar("insert into Usuario (nombreUsuario, contraseña) values ('" + usuario + "', 'x')");
            }
            // The padded surname is trimmed. With no user "jbocca" the result is "jbocca",
            // otherwise the first free numbered form, such as "jbocca2" when "jbocca" and
            // "jbocca1" exist.
            Assert.Equal(esperado, new ProfesorService().generarUsuario("Julio", " Bocca "));
        }
    }
}
