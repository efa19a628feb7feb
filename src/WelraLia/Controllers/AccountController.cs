/*
 * Handles sign-in, sign-out, registration and password changes. Log-on goes through the concrete
 * membershipService, usuarioService, rolService and formService fields, which Initialize rebuilds
 * on each request, and redirects by the role name that rolService returns for the chosen role id.
 * Log-off, registration and password changes use the FormsService and MembershipService properties
 * instead, which Initialize fills only when nothing was assigned to them beforehand. A redisplayed
 * form must refill its ViewData entries, such as Roles or PasswordLength, because ViewData is not
 * kept between requests.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Security;
using WelraLia.Models;

namespace WelraLia.Controllers
{
    [HandleError]
    public class AccountController : Controller {
        /// <summary>
        /// Concrete service that only the LogOn POST uses to check credentials; it is separate from
        /// the MembershipService property, which is typed as IMembershipService.
        /// </summary>
        MembershipService membershipService;
        FormService formService;
        /// <summary>
        /// Holds the one entry Initialize adds; the same list goes to formService.SignIn on every
        /// successful log-on, together with the role id the user picked.
        /// </summary>
        List<string> roles;
        RolService rolService;
        UsuarioService usuarioService;

        /// <summary>
        /// MVC calls Initialize before the action runs, so every field and property is ready when
        /// an action reads it. The two properties are assigned only when null, so an earlier
        /// assignment survives, while the private fields are rebuilt every time; base.Initialize
        /// comes last.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext) {
            if (FormsService == null) 
                FormsService = new FormsAuthenticationService();
            if (MembershipService == null)
                MembershipService = new AccountMembershipService();

            membershipService = new MembershipService();
            formService = new FormService();

            roles = new List<string>();
            roles.Add("coordinador");

            rolService = new RolService();
            usuarioService = new UsuarioService();

            base.Initialize(requestContext);
        }

        public IFormsAuthenticationService FormsService
        {
            get;
            set;
        }

        /// <summary>
        /// Supplies MinPasswordLength, CreateUser and ChangePassword for the registration and
        /// password actions.
        /// </summary>
        public IMembershipService MembershipService
        {
            get;
            set;
        }

        // **************************************
        // URL: /Account/LogOn
        // **************************************
        public ActionResult LogOn() {
            // The role dropdown starts with value 0 selected; the view reads it from
            // ViewData["Roles"].
            FillDropDownList();
            return View();
        }

        /// <summary>
        /// Rol carries the role id as text and is parsed before the validity check because both
        /// branches use it. With valid credentials the user is signed in, and a local returnUrl
        /// takes priority; when Url.IsLocalUrl is false, as for an external address, the role
        /// switch decides. Wrong credentials render ErrorSesion, and an invalid model redisplays
        /// the form with the posted role preselected.
        /// </summary>
        [HttpPost]
        public ActionResult LogOn(LogOnModel model, string returnUrl) {

            int rol = int.Parse(model.Rol);
            ActionResult view = RedirectToAction("Index", "Home");

            if (ModelState.IsValid) {
                if (membershipService.IsUserValid(model.UserName, model.Rol, model.Password)) {
                    /************SACA EL NOMBRE COMPLETO DEL USUARIO************/
                    string nom = usuarioService.GetNombre(model.UserName);
                    //crea usuario para controlar su session
                    formService.SignIn(model.UserName, nom, roles, model.Rol);
                    if (Url.IsLocalUrl(returnUrl)) {
                        return Redirect(returnUrl);
                    }

                    // The name is matched against exact, case-sensitive strings: if GetById
                    // returns "Alumno" the user lands on IndexAlumno2, and any unmatched name goes
                    // to Home/Index.
                    string rolNom = rolService.GetById(rol);
                    switch (rolNom) {
                        case "Coordinador":
                            view = RedirectToAction("IndexCoordinador", "IniciosSesion");
                            break;
                        case "Secretario":
                            view = RedirectToAction("IndexSecretario", "IniciosSesion");
                            break;
                        case "Administrador":
                            view = RedirectToAction("IndexAdmin", "IniciosSesion");
                            break;
                        case "Utilero":
                            view = RedirectToAction("IndexUtilero", "IniciosSesion");
                            break;
                        case "Profesor":
                            view = RedirectToAction("IndexProfesor", "IniciosSesion");
                            break;
                        case "Alumno":
                            view = RedirectToAction("IndexAlumno2", "IniciosSesion");
                            break;
                        default:
                            view = RedirectToAction("Index", "Home");
                            break;
                    }
                    return view;
                }
                return View("ErrorSesion");
            }
            else {
                // The Roles list must be rebuilt here because the one built on the GET request is
                // gone.
                WelraLiaDataContext db = new WelraLiaDataContext();
                IEnumerable<SelectListItem> selectListItems = new SelectList(db.Rols, "idRol", "nombre", rol);
                ViewData["Roles"] = selectListItems;
                Session["nombreUsuario"] = "Nombre Usuario";

                return View(model);
            }
        }

        /// <summary>
        /// Loads every Rols row into a SelectList with idRol as value and nombre as text,
        /// preselecting idRol (0 by default).
        /// </summary>
        public void FillDropDownList(int? idRol = 0) {
            WelraLiaDataContext db = new WelraLiaDataContext();
            IEnumerable<SelectListItem> selectListItems = new SelectList(db.Rols, "idRol", "nombre", idRol);
            ViewData["Roles"] = selectListItems;
        }

        // **************************************
        // URL: /Account/LogOff
        // **************************************

        public ActionResult LogOff() {
            FormsService.SignOut();

            return RedirectToAction("Index", "Home");
        }

        // **************************************
        // URL: /Account/Register
        // **************************************

        public ActionResult Register() {
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View();
        }

        /// <summary>
        /// On MembershipCreateStatus.Success the user is signed in with a non-persistent cookie and
        /// sent home; any other status becomes a model-level error text from
        /// AccountValidation.ErrorCodeToString, and the form is shown again with PasswordLength set
        /// anew.
        /// </summary>
        [HttpPost]
        public ActionResult Register(RegisterModel model) {
            if (ModelState.IsValid) {
                // Attempt to register the user
                MembershipCreateStatus createStatus = MembershipService.CreateUser(model.UserName, model.Password, model.Email);

                if (createStatus == MembershipCreateStatus.Success) {
                    FormsService.SignIn(model.UserName, false /* createPersistentCookie */);
                    return RedirectToAction("Index", "Home");
                }
                else {
                    ModelState.AddModelError("", AccountValidation.ErrorCodeToString(createStatus));
                }
            }

            // If we got this far, something failed, redisplay form
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View(model);
        }

        // **************************************
        // URL: /Account/ChangePassword
        // **************************************

        [Authorize]
        public ActionResult ChangePassword() {
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View();
        }

        /// <summary>
        /// The user name is taken from the authenticated identity, so only the signed-in user's
        /// password can change; a false result adds the generic error and redisplays the form.
        /// </summary>
        [Authorize]
        [HttpPost]
        public ActionResult ChangePassword(ChangePasswordModel model) {
            if (ModelState.IsValid) {
                if (MembershipService.ChangePassword(User.Identity.Name, model.OldPassword, model.NewPassword)) {
                    return RedirectToAction("ChangePasswordSuccess");
                }
                else {
                    ModelState.AddModelError("", "The current password is incorrect or the new password is invalid.");
                }
            }

            // If we got this far, something failed, redisplay form
            ViewData["PasswordLength"] = MembershipService.MinPasswordLength;
            return View(model);
        }

        // **************************************
        // URL: /Account/ChangePasswordSuccess
        // **************************************

        public ActionResult ChangePasswordSuccess() {
            return View();
        }
    }
}
