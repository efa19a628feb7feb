using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelraLia.Tests
{
    /// <summary>
    /// Each test gets a fresh database built from the program's own schema and seed SQL, in a folder
    /// that the connection string's |DataDirectory| points at.
    /// </summary>
    public abstract class BaseDeDatos : IDisposable
    {
        protected readonly string Carpeta;

        // Outside ASP.NET, System.Web reads its sections from the machine's web.config only, and takes
        // ConfigurationManager over the first time it is used. It is started once here, then
        // ConfigurationManager goes back to the tests' App.config (connection string, provider
        // factories, mail settings) and Membership gets App.config's providers, as its own start reads
        // them from Web.config. The application's path lets forms authentication read its defaults.
        static BaseDeDatos()
        {
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            MembershipSection seccion = (MembershipSection)ConfigurationManager.GetSection("system.web/membership");
            MembershipProviderCollection proveedores = new MembershipProviderCollection();
            ProvidersHelper.InstantiateProviders(seccion.Providers, proveedores, typeof(MembershipProvider));
            FieldInfo sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object propio = sistema.GetValue(null);
            Membership.Provider.GetType();
            sistema.SetValue(null, propio);
            typeof(Membership).GetField("providers", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, proveedores);
            typeof(Membership).GetField("provider", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, proveedores[seccion.DefaultProvider]);
        }

        protected BaseDeDatos()
        {
            Carpeta = Path.Combine(Path.GetTempPath(), "welralia-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Carpeta);
            AppDomain.CurrentDomain.SetData("DataDirectory", Carpeta);
            string appData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
            Ejecutar(File.ReadAllText(Path.Combine(appData, "schema.sql")));
            Ejecutar(File.ReadAllText(Path.Combine(appData, "seed.sql")));
        }

        /// <summary>Runs SQL of the test's own (rows no screen makes) straight on the database.</summary>
        protected void Ejecutar(string sql)
        {
            using (SqliteConnection conexion = new SqliteConnection("Data Source=" + Path.Combine(Carpeta, "WelraLia.db")))
            {
                conexion.Open();
                using (SqliteCommand comando = new SqliteCommand(sql, conexion))
                {
                    comando.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Reads one value straight from the database.</summary>
        protected object Valor(string sql)
        {
            using (SqliteConnection conexion = new SqliteConnection("Data Source=" + Path.Combine(Carpeta, "WelraLia.db")))
            {
                conexion.Open();
                using (SqliteCommand comando = new SqliteCommand(sql, conexion))
                {
                    return comando.ExecuteScalar();
                }
            }
        }

        public void Dispose()
        {
            Directory.Delete(Carpeta, true);
        }
    }
}
