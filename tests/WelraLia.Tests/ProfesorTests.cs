using System;
using System.Linq;
using WelraLia.Models;
using Xunit;

namespace WelraLia.Tests
{
    public class ProfesorTests : BaseDeDatos
    {
        public static ProfesorPersona NuevoProfesor(int nroDocumento, string nombre, string apellido)
        {
            return new ProfesorPersona
            {
                codTipoDocumento = 1, nroDocumento = nroDocumento, nombre = nombre, apellido = apellido,
                idSexo = 2, fechaNacimiento = new DateTime(1980, 5, 2), calle = "Colón", numero = "1200",
                codBarrio = 2, codLocalidad = 1, codProvincia = 1, mail = nombre.ToLower() + "@escuela.example",
                telefonoFijo = "4221100", telefonoCelular = "3515550000"
            };
        }

        [Fact]
        public void CreateGuardaProfesorPersonaUsuarioYTelefonosQueGetByDNILee()
        {
            ProfesorService service = new ProfesorService();
            service.Create(NuevoProfesor(28333444, "Julio", "Bocca"));

            ProfesorPersona leido = new ProfesorService().GetByDNI(1, 28333444);
            Assert.True(leido.idProfesor > 0);
            Assert.Equal("Julio", leido.nombre.Trim());
            Assert.Equal("Colón", leido.calle.Trim());
            Assert.Equal("General Paz", leido.barrio.Trim());
            Assert.Equal(5000, leido.codigoPostal);
            Assert.Equal("28333444", Valor("select contraseña from Usuario where nombreUsuario = 'jbocca'"));
            Assert.Equal(5L, Valor("select idRol from UsuarioXRol where nombreUsuario = 'jbocca'"));
            Assert.Equal(2L, Valor("select count(*) from Telefono where nroDocumento = 28333444"));
        }
    }
}
