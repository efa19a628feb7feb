/*
 * Exercises AlumnoController and AlumnoService over the test database. NuevoAlumno builds the form
 * model a user would post, and Registrar saves it through AlumnoService.Create and returns the new
 * idAlumno. Each test then drives a controller prepared for the coordinador and checks both the
 * returned result and the rows it left, read back with Valor. The tests cover listing and
 * filtering of active students, the verification step that picks Create or Edit, creation of
 * person, user, tutor, medical record and phones, editing, logical deletion, the address dropdown
 * feeds and user-name generation. Many stored text values are compared after Trim.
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
    public class AlumnoTests : BaseDeDatos
    {
        // Lo que envía el formulario: el tutor siempre viaja (número 0 = sin tutor; sin calle = domicilio del alumno).
        public static AlumnoPersonaModel NuevoAlumno(int nroDocumento, string nombre, string apellido, int nroTutor)
        {
            // With document 30000001 and tutor 30000011, this gives phones 430000001 and
            // 35130000001 for the student and 35130000011 for the tutor. The address is barrio 3
            // in localidad 2 of provincia 1.
            return new AlumnoPersonaModel
            {
                codTipoDocumento = 1, nroDocumento = nroDocumento, nombre = nombre, apellido = apellido, idSexo = 1,
                fechaNacimiento = new DateTime(2012, 3, 15), calle = "Belgrano", numero = "150", codBarrio = 3,
                codLocalidad = 2, codProvincia = 1, mail = nombre.ToLower() + "@correo.example",
                telefonoFijo = "4" + nroDocumento, telefonoCelular = "351" + nroDocumento,
                tutor = new PersonaModel
                {
                    codTipoDocumento = 1, nroDocumento = nroTutor, nombre = nroTutor == 0 ? null : "Jorge", apellido = apellido,
                    idSexo = 2, fechaNacimiento = new DateTime(1980, 7, 20), telefonoCelular = nroTutor == 0 ? null : "351" + nroTutor
                },
                fichaMedica = new FichaMedicaModel { idGrupoSanguineo = 1, idFactor = 1, aptoFisico = "Sí", obraSocial = "OSDE", idTipoAntecedente = 2, antecedente = "Asma leve" }
            };
        }

        private int Registrar(AlumnoPersonaModel alumno)
        {
            new AlumnoService().Create(alumno);
            // The id is looked up by document number, which each test keeps unique, and Convert
            // handles whatever numeric type the query returns.
            return Convert.ToInt32(Valor("select idAlumno from Alumno where nroDocumento = " + alumno.nroDocumento));
        }

        private AlumnoController Controlador()
        {
            return Web.Preparar(new AlumnoController(), "coordinador");
        }

        [Fact]
        public void IndexFiltroYDetailsMuestranAlumnosActivosConTutorFichaYAntecedentes()
        {
            int martina = Registrar(NuevoAlumno(30000001, "Martina", "Ríos", 30000011));
            int lucas = Registrar(NuevoAlumno(30000002, "Lucas", "Herrera", 0));
            int baja = Registrar(NuevoAlumno(30000003, "Lorena", "Ríos", 0));
            // idEstado 2 marks the student as dropped, so Lorena must vanish from both Index and
            // the filter.
            Ejecutar("update Alumno set idEstado = 2 where idAlumno = " + baja);
            AlumnoController c = Controlador();

            var lista = (List<AlumnoPersonaModel>)((ViewResult)c.Index()).Model;
            // The list is sorted before comparing, so its order does not affect the result.
            Assert.Equal(new[] { 30000001, 30000002 }, lista.Select(a => a.nroDocumento).OrderBy(n => n));
            // The lowercase filter ríos still finds Martina Ríos, and only her, because Lorena
            // Ríos is dropped.
            var filtrados = (List<AlumnoPersonaModel>)((JsonResult)c.GetAlumnosFiltrados("ríos")).Data;
            Assert.Equal(martina, filtrados.Single().idAlumno);

            ViewResult detalle = (ViewResult)c.Details(martina);
            AlumnoPersonaModel alumno = (AlumnoPersonaModel)detalle.Model;
            // codBarrio 3 resolves to the barrio named Centro. The tutor's street Belgrano comes
            // from the address shared with the student.
            Assert.Equal("Centro", alumno.barrio.Trim());
            Assert.Equal("Jorge", alumno.tutor.nombre.Trim());
            Assert.Equal("Belgrano", alumno.tutor.calle.Trim());
            // There is one tutor phone (the cell) and there are two student phones (fixed and
            // cell), matching what NuevoAlumno fills in.
            Assert.Equal("35130000011", ((List<TelefonoModel>)detalle.ViewData["telefonosTutor"]).Single().numero.Trim());
            Assert.Equal(2, ((List<TelefonoModel>)detalle.ViewData["telefonos"]).Count);
            Assert.Equal("OSDE", alumno.fichaMedica.obraSocial.Trim());
            Assert.Equal("Asma leve", ((List<AntecedenteModel>)detalle.ViewData["Antecedentes"]).Single().antecedente.Trim());

            AlumnoPersonaModel sinTutor = (AlumnoPersonaModel)((ViewResult)c.Details(lucas)).Model;
            Assert.Equal("Herrera", sinTutor.apellido.Trim());
            // With no tutor, Details still returns a tutor object, with document 0.
            Assert.Equal(0, sinTutor.tutor.nroDocumento);
        }

        [Fact]
        public void VerificacionLlevaACreateQueGuardaPersonaUsuarioAlumnoTutorFichaYTelefonos()
        {
            AlumnoController c = Controlador();
            // A document with no person behind it is sent to Create, whose GET prefills the
            // document number.
            var destino = (RedirectToRouteResult)c.Verificacion(new PersonaModel { codTipoDocumento = 1, nroDocumento = 30000001 });
            Assert.Equal("Create", destino.RouteValues["action"]);
            Assert.Equal(30000001, ((AlumnoPersonaModel)((ViewResult)c.Create(1, 30000001)).Model).nroDocumento);

            var detalle = (RedirectToRouteResult)c.Create(NuevoAlumno(30000001, "Martina", "Ríos", 30000011));

            Assert.Equal("Details", detalle.RouteValues["action"]);
            // The redirect carries the new idAlumno, which must belong to an active student linked
            // to tutor 30000011.
            Assert.Equal(Valor("select idAlumno from Alumno where nroDocumento = 30000001 and idEstado = 1 and nroDocTutor = 30000011"), Convert.ToInt64(detalle.RouteValues["id"]));
            // The new person's user is given role 2, the role LogOn uses for students.
            Assert.Equal(2L, Valor("select r.idRol from Persona p join UsuarioXRol r on r.nombreUsuario = p.nombreUsuario where p.nroDocumento = 30000001"));
            string usuario = ((string)Valor("select nombreUsuario from Persona where nroDocumento = 30000001")).Trim();
            // The generated password handed back in TempData opens a session for role 2; the
            // document number does not.
            Assert.True(new MembershipService().IsUserValid(usuario, "2", (string)c.TempData["contraseña"]));
            Assert.False(new MembershipService().IsUserValid(usuario, "2", "30000001"));
            Assert.Equal(Valor("select codDomicilio from Persona where nroDocumento = 30000001"), Valor("select codDomicilio from Persona where nroDocumento = 30000011"));
            Assert.Equal("Asma leve", Valor("select a.descripcion from Antecedente a join FichaMedica f on f.idFichaMedica = a.idFichaMedica where f.nroDocumento = 30000001"));
            // The student's fixed and cell phones plus the tutor's cell make three rows.
            Assert.Equal(3L, Valor("select count(*) from Telefono where nroDocumento in (30000001, 30000011)"));
        }

        // Un campo requerido vacío vuelve con el formulario; la fecha vacía del tutor no cuenta si no hay tutor (número 0).
        [Theory]
        [InlineData("nombre", false)]
        [InlineData("tutor.fechaNacimiento", true)]
        public void CreateConUnCampoVacioVuelveConSusListasSalvoLaFechaDeUnTutorQueNoHay(string campo, bool guarda)
        {
            AlumnoController c = Controlador();
            AlumnoPersonaModel enviado = NuevoAlumno(30000002, "Lucas", "Herrera", 0);
            // The model is passed in directly, without binding, so a validation failure is
            // simulated by adding the error by hand.
            c.ModelState.AddModelError(campo, "El campo es obligatorio.");

            ActionResult resultado = c.Create(enviado);

            if (guarda)
            {
                Assert.IsType<RedirectToRouteResult>(resultado);
                // Tutor number 0 stores no tutor, so nroDocTutor is NULL.
                Assert.Equal(DBNull.Value, Valor("select nroDocTutor from Alumno where nroDocumento = 30000002"));
            }
            else
            {
                ViewResult vista = (ViewResult)resultado;
                Assert.Same(enviado, vista.Model);
                // The dropdowns are rebuilt with the posted values selected, here barrio 3.
                Assert.Equal("3", ((SelectList)vista.ViewData["barrios"]).SelectedValue.ToString());
                Assert.NotNull(vista.ViewData["grupos"]);
                Assert.NotNull(vista.ViewData["tiposAntecedentes"]);
                // Nothing was written for the rejected student.
                Assert.Equal(0L, Valor("select count(*) from Persona where nroDocumento = 30000002"));
            }
        }

        [Fact]
        public void EditMuestraLosValoresGuardadosYGuardaLosCambiosConTelefonosYTutor()
        {
            AlumnoPersonaModel nuevo = NuevoAlumno(30000001, "Martina", "Ríos", 30000011);
            // A street of its own gives the tutor a separate address, so the later edits to the
            // two addresses can be checked apart.
            nuevo.tutor.calle = "Sarmiento";
            nuevo.tutor.numero = "800";
            nuevo.tutor.codBarrio = 4;
            int id = Registrar(nuevo);
            AlumnoController c = Controlador();

            // The GET fills the form from the stored rows, including the tutor's own address and
            // phone. The barrio list selects the student's barrio 3.
            ViewResult vista = (ViewResult)c.Edit(id);
            AlumnoPersonaModel form = (AlumnoPersonaModel)vista.Model;
            Assert.Equal("430000001", form.telefonoFijo);
            Assert.Equal("Sarmiento", form.tutor.calle);
            Assert.Equal("35130000011", form.tutor.telefonoCelular.Trim());
            Assert.Equal("3", ((SelectList)vista.ViewData["barrios"]).SelectedValue.ToString());

            form.calle = "Belgrano Sur";
            form.telefonoFijo = "4339999";
            form.tutor.mail = "jorge@correo.example";
            form.tutor.numero = "810";
            form.tutor.telefonoCelular = "3519999911";
            // The new antecedent type and text add a second Antecedente row rather than rewriting
            // the first, as the count of 2 below shows.
            form.fichaMedica.idTipoAntecedente = 3;
            form.fichaMedica.antecedente = "Esguince";
            Assert.IsType<RedirectToRouteResult>(c.Edit(id, form));

            Assert.Equal("Belgrano Sur", Valor("select d.calle from Domicilio d join Persona p on p.codDomicilio = d.codDomicilio where p.nroDocumento = 30000001"));
            Assert.Equal("810", Valor("select d.numero from Domicilio d join Persona p on p.codDomicilio = d.codDomicilio where p.nroDocumento = 30000011"));
            Assert.Equal("jorge@correo.example", Valor("select mail from Persona where nroDocumento = 30000011"));
            // Phone type 1 holds the fixed line and type 2 the cell, as the values saved from
            // telefonoFijo and telefonoCelular show.
            Assert.Equal("4339999", Valor("select numero from Telefono where nroDocumento = 30000001 and idTipo = 1"));
            Assert.Equal("3519999911", Valor("select numero from Telefono where nroDocumento = 30000011 and idTipo = 2"));
            Assert.Equal(2L, Valor("select count(*) from Antecedente"));
        }

        // Sin tutor ni ficha médica: Edit lee con GetById. Tutor sin mail y con el domicilio del alumno: lo cambiado del alumno queda.
        [Theory]
        [InlineData(0)]
        [InlineData(30000012)]
        public void EditDeUnAlumnoSinTutorOConTutorEnSuDomicilioGuardaLoCambiado(int nroTutor)
        {
            int id = Registrar(NuevoAlumno(30000002, "Lucas", "Herrera", nroTutor));
            // The medical record is removed, so Edit must build the form without one.
            if (nroTutor == 0) Ejecutar("delete from FichaMedica"); // y sin ficha médica
            AlumnoController c = Controlador();

            AlumnoPersonaModel form = (AlumnoPersonaModel)((ViewResult)c.Edit(id)).Model;
            Assert.Equal("Lucas", form.nombre);
            Assert.Equal("35130000002", form.telefonoCelular);
            if (nroTutor == 0)
            {
                // Unlike Details, Edit leaves tutor null when there is none. The test supplies
                // what the posted form sends: a tutor with number 0.
                Assert.Null(form.tutor);
                form.tutor = new PersonaModel { codTipoDocumento = 1, nroDocumento = 0 };
            }
            form.numero = "77";
            form.telefonoCelular = "3518888802";
            Assert.IsType<RedirectToRouteResult>(c.Edit(id, form));

            // For tutor 30000012, who shares the student's address, saving the tutor must not
            // overwrite the student's new street number 77.
            Assert.Equal("77", Valor("select d.numero from Domicilio d join Persona p on p.codDomicilio = d.codDomicilio where p.nroDocumento = 30000002"));
            Assert.Equal("3518888802", Valor("select numero from Telefono where nroDocumento = 30000002 and idTipo = 2"));
        }

        [Fact]
        public void EditInvalidoVuelveConElFormularioYSusListas()
        {
            int id = Registrar(NuevoAlumno(30000002, "Lucas", "Herrera", 0));
            AlumnoController c = Controlador();
            AlumnoPersonaModel form = (AlumnoPersonaModel)((ViewResult)c.Edit(id)).Model;
            form.fichaMedica.obraSocial = null;
            // The error is added by hand. The posted form drops obraSocial, yet the stored value
            // must stay OSDE because nothing is saved.
            c.ModelState.AddModelError("fichaMedica.obraSocial", "El campo es obligatorio.");

            ViewResult vista = (ViewResult)c.Edit(id, form);
            Assert.Same(form, vista.Model);
            // The lists come back with the posted form's values selected: localidad 2 and blood
            // group 1.
            Assert.Equal("2", ((SelectList)vista.ViewData["localidades"]).SelectedValue.ToString());
            Assert.Equal("1", ((SelectList)vista.ViewData["grupos"]).SelectedValue.ToString());
            Assert.NotNull(vista.ViewData["tiposDoc"]);
            Assert.Equal("OSDE", Valor("select obraSocial from FichaMedica where nroDocumento = 30000002"));
        }

        [Fact]
        public void DeletePreguntaDaDeBajaQuitaLaFichaYSaleDeLaListaOMuestraErrorSiNoExiste()
        {
            int id = Registrar(NuevoAlumno(30000002, "Lucas", "Herrera", 0));
            AlumnoController c = Controlador();

            Assert.Equal(30000002, ((AlumnoPersonaModel)((ViewResult)c.Delete(id)).Model).nroDocumento);
            // The second argument selects the confirming POST overload, which returns a view with
            // no model.
            ViewResult hecho = (ViewResult)Controlador().Delete(id, "Eliminar");
            Assert.Null(hecho.Model);
            // Deletion is logical: the Alumno row stays, with idEstado 2 and a drop date. Its
            // medical record and antecedents are deleted outright.
            Assert.Equal(2L, Valor("select idEstado from Alumno where idAlumno = " + id));
            Assert.NotEqual(DBNull.Value, Valor("select fechaBaja from Alumno where idAlumno = " + id));
            Assert.Equal(0L, Valor("select count(*) from FichaMedica"));
            Assert.Equal(0L, Valor("select count(*) from Antecedente"));
            Assert.Empty((List<AlumnoPersonaModel>)((ViewResult)Controlador().Index()).Model);

            // An id with no student gives the Error view, with the message as its model.
            ViewResult error = (ViewResult)Controlador().Delete(99999);
            Assert.Equal("Error", error.ViewName);
            Assert.Equal("El código del alumno que desea eliminar no existe.", error.Model);
        }

        [Fact]
        public void LosSelectoresDeDomicilioDevuelvenLocalidadesYBarrios()
        {
            AlumnoController c = Controlador();
            var localidades = (List<LocalidadModel>)((JsonResult)c.GetLocalidadesPorProvincia(1)).Data;
            // From the seed data, provincia 1 has localidades 1 and 2, and localidad 1 has barrios
            // 1 and 2.
            Assert.Equal(new[] { 1, 2 }, localidades.Select(l => l.codLocalidad));
            var barrios = (List<BarrioModel>)((JsonResult)c.GetBarriosPorLocalidad(1)).Data;
            Assert.Equal(new[] { 1, 2 }, barrios.Select(b => b.codBarrio));
        }

        // 0: nadie; 1: alumno activo; 2: persona sin alumno o con alumno dado de baja.
        [Theory]
        [InlineData("nadie", 0, "Create")]
        [InlineData("activo", 1, "Edit")]
        [InlineData("baja", 2, "MensajeVerificacion")]
        [InlineData("persona", 2, "MensajeVerificacion")]
        public void ExistAlumnoYPersonaDecideAdondeLlevaLaVerificacion(string caso, int esperado, string accion)
        {
            if (caso == "activo" || caso == "baja")
            {
                int id = Registrar(NuevoAlumno(30000005, "Ana", "Paz", 0));
                Ejecutar("update Alumno set idEstado = " + (caso == "baja" ? 2 : 1) + " where idAlumno = " + id);
            }
            // The persona case inserts only a Persona row, with no Alumno, which still counts as
            // code 2.
            if (caso == "persona")
            {
                Ejecutar("insert into Persona (codTipoDocumento, nroDocumento, nombre, apellido, idSexo, idEstado, codDomicilio) values (1, 30000005, 'Ana', 'Paz', 1, 1, 1)");
            }
            Assert.Equal(esperado, new AlumnoService().existAlumnoYPersona(1, 30000005));

            // Verificacion maps code 0 to Create, 1 to Edit and 2 to MensajeVerificacion.
            var destino = (RedirectToRouteResult)Controlador().Verificacion(new PersonaModel { codTipoDocumento = 1, nroDocumento = 30000005 });
            Assert.Equal(accion, destino.RouteValues["action"]);
        }

        [Theory]
        [InlineData("", "lherrera")]
        [InlineData("lherrera", "lherrera1")]
        [InlineData("lherrera,lherrera1", "lherrera2")]
        public void GenerarUsuarioUsaInicialYApellidoYNumeraLosRepetidos(string existentes, string esperado)
        {
            // Each taken name is inserted into Usuario with a placeholder password.
            // RemoveEmptyEntries makes the empty case insert nothing.
            foreach (string usuario in existentes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Ejecutar("insert into Usuario (nombreUsuario, contraseña) values ('" + usuario + "', 'x')");
            }
            // Lucas and " Herrera " give lherrera: the lowercase initial plus the trimmed
            // lowercase surname. When that name is taken, a counter starting at 1 is appended, so
            // with lherrera and lherrera1 taken the result is lherrera2.
            Assert.Equal(esperado, new AlumnoService().generarUsuario("Lucas", " Herrera "));
        }
    }
}
