/*
 * Tests the dance-group services: DetalleGrupoBaileService, HorarioGrupoService and
 * DetalleInscripcionGrupoService. A GrupoBaile has one DetalleGrupoBaile row per year, addressed
 * by group id and year. Schedules, student links and inscription details all hang off that pair.
 * The tests seed with Ejecutar, act through the services, then check with Valor or with reads
 * through new service instances. States are 1 active, 2 deleted and 3 suspended.
 */
using System;
using System.Linq;
using WelraLia.Models;
using Xunit;

namespace WelraLia.Tests
{
    public class GrupoBaileTests : BaseDeDatos
    {
        /// <summary>
        /// The real current year is used because several queries only look at this year's rows, so
        /// seeded rows must carry it.
        /// </summary>
        private static readonly int Año = DateTime.Now.Year;

        // Teacher 1 and group 1 "Murga" with this year's row (state given) and two schedules.
        private void GrupoConAñoYHorarios(int estado)
        {
            // The given state is applied to the year row and to both of its schedules, which get
            // ids 1 and 2.
            Ejecutar("INSERT INTO Persona (codTipoDocumento, nroDocumento, nombre, apellido, idEstado) VALUES (1, 32000001, 'Rubén', 'Rada', 1);"
                + "INSERT INTO Profesor (idProfesor, codTipoDocumento, nroDocumento, idEstado) VALUES (1, 1, 32000001, 1);"
                + "INSERT INTO GrupoBaile (idGrupoBaile, nombre, descripcion, idEstado) VALUES (1, 'Murga', 'Murga uruguaya', 1);"
                + "INSERT INTO DetalleGrupoBaile (idGrupoBaile, año, cupo, idProfesor, fechaInicio, idEstado) VALUES (1, " + Año + ", 25, 1, '" + Año + "-03-01', " + estado + ");"
                + "INSERT INTO HorarioGrupo (idGrupoBaile, año, diaCursado, horaInicio, horaFin, idEstado) VALUES (1, " + Año + ", 'Lunes', '20:00', '22:00', " + estado + "), (1, " + Año + ", 'Jueves', '20:00', '22:00', " + estado + ");");
        }

        /// <summary>
        /// Renders each schedule as "id:day:start:state", joined by spaces and in id order. The day
        /// is trimmed so padded stored values still compare equal.
        /// </summary>
        private string Horarios()
        {
            return (string)Valor("SELECT group_concat(idHorarioGrupo || ':' || trim(diaCursado) || ':' || horaInicio || ':' || idEstado, ' ') FROM (SELECT * FROM HorarioGrupo ORDER BY idHorarioGrupo)");
        }

        [Fact]
        public void CreateGrupoYCreateGuardanElGrupoYSuAñoActivos()
        {
            // Only a Profesor row is seeded here; Create refers to professor 1.
            Ejecutar("INSERT INTO Profesor (idProfesor, codTipoDocumento, nroDocumento, idEstado) VALUES (1, 1, 32000001, 1)");
            DetalleGrupoBaileService service = new DetalleGrupoBaileService();
            // CreateGrupo returns the saved group carrying its new id. With no groups seeded, that
            // id is 1.
            GrupoBaile grupo = service.CreateGrupo("Murga", "Murga uruguaya");
            // The year row is created from the group id, year, cupo, professor and start date, and
            // must come back active.
            service.Create(grupo.idGrupoBaile, Año, 25, 1, new DateTime(Año, 3, 1));

            Assert.Equal(1, grupo.idGrupoBaile);
            Assert.Equal(1L, Valor("SELECT idEstado FROM GrupoBaile WHERE nombre = 'Murga'"));
            DetalleGrupoBaile leido = new DetalleGrupoBaileService().GetById(1, Año);
            Assert.Equal(25, leido.cupo);
            Assert.Equal(1, leido.idProfesor);
            Assert.Equal(new DateTime(Año, 3, 1), leido.fechaInicio);
            Assert.Equal(1, leido.idEstado);
        }

