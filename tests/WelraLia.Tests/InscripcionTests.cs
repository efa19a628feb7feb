/*
 * Tests InscripcionService along the enrolment path: pay the year's matrícula, open an inscription
 * for a student, add course and group details, and link the student to each course and group. The
 * step outputs chain together, with the payment number feeding CreateInscripcion and the
 * inscription number feeding the detail calls. The constructor seeds shared data for every test,
 * since xUnit builds a new instance per test. That data covers two matrículas, three courses with
 * course 2 suspended, and two groups whose current year is active for group 1 and suspended for
 * group 2.
 */
using System;
using System.Linq;
using WelraLia.Models;
using Xunit;

namespace WelraLia.Tests
{
    public class InscripcionTests : BaseDeDatos
    {
        /// <summary>
        /// Matrículas, courses and group years are seeded for the current year, which the service
        /// treats as this year.
        /// </summary>
        private static readonly int Año = DateTime.Now.Year;

        // Students 1 and 2, this year's and last year's matrícula, courses 1 (active), 2 (suspended)
        // and 3 (active), group 1 with this year active and group 2 with this year suspended.
        public InscripcionTests()
        {
            Ejecutar("INSERT INTO Persona (codTipoDocumento, nroDocumento, nombre, apellido, idEstado) VALUES (1, 32000011, 'Ana', 'Paz', 1), (1, 32000012, 'Luis', 'Sosa', 1);"
                + "INSERT INTO Alumno (idAlumno, codTipoDocumento, nroDocumento, idEstado) VALUES (1, 1, 32000011, 1), (2, 1, 32000012, 1);"
                + "INSERT INTO Matricula (idMatricula, monto, año) VALUES (1, 500, " + (Año - 1) + "), (2, 800, " + Año + ");"
                + "INSERT INTO Catedra (codCatedra, denominacion, idEstado, codDisciplina, idTipoCatedra) VALUES (1, 'Tango I', 1, 1, 2), (2, 'Jazz I', 1, 4, 2);"
                + "INSERT INTO Curso (codCurso, codDisciplina, codCatedra, nombre, año, cupo, idEstado) VALUES (1, 1, 1, 'Tango I A', " + Año + ", 20, 1), (2, 1, 1, 'Tango I B', " + Año + ", 15, 3), (3, 4, 2, 'Jazz I A', " + Año + ", 12, 1);"
                + "INSERT INTO GrupoBaile (idGrupoBaile, nombre, idEstado) VALUES (1, 'Murga', 1), (2, 'Candombe', 1);"
                + "INSERT INTO DetalleGrupoBaile (idGrupoBaile, año, cupo, idEstado) VALUES (1, " + Año + ", 10, 1), (2, " + Año + ", 10, 3);");
        }

