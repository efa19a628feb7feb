using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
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
            HttpContext contexto = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(contexto, new HttpSessionStateContainer("prueba", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            if (usuario != null)
            {
                contexto.User = new GenericPrincipal(new GenericIdentity(usuario), roles);
            }
            HttpContext.Current = contexto;
            return Preparar(controller, new HttpContextWrapper(contexto));
        }

        public static T Preparar<T>(T controller, HttpContextBase contexto) where T : Controller
        {
            RequestContext pedido = new RequestContext(contexto, new RouteData());
            typeof(Controller).GetMethod("Initialize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controller, new object[] { pedido });
            return controller;
        }

        /// <summary>
        /// Binds a posted form ("campo=valor" pairs) to T with MVC's model binder, which validates it
        /// into the controller's ModelState as it does for an action's parameter.
        /// </summary>
        public static T Enlazar<T>(Controller controller, params string[] campos)
        {
            NameValueCollection formulario = new NameValueCollection();
            foreach (string campo in campos)
            {
                int igual = campo.IndexOf('=');
                formulario.Add(campo.Substring(0, igual), campo.Substring(igual + 1));
            }
            ModelBindingContext enlace = new ModelBindingContext
            {
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(T)),
                ModelState = controller.ViewData.ModelState,
                ValueProvider = new NameValueCollectionValueProvider(formulario, CultureInfo.InvariantCulture)
            };
            return (T)ModelBinders.Binders.GetBinder(typeof(T)).BindModel(controller.ControllerContext, enlace);
        }
    }
}
