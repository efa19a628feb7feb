/*
 * Drives AccountController the way a browser would. Each test builds a controller with
 * Web.Preparar, binds form fields given as name=value strings with Web.Enlazar, and calls an
 * action. It then checks the returned ActionResult and what the action left in HttpContext.Current
 * (the forms-authentication cookie and the session) or in the database, read through the
 * BaseDeDatos helpers. LogOn is checked against rows of Usuario, UsuarioXRol and Persona. Register
 * and ChangePassword are checked through AccountMembershipService, which is a separate set of site
 * accounts.
 */
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using WelraLia.Controllers;
using WelraLia.Models;
using Xunit;

namespace WelraLia.Tests
{
    public class AccountTests : BaseDeDatos
    {
        /// <summary>
        /// rol is the role id as text and must match a role the user holds: 1 for the coordinador,
        /// 5 for a profesor, and 2, 3, 4 and 6 in the role test below.
        /// </summary>
        private static ActionResult IniciarSesion(string usuario, string rol, string contraseña, string returnUrl = null)
        {
            AccountController controller = Web.Preparar(new AccountController());
            LogOnModel modelo = Web.Enlazar<LogOnModel>(controller, "model", "UserName=" + usuario, "Rol=" + rol, "Password=" + contraseña);
            return controller.LogOn(modelo, returnUrl);
        }

        /// <summary>
        /// Reads the forms-authentication cookie that the action under test wrote to the response.
        /// </summary>
        private static HttpCookie CookieDeSesion()
        {
            return HttpContext.Current.Response.Cookies[FormsAuthentication.FormsCookieName];
        }

        [Fact]
        public void LogOnDelCoordinadorLlevaASuInicioConTicketYNombre()
        {
            // The coordinador account (password welralia, role 1) lands on
            // IniciosSesion/IndexCoordinador. It gets a ticket in its own name and has the full
            // name of its Persona stored in the session.
            RedirectToRouteResult resultado = Assert.IsType<RedirectToRouteResult>(IniciarSesion("coordinador", "1", "welralia"));

            Assert.Equal("IniciosSesion", resultado.RouteValues["controller"]);
            Assert.Equal("IndexCoordinador", resultado.RouteValues["action"]);
            Assert.Equal("coordinador", FormsAuthentication.Decrypt(CookieDeSesion().Value).Name);
            Assert.Equal("Laura Gómez", HttpContext.Current.Session["nombreUsuario"]);
            // returnUrl: solo una dirección de este sitio
            Assert.Equal("/Curso", ((RedirectResult)IniciarSesion("coordinador", "1", "welralia", "/Curso")).Url);
            // An absolute address on another host is dropped, and the role's home page is used
            // instead.
            Assert.Equal("IndexCoordinador", ((RedirectToRouteResult)IniciarSesion("coordinador", "1", "welralia", "http://otro.example/")).RouteValues["action"]);
        }

        /// <summary>
        /// A wrong password, a role the user does not hold (5) and an unknown user all end on the
        /// ErrorSesion view.
        /// </summary>
        [Theory]
        [InlineData("coordinador", "1", "otra")]
        [InlineData("coordinador", "5", "welralia")]
        [InlineData("nadie", "1", "welralia")]
        public void LogOnConContraseñaRolOUsuarioQueNoCorrespondenMuestraErrorSesion(string usuario, string rol, string contraseña)
        {
            ViewResult resultado = Assert.IsType<ViewResult>(IniciarSesion(usuario, rol, contraseña));

            Assert.Equal("ErrorSesion", resultado.ViewName);
            // AllKeys is checked rather than CookieDeSesion, because indexing Response.Cookies by
            // a missing name adds an empty cookie with that name.
            Assert.DoesNotContain(FormsAuthentication.FormsCookieName, HttpContext.Current.Response.Cookies.AllKeys);
        }

        [Fact]
        public void LogOnSinUsuarioVuelveAlFormularioConLosRoles()
        {
            // An empty user name fails model validation before any credentials are checked. The
            // default view (empty ViewName) comes back with the six-entry role list rebuilt for
            // the dropdown.
            ViewResult resultado = Assert.IsType<ViewResult>(IniciarSesion("", "1", "welralia"));

            Assert.Equal("", resultado.ViewName);
            Assert.False(resultado.ViewData.ModelState.IsValid);
            Assert.Equal(6, ((SelectList)resultado.ViewData["Roles"]).Count());
            // A role id with no row gives null from RolService.GetById.
            Assert.Null(new RolService().GetById(99));
        }

        [Theory]
        [InlineData(3, "IndexSecretario")]
        [InlineData(4, "IndexAdmin")]
        [InlineData(6, "IndexUtilero")]
        [InlineData(2, "IndexAlumno2")]
        public void CadaRolLlevaASuPaginaDeInicio(int rol, string accion)
        {
            // For rol 3 this inserts user persona3 with the hash of clave, links it to role 3 and
            // gives it a Persona with document 29000003. LogOn then finds a user, a matching role
            // and a person.
            Ejecutar("insert into Usuario values ('persona" + rol + "', '" + MembershipService.HashContraseña("clave") + "'); insert into UsuarioXRol values ('persona" + rol + "', " + rol + ");"
                + "insert into Persona (codTipoDocumento, nroDocumento, nombre, apellido, nombreUsuario, idEstado) values (1, 2900000" + rol + ", 'Ana', 'Rol', 'persona" + rol + "', 1);");

            RedirectToRouteResult resultado = Assert.IsType<RedirectToRouteResult>(IniciarSesion("persona" + rol, rol.ToString(), "clave"));

            Assert.Equal(accion, resultado.RouteValues["action"]);
        }