        [Fact]
        public void InscribirAlumnoPagandoLaMatriculaEnCursoYGrupo()
        {
            InscripcionService service = new InscripcionService();
            // Matrícula 1 is last year's, so the one due is this year's: id 2 for 800.
            Matricula matricula = service.GetUltimaMatricula(1);
            Assert.Equal(2, matricula.idMatricula);
            Assert.Equal(800, matricula.monto);

            // CreatePagoMatricula returns the new payment number, and CreateInscripcion records it
            // together with the student, returning the inscription number.
            int nroMatricula = service.CreatePagoMatricula(matricula.idMatricula);
            int nroInscripcion = service.CreateInscripcion(nroMatricula, 1);
            // a detail the database refuses: the error reaches the caller and is not saved again later
            Ejecutar("CREATE TRIGGER rechazo BEFORE INSERT ON DetalleInscripcionCurso WHEN NEW.idCurso = 2 BEGIN SELECT RAISE(ABORT, 'suspendido'); END");
            // The trigger rejects only course 2, so this call must throw while the next one for
            // course 1 succeeds.
            Assert.ThrowsAny<Exception>(() => service.CreateInscripcionCurso(nroInscripcion, 2));
            service.CreateInscripcionCurso(nroInscripcion, 1);
            service.CreateInscripcionGrupo(nroInscripcion, 1);
            service.AddAlumnoCurso(1, 1);
            service.AddAlumnoGrupo(1, 1, Año);
            // twice: the error reaches the caller, and the failed row does not stop the next one
            Assert.ThrowsAny<Exception>(() => service.AddAlumnoCurso(1, 1));
            service.AddAlumnoCurso(2, 1);
            Assert.Equal(2L, Valor("SELECT count(*) FROM AlumnoXCurso"));

            Assert.Equal(2L, Valor("SELECT idMatricula FROM PagoMatricula WHERE nroMatricula = " + nroMatricula));
            // A single detail row, for course 1, proves the rejected course 2 was never stored.
            Assert.Equal(nroInscripcion + ":1", Valor("SELECT nroInscripcion || ':' || idCurso FROM DetalleInscripcionCurso"));
            Assert.Equal(nroInscripcion + ":1:" + Año, Valor("SELECT nroInscripcion || ':' || idGrupoBaile || ':' || año FROM DetalleInscripcionGrupo"));
            Assert.Equal(1L, Valor("SELECT count(*) FROM AlumnoXCurso WHERE idAlumno = 1 AND idCurso = 1"));
            Assert.Equal(1L, Valor("SELECT count(*) FROM AlumnoXGrupo WHERE idAlumno = 1 AND idGrupoBaile = 1 AND año = " + Año));

            InscripcionService lector = new InscripcionService();
            // ObtenerUltimaInscripcion reports the inscription just created.
            Assert.Equal(nroInscripcion, lector.ObtenerUltimaInscripcion());
            Inscripcion inscripcion = lector.ObtenerInscipcion(nroInscripcion);
            Assert.Equal(1, inscripcion.idAlumno);
            Assert.Equal(nroMatricula, inscripcion.nroMatricula);
            // The inscription date is set when it is created; only its date part is compared with
            // today.
            Assert.Equal(DateTime.Today, inscripcion.fecha.Value.Date);
            // The course detail comes back as the Curso row itself, with its cupo of 20.
            Curso curso = Assert.Single(lector.GetDetalleInscripcionCursos(nroInscripcion));
            Assert.Equal(1, curso.codCurso);
            Assert.Equal(20, curso.cupo);
        }

        [Fact]
        public void GetCursosYGetGruposOfrecenSoloLosActivos()
        {
            InscripcionService service = new InscripcionService();

            // Course 2 is suspended and group 2's current year is suspended, so neither is
            // offered.
            Assert.Equal(new[] { 1, 3 }, service.GetCursos().Select(x => x.codCurso).OrderBy(x => x));
            Assert.Equal(new[] { 1 }, service.GetGrupos().Select(x => x.idGrupoBaile));
        }

        // The year's matrícula stays due until an inscription of this student holds its payment;
        // another student's payment does not count.
        [Fact]
        public void GetUltimaMatriculaEsLaDelAñoQueElAlumnoNoPago()
        {
            InscripcionService service = new InscripcionService();
            // Student 2 pays matrícula 2 and gets an inscription with that payment. From then on
            // student 2 owes nothing (null), while student 1 still owes matrícula 2.
            int pagoOtro = service.CreatePagoMatricula(2);
            service.CreateInscripcion(pagoOtro, 2);

            Assert.Equal(2, new InscripcionService().GetUltimaMatricula(1).idMatricula);
            Assert.Null(new InscripcionService().GetUltimaMatricula(2));
        }

        [Fact]
        public void InscripcionSinMatriculaYCursosDeCadaInscripcion()
        {
            InscripcionService service = new InscripcionService();
            // An inscription can be opened without a payment; the matrícula column then holds
            // NULL.
            int primera = service.CreateInscripcion(null, 1);
            int segunda = service.CreateInscripcion(null, 2);
            service.CreateInscripcionCurso(primera, 1);
            service.CreateInscripcionCurso(primera, 3);
            service.CreateInscripcionCurso(segunda, 1);

            Assert.Equal(DBNull.Value, Valor("SELECT nroMatricula FROM Inscripcion WHERE nroInscripcion = " + primera));
            Assert.Equal(segunda, new InscripcionService().ObtenerUltimaInscripcion());
            // Each inscription lists only its own course details: 1 and 3 for the first, 1 for the
            // second.
            Assert.Equal(new[] { 1, 3 }, new InscripcionService().GetDetalleInscripcionCursos(primera).Select(x => x.codCurso).OrderBy(x => x));
            Assert.Equal(new[] { 1 }, new InscripcionService().GetDetalleInscripcionCursos(segunda).Select(x => x.codCurso));
        }
    }
}
