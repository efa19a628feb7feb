/*
 * Runs before application start, through the assembly-level WebActivator attribute that names
 * Start, and registers the DataAnnotationsExtensions client validation extensions.
 */
using System.Web;
using DataAnnotationsExtensions.ClientValidation;
using WebActivator;

[assembly: WebActivator.PreApplicationStartMethod(typeof(WelraLia.App_Start.RegisterClientValidationExtensions), "Start")]

namespace WelraLia.App_Start {
    public static class RegisterClientValidationExtensions {
        public static void Start() {
            DataAnnotationsModelValidatorProviderExtensions.RegisterValidationExtensions();
        }
    }
}
