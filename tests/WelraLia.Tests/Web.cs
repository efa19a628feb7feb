/*
 * Builds ASP.NET request contexts for controller tests: a real HttpContext with an in-process
 * session and an optional principal, set as HttpContext.Current and then handed to the
 * controller's protected Initialize through reflection. Enlazar turns "campo=valor" strings into a
 * form value provider and runs the registered model binder against the controller's ModelState, so
 * the controller must be prepared first. PrepararConArchivos builds the plain context, then wraps
 * HttpContext.Current so Request.Files holds in-memory uploads and Server.MapPath resolves under a
 * test folder.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.SessionState;

namespace WelraLia.Tests
{
    /// <summary>
    /// One request as ASP.NET makes it: a real HttpContext with request, response and session,
    /// HttpContext.Current set to it, and the controller initialized on it as MVC does.
    /// </summary>
    public static class Web
    {
        public static T Preparar<T>(T controller, string usuario = null, params string[] roles) where T : Controller
        {
            // The response writes into a StringWriter, so output stays in memory.
            HttpContext contexto = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
            // Session id "prueba", 20-minute timeout, marked new, cookie mode, in-process and
            // writable, so controller code can read and write Session.
            SessionStateUtility.AddHttpSessionStateToContext(contexto, new HttpSessionStateContainer("prueba", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // With no user, User is not set; with a user and no roles, IsInRole is false for every
            // role.
            if (usuario != null)
            {
                contexto.User = new GenericPrincipal(new GenericIdentity(usuario), roles);
            }
            // Code that reads HttpContext.Current sees this same request, and PrepararConArchivos
            // depends on it being set here.
            HttpContext.Current = contexto;
            return Preparar(controller, new HttpContextWrapper(contexto));
        }

        public static T Preparar<T>(T controller, HttpContextBase contexto) where T : Controller
        {
            // Empty RouteData, so actions see no route values.
            RequestContext pedido = new RequestContext(contexto, new RouteData());
            // Initialize is protected; calling it builds ControllerContext from the request
            // context as MVC does before running an action.
            typeof(Controller).GetMethod("Initialize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controller, new object[] { pedido });
            return controller;
        }

        /// <summary>
        /// Binds a posted form ("campo=valor" pairs) to the action parameter named parametro with MVC's
        /// model binder, which validates it into the controller's ModelState as for a real request.
        /// </summary>
        public static T Enlazar<T>(Controller controller, string parametro, params string[] campos)
        {
            NameValueCollection formulario = new NameValueCollection();
            foreach (string campo in campos)
            {
                // Each field needs an '=', and the split is at the first one: "nota=a=b" gives key
                // "nota", value "a=b". Repeated keys collect several values.
                int igual = campo.IndexOf('=');
                formulario.Add(campo.Substring(0, igual), campo.Substring(igual + 1));
            }
            // FallbackToEmptyPrefix lets unprefixed fields like "Nombre" bind as well as
            // "parametro.Nombre". InvariantCulture makes "1.5" parse the same on any machine.
            ModelBindingContext enlace = new ModelBindingContext
            {
                ModelName = parametro,
                FallbackToEmptyPrefix = true,
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(T)),
                ModelState = controller.ViewData.ModelState,
                ValueProvider = new NameValueCollectionValueProvider(formulario, CultureInfo.InvariantCulture)
            };
            return (T)ModelBinders.Binders.GetBinder(typeof(T)).BindModel(controller.ControllerContext, enlace);
        }

        /// <summary>
        /// A request as the first Preparar makes it that also carries uploaded files ("nombre=contenido"),
        /// with Server.MapPath under the test's folder.
        /// </summary>
        public static T PrepararConArchivos<T>(T controller, string carpeta, params string[] archivos) where T : Controller
        {
            // Order matters: this call creates the real context and sets HttpContext.Current,
            // which the second call then wraps and re-initializes the controller with.
            Preparar(controller);
            return Preparar(controller, new ContextoConArchivos(HttpContext.Current, carpeta, archivos));
        }

        private class ContextoConArchivos : HttpContextWrapper
        {
            private readonly HttpRequestBase pedido;
            private readonly HttpServerUtilityBase servidor;
            public ContextoConArchivos(HttpContext contexto, string carpeta, string[] archivos) : base(contexto)
            {
                // Each entry splits at its first '=' into file name and text content.
                pedido = new PedidoConArchivos(contexto.Request, new Archivos(archivos.Select(a => new Subido(a.Substring(0, a.IndexOf('=')), a.Substring(a.IndexOf('=') + 1))).ToArray()));
                servidor = new Servidor(carpeta);
            }
            public override HttpRequestBase Request { get { return pedido; } }
            public override HttpServerUtilityBase Server { get { return servidor; } }
        }

        private class PedidoConArchivos : HttpRequestWrapper
        {
            private readonly HttpFileCollectionBase archivos;
            public PedidoConArchivos(HttpRequest pedido, HttpFileCollectionBase archivos) : base(pedido) { this.archivos = archivos; }
            public override HttpFileCollectionBase Files { get { return archivos; } }
        }

        private class Archivos : HttpFileCollectionBase
        {
            private readonly Subido[] archivos;
            public Archivos(Subido[] archivos) { this.archivos = archivos; }
            public override int Count { get { return archivos.Length; } }
            /// <summary>
            /// Keys are "archivo0", "archivo1" and so on, one per upload in order.
            /// </summary>
            public override IEnumerator GetEnumerator() { return archivos.Select((a, i) => "archivo" + i).GetEnumerator(); }
            /// <summary>
            /// The indexer strips the 7-character "archivo" prefix and parses the rest: "archivo2"
            /// gives the third file.
            /// </summary>
            public override HttpPostedFileBase this[string name] { get { return archivos[int.Parse(name.Substring(7))]; } }
        }

        private class Subido : HttpPostedFileBase
        {
            private readonly string nombre;
            private readonly string contenido;
            public Subido(string nombre, string contenido) { this.nombre = nombre; this.contenido = contenido; }
            public override string FileName { get { return nombre; } }
            /// <summary>
            /// Saves the content as text to the given path.
            /// </summary>
            public override void SaveAs(string filename) { File.WriteAllText(filename, contenido); }
        }

        private class Servidor : HttpServerUtilityBase
        {
            private readonly string carpeta;
            public Servidor(string carpeta) { this.carpeta = carpeta; }
            public override string MapPath(string path)
            {
                // Drops the first two characters, expecting "~/": "~/fotos/a.txt" maps to carpeta
                // combined with "fotos/a.txt".
                string ruta = Path.Combine(carpeta, path.Substring(2));
                // Creates the parent folder so a following SaveAs to this path can succeed.
                Directory.CreateDirectory(Path.GetDirectoryName(ruta));
                return ruta;
            }
        }
    }
}
