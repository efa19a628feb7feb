// Stand-in for the WebActivator package, which NuGet does not serve here: the attribute that names a
// method to run when the web application starts, and the activation that runs each such method once.
// ASP.NET itself calls ActivationManager.Run at start, through System.Web's own attribute below.
using System;
using System.Reflection;
using System.Web.Compilation;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivator.ActivationManager), "Run")]

namespace WebActivator
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : Attribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }

        public Type Type { get; private set; }

        public string MethodName { get; private set; }

        public void InvokeMethod()
        {
            Type.GetMethod(MethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }
    }

    public static class ActivationManager
    {
        private static bool hasRun;

        // Runs the start method of every WebActivator attribute in the application's assemblies.
        public static void Run()
        {
            if (hasRun)
            {
                return;
            }
            hasRun = true;
            foreach (Assembly assembly in BuildManager.GetReferencedAssemblies())
            {
                foreach (PreApplicationStartMethodAttribute attribute in assembly.GetCustomAttributes(typeof(PreApplicationStartMethodAttribute), false))
                {
                    attribute.InvokeMethod();
                }
            }
        }
    }
}