        // Duplicate check before CreateGrupo: the whole name (any case) among groups not deleted.
        [Theory]
        [InlineData("murga joven", 2)]
        [InlineData("Murga", 1)]
        [InlineData("Tango", null)]
        [InlineData("Tango Nuevo", 4)]
        [InlineData("Tango Viejo", null)]
        public void GetIdenticalGrupoEncuentraSoloElMismoNombreNoEliminado(string nombre, int? grupo)
        {
            // Group 2 is suspended and group 3 is deleted. So "murga joven" finds group 2
            // regardless of case, while "Tango" is only a prefix and "Tango Viejo" is deleted, and
            // both give null.
            Ejecutar("INSERT INTO GrupoBaile (idGrupoBaile, nombre, descripcion, idEstado) VALUES (1, 'Murga', 'a', 1), (2, 'Murga Joven', 'b', 3), (3, 'Tango Viejo', 'c', 2), (4, 'Tango Nuevo', 'd', 1)");

            GrupoBaile encontrado = new DetalleGrupoBaileService().GetIdenticalGrupo(nombre);

            Assert.Equal(grupo, encontrado == null ? (int?)null : encontrado.idGrupoBaile);
        }

        [Fact]
        public void EditRenombraYSuspendeElAñoYDeleteLoDaDeBaja()
        {
            GrupoConAñoYHorarios(1);
            // Edit renames the parent GrupoBaile and rewrites this year's cupo and start date. The
            // suspend flag set to true moves the year to state 3.
            new DetalleGrupoBaileService().Edit("Murga La Cumparsita", 30, 1, new DateTime(Año, 4, 1), true, 1, Año);

            Assert.Equal("Murga La Cumparsita", Valor("SELECT nombre FROM GrupoBaile WHERE idGrupoBaile = 1"));
            DetalleGrupoBaile leido = new DetalleGrupoBaileService().GetById(1, Año);
            Assert.Equal(30, leido.cupo);
            Assert.Equal(new DateTime(Año, 4, 1), leido.fechaInicio);
            Assert.Equal(3, leido.idEstado);

            // Delete needs only the group id and year; it sets state 2, after which GetById
            // returns null for that year.
            new DetalleGrupoBaileService().Delete(new DetalleGrupoBaile { idGrupoBaile = 1, año = Año });
            Assert.Equal(2L, Valor("SELECT idEstado FROM DetalleGrupoBaile WHERE idGrupoBaile = 1"));
            Assert.Null(new DetalleGrupoBaileService().GetById(1, Año));
        }

        // Years: group 1 active, 2 suspended, 3 deleted (this year), group 1 last year active; the
        // name search only looks at this year.
        [Theory]
        [InlineData(null, "1,2", "1/0,1/1,2/0")]
        [InlineData(1, "1", "1/0,1/1")]
        [InlineData(3, "2", "2/0")]
        public void GetByNameYGetDetalleGrupoByStatusFiltranPorEstado(int? estado, string porNombre, string porEstado)
        {
            // Group 1 also has last year's row, active. In the status list it appears as "1/1",
            // since each entry is group/(current year minus row year).
            Ejecutar("INSERT INTO GrupoBaile (idGrupoBaile, nombre, idEstado) VALUES (1, 'Murga', 1), (2, 'Murga Joven', 1), (3, 'Murga Vieja', 1);"
                + "INSERT INTO DetalleGrupoBaile (idGrupoBaile, año, cupo, idEstado) VALUES (1, " + Año + ", 10, 1), (2, " + Año + ", 10, 3), (3, " + Año + ", 10, 2), (1, " + (Año - 1) + ", 10, 1)");
            DetalleGrupoBaileService service = new DetalleGrupoBaileService();

            // "urga" matches all three names, but group 3's only year is deleted, and group 1's
            // older row does not add a second match because the search looks only at this year.
            Assert.Equal(porNombre, string.Join(",", service.GetByName("urga", estado).Select(x => x.idGrupoBaile).OrderBy(x => x)));
            Assert.Equal(porEstado, string.Join(",", service.GetDetalleGrupoByStatus(estado).Select(x => x.idGrupoBaile + "/" + (Año - x.año)).OrderBy(x => x)));
            if (estado == null)
            {
                // All three GrupoBaile rows are active themselves, even though group 3's year is
                // deleted, so the plain group list holds three.
                Assert.Equal(3, service.GetGruposBaile().Count);
            }
        }

