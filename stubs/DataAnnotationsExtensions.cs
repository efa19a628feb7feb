// Stand-in for the DataAnnotationsExtensions.MVC3 package, which NuGet does not serve here. The real
// RegisterValidationExtensions registers client-side validation adapters for that package's own
// attributes (Email, Integer, Min, ...); WelraLia uses none of them, so there is nothing to register.
namespace DataAnnotationsExtensions.ClientValidation
{
    public static class DataAnnotationsModelValidatorProviderExtensions
    {
        public static void RegisterValidationExtensions()
        {
        }
    }
}
