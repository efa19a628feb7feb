using System.Web.Mvc;

namespace WelraLia.Controllers
{
    /// <summary>
    /// Pagina de inicio de cada rol, a la que lleva el inicio de sesion.
    /// </summary>
    public class IniciosSesionController : Controller
    {
        public ActionResult IndexCoordinador()
        {
            return View();
        }

        public ActionResult IndexSecretario()
        {
            return View();
        }

        public ActionResult IndexAdmin()
        {
            return View();
        }

        public ActionResult IndexUtilero()
        {
            return View();
        }

        public ActionResult IndexProfesor()
        {
            return View();
        }

        public ActionResult IndexAlumno2()
        {
            return View();
        }
    }
}
