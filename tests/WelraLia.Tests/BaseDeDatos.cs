using System;
using System.IO;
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