        [Fact]
        public void UnProfesorCreadoIniciaSesionConSuContraseñaInicialYNoConSuDocumento()
        {
            // Create returns the generated initial password in clear. The user name mfux follows
            // from the first initial plus the surname.
            string contraseña = new ProfesorService().Create(ProfesorTests.NuevoProfesor(27111222, "Maria", "Fux"));

            // The document number, 27111222, is not accepted as a password.
            Assert.Equal("ErrorSesion", ((ViewResult)IniciarSesion("mfux", "5", "27111222")).ViewName);
            // After trimming, the stored value differs from the clear password.
            Assert.NotEqual(contraseña, Valor("select trim(contraseña) from Usuario where nombreUsuario = 'mfux'"));
            RedirectToRouteResult resultado = Assert.IsType<RedirectToRouteResult>(IniciarSesion("mfux", "5", contraseña));

            Assert.Equal("IndexProfesor", resultado.RouteValues["action"]);
        }

        [Fact]
        public void ElTicketLlevaLosRolesAUserIsInRole()
        {
            IniciarSesion("coordinador", "1", "welralia");
            HttpCookie cookie = CookieDeSesion();
            HttpContext pedido = HttpContext.Current;
            pedido.Request.Cookies.Add(cookie);
            // The principal built here carries no roles. The IsInRole("coordinador") check below
            // can only pass if the handler replaces User with a principal that has roles.
            pedido.User = new System.Security.Principal.GenericPrincipal(new FormsIdentity(FormsAuthentication.Decrypt(cookie.Value)), null);
            MvcApplication aplicacion = new MvcApplication();
            // The handler is private and runs outside the ASP.NET pipeline. The application is
            // handed this request by writing HttpApplication's non-public field named context
            // through reflection, and the handler is then invoked directly.
            typeof(HttpApplication).GetField("context", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(aplicacion, pedido);

            typeof(MvcApplication).GetMethod("Application_PostAuthenticateRequest", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(aplicacion, new object[] { aplicacion, System.EventArgs.Empty });

            Assert.Equal("coordinador", pedido.User.Identity.Name);
            Assert.True(pedido.User.IsInRole("coordinador"));
            Assert.False(pedido.User.IsInRole("profesor"));
        }

        [Fact]
        public void LogOffCierraLaSesionYVuelveAlInicio()
        {
            AccountController controller = Web.Preparar(new AccountController(), "coordinador");

            RedirectToRouteResult resultado = Assert.IsType<RedirectToRouteResult>(controller.LogOff());

            Assert.Equal("Home", resultado.RouteValues["controller"]);
            // An empty cookie value means the ticket was cleared, as FormsAuthentication.SignOut
            // does by sending an expired empty cookie.
            Assert.Equal("", CookieDeSesion().Value);
        }

        [Fact]
        public void RegisterYChangePasswordDeUnaCuentaDelSitio()
        {
            // A fresh controller is prepared for each step so the model errors of one request do
            // not carry into the next.
            AccountController controller = Web.Preparar(new AccountController());
            RegisterModel corta = Web.Enlazar<RegisterModel>(controller, "model", "UserName=lucia", "Email=lucia@example.com", "Password=abc", "ConfirmPassword=abc");
            // abc is shorter than the minimum password length, so the error is recorded under the
            // Password key.
            Assert.IsType<ViewResult>(controller.Register(corta));
            Assert.True(controller.ModelState.ContainsKey("Password"));

            controller = Web.Preparar(new AccountController());
            RegisterModel distinta = Web.Enlazar<RegisterModel>(controller, "model", "UserName=lucia", "Email=lucia@example.com", "Password=bailar123", "ConfirmPassword=bailar124");
            Assert.IsType<ViewResult>(controller.Register(distinta));
            // A mismatched confirmation gives a model-level error under the empty key rather than
            // under a field.
            Assert.Contains("do not match", controller.ModelState[""].Errors[0].ErrorMessage);

            controller = Web.Preparar(new AccountController());
            RegisterModel buena = Web.Enlazar<RegisterModel>(controller, "model", "UserName=lucia", "Email=lucia@example.com", "Password=bailar123", "ConfirmPassword=bailar123");
            Assert.Equal("Home", ((RedirectToRouteResult)controller.Register(buena)).RouteValues["controller"]);
            Assert.Equal("lucia", FormsAuthentication.Decrypt(CookieDeSesion().Value).Name);

            controller = Web.Preparar(new AccountController(), "lucia");
            // A wrong old password makes the change fail, and the form comes back with a model
            // error.
            ChangePasswordModel mala = Web.Enlazar<ChangePasswordModel>(controller, "model", "OldPassword=otra1234", "NewPassword=tango2026", "ConfirmPassword=tango2026");
            Assert.IsType<ViewResult>(controller.ChangePassword(mala));
            Assert.False(controller.ModelState.IsValid);

            controller = Web.Preparar(new AccountController(), "lucia");
            ChangePasswordModel buenaClave = Web.Enlazar<ChangePasswordModel>(controller, "model", "OldPassword=bailar123", "NewPassword=tango2026", "ConfirmPassword=tango2026");
            Assert.Equal("ChangePasswordSuccess", ((RedirectToRouteResult)controller.ChangePassword(buenaClave)).RouteValues["action"]);
            // The new password now validates against the site account store.
            Assert.True(new AccountMembershipService().ValidateUser("lucia", "tango2026"));
        }
    }
}