        [Fact]
        public void HorarioGrupoServiceCreaEditaYBorraHorarios()
        {
            GrupoConAñoYHorarios(1);
            HorarioGrupoService service = new HorarioGrupoService();
            // Days are passed as number strings and stored as names: "7" becomes "Sábado" and "3"
            // becomes "Martes", as the Horarios check shows.
            service.Create(new HorarioGrupo { idGrupoBaile = 1, año = Año, diaCursado = "7", horaInicio = "10:00", horaFin = "12:00" });
            service.Edit(new HorarioGrupo { idHorarioGrupo = 1, idGrupoBaile = 1, año = Año, diaCursado = "3", horaInicio = "19:00", horaFin = "21:00" });
            // Delete needs only idHorarioGrupo and leaves the row with state 2, not removing it.
            service.Delete(new HorarioGrupo { idHorarioGrupo = 2 });

            Assert.Equal("1:Martes:19:00:1 2:Jueves:20:00:2 3:Sábado:10:00:1", Horarios());
            // Both readers leave out the deleted schedule 2.
            Assert.Equal(new[] { 1, 3 }, new DetalleGrupoBaileService().GetHorarios(1, Año).Select(x => x.idHorarioGrupo));
            Assert.Equal(2, new HorarioGrupoService().GetHorariosGrupo().Count);
        }

        [Fact]
        public void SuspenderElAñoYSusHorariosYLuegoReactivarlos()
        {
            GrupoConAñoYHorarios(1);
            DetalleGrupoBaileService service = new DetalleGrupoBaileService();
            // Suspension mirrors a caller: the year goes through Edit, then each schedule
            // GetHorarios returns is suspended.
            service.Edit("Murga", 25, 1, new DateTime(Año, 3, 1), true, 1, Año);
            foreach (HorarioGrupo horario in service.GetHorarios(1, Año))
            {
                service.SuspenderHorarios(horario);
            }
            Assert.Equal(3L, Valor("SELECT idEstado FROM DetalleGrupoBaile WHERE idGrupoBaile = 1"));
            Assert.Equal("1:Lunes:20:00:3 2:Jueves:20:00:3", Horarios());

            // A separate instance performs the reactivation. GetHorarios still returns the
            // suspended schedules, so ActivarHorarios can bring each back to 1.
            DetalleGrupoBaileService otro = new DetalleGrupoBaileService();
            otro.ModificaEstadoDetalle(1, Año);
            foreach (HorarioGrupo horario in otro.GetHorarios(1, Año))
            {
                otro.ActivarHorarios(horario);
            }
            Assert.Equal(1L, Valor("SELECT idEstado FROM DetalleGrupoBaile WHERE idGrupoBaile = 1"));
            Assert.Equal("1:Lunes:20:00:1 2:Jueves:20:00:1", Horarios());
        }

        [Fact]
        public void ModificaEstadoHorarioReactivaLosHorariosDelAñoSalvoLosEliminados()
        {
            GrupoConAñoYHorarios(3);
            // A deleted Saturday schedule is added next to the two suspended ones.
            Ejecutar("INSERT INTO HorarioGrupo (idGrupoBaile, año, diaCursado, horaInicio, horaFin, idEstado) VALUES (1, " + Año + ", 'Sábado', '10:00', '12:00', 2)");

            // ModificaEstadoHorario sets this year's suspended schedules back to 1 but leaves the
            // deleted one at 2.
            new HorarioGrupoService().ModificaEstadoHorario(1, Año);

            Assert.Equal("1:Lunes:20:00:1 2:Jueves:20:00:1 3:Sábado:10:00:2", Horarios());
        }

        [Fact]
        public void AlumnosDelAñoYFilaDeInscripcionDelGrupo()
        {
            GrupoConAñoYHorarios(1);
            // Student 1 is also linked to last year's group row, and that row must not show up in
            // this year's list.
            Ejecutar("INSERT INTO Alumno (idAlumno, codTipoDocumento, nroDocumento, idEstado) VALUES (1, 1, 32000002, 1), (2, 1, 32000003, 1);"
                + "INSERT INTO AlumnoXGrupo (idGrupoBaile, año, idAlumno) VALUES (1, " + Año + ", 1), (1, " + Año + ", 2), (1, " + (Año - 1) + ", 1)");

            Assert.Equal(new[] { 1, 2 }, new DetalleGrupoBaileService().GetAlumnosXGrupo(1, Año).Select(x => x.idAlumno).OrderBy(x => x));

            DetalleInscripcionGrupoService service = new DetalleInscripcionGrupoService();
            // The object GetById(1) returns goes straight into Create, and the stored detail must
            // carry group 1 and the current year.
            service.Create(service.GetById(1));
            Assert.Equal("1:" + Año, Valor("SELECT idGrupoBaile || ':' || año FROM DetalleInscripcionGrupo"));
        }
    }
}
