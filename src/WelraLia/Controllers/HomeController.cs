/*
 * Serves the Index action by rendering its view with no model.
 */
using System.Web.Mvc;

namespace WelraLia.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
