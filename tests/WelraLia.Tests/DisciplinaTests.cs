/*
 * Exercises DisciplinaService against the test database that BaseDeDatos prepares. Each test seeds
 * rows with raw SQL through Ejecutar, calls the service, then reads the outcome back through fresh
 * service instances or single-value Valor queries. The seeded data already holds active
 * disciplines 1 to 4, so a new discipline gets code 5 and the lists expect those four codes.
 * States are 1 active, 2 deleted and 3 suspended. Suspension and activation are driven level by
 * level (discipline, catedras, courses, schedules), in the order a caller would follow.
 */
using System;
using System.Linq;
using WelraLia.Models;
using Xunit;

namespace WelraLia.Tests
{
    public class DisciplinaTests : BaseDeDatos
    {
        // Disciplina 5 with one chair, one course and two schedules of that course, plus a course of
        // another discipline with its own schedule, which a suspension must not touch.
        private void DisciplinaConCatedraCursoYHorarios(int estadoDisciplina)
        {
            // The discipline's state is a parameter so the activation test can start suspended
            // (3), while every child row starts active. The three HorarioCurso rows are inserted
            // in the order the group_concat checks list them.
            Ejecutar("INSERT INTO Disciplina (codDisciplina, nombre, descripcion, idEstado) VALUES (5, 'Salsa', 'Ritmos caribeños', " + estadoDisciplina + ");"
                + "INSERT INTO Catedra (codCatedra, denominacion, idEstado, codDisciplina, idTipoCatedra) VALUES (1, 'Salsa I', 1, 5, 2), (2, 'Tango I', 1, 1, 2);"
                + "INSERT INTO Curso (codCurso, codDisciplina, codCatedra, nombre, año, cupo, idEstado) VALUES (1, 5, 1, 'Salsa I A', 2025, 20, 1), (2, 1, 2, 'Tango I A', 2025, 20, 1);"
                + "INSERT INTO HorarioCurso (codCurso, diaCursado, horaInicio, horaFin, idEstado) VALUES (1, 'Lunes', '18:00', '19:00', 1), (1, 'Jueves', '18:00', '19:00', 1), (2, 'Martes', '20:00', '21:00', 1);");
        }

        [Fact]
        public void CreateGuardaActivaYSeLeePorNombreYComoUltima()
        {
            // Neither code nor state is given, so Create must assign both: code 5, next after the
            // seeded 4, and state 1.
            DisciplinaService service = new DisciplinaService();
            service.Create(new Disciplina { nombre = "Salsa", descripcion = "Ritmos caribeños" });

            Disciplina leida = new DisciplinaService().GetByIdenticalName("Salsa");
            Assert.Equal(5, leida.codDisciplina);
            Assert.Equal(1, leida.idEstado);
            // Trimmed before comparing, so padding in the stored value does not fail the check.
            Assert.Equal("Ritmos caribeños", leida.descripcion.Trim());
            // GetByIdenticalName matches the whole name, so the prefix "Sal" finds nothing.
            Assert.Null(new DisciplinaService().GetByIdenticalName("Sal"));
            // The discipline just created is the one GetUltimaDisciplina reports.
            Assert.Equal(5, new DisciplinaService().GetUltimaDisciplina().codDisciplina);
        }

        /// <summary>
        /// With the suspend flag true the state must become 3; with it false it must become 1.
        /// </summary>
        [Theory]
        [InlineData(true, 3L)]
        [InlineData(false, 1L)]
        public void EditCambiaNombreDescripcionYSuspendeOReactiva(bool suspendida, long estado)
        {
            // Discipline 4 starts suspended, so the false case proves Edit reactivates instead of
            // leaving the state alone.
            Ejecutar("UPDATE Disciplina SET idEstado = 3 WHERE codDisciplina = 4");
            new DisciplinaService().Edit(4, "Jazz Lírico", "Jazz y danza lírica", suspendida);

            Assert.Equal("Jazz Lírico", Valor("SELECT nombre FROM Disciplina WHERE codDisciplina = 4"));
            Assert.Equal("Jazz y danza lírica", Valor("SELECT descripcion FROM Disciplina WHERE codDisciplina = 4"));
            Assert.Equal(estado, Valor("SELECT idEstado FROM Disciplina WHERE codDisciplina = 4"));
        }

        [Fact]
        public void EditYDeleteDeUnCodigoInexistenteOUnAltaQueLaBaseRechazaFallanAnteQuienLlama()
        {
            // Code 99 does not exist; Edit and Delete must throw instead of quietly changing zero
            // rows.
            Assert.ThrowsAny<Exception>(() => new DisciplinaService().Edit(99, "Salsa", "Ritmos caribeños", false));
            Assert.ThrowsAny<Exception>(() => new DisciplinaService().Delete(new Disciplina { codDisciplina = 99 }));
            // A trigger that aborts every insert into Disciplina, so a failure inside Create has
            // to reach the caller.
            Ejecutar("create trigger rechazo before insert on Disciplina begin select raise(abort, 'rechazada'); end");
            Assert.ThrowsAny<Exception>(() => new DisciplinaService().Create(new Disciplina { nombre = "Salsa", descripcion = "Ritmos caribeños" }));
        }

        [Fact]
        public void DeleteMarcaEstadoDosYLasListasLaDejanFuera()
        {
            // Only codDisciplina is set, so Delete must work from the code alone, and it marks the
            // row rather than removing it.
            new DisciplinaService().Delete(new Disciplina { codDisciplina = 2 });

            DisciplinaService service = new DisciplinaService();
            Assert.Equal(2L, Valor("SELECT idEstado FROM Disciplina WHERE codDisciplina = 2"));
            // The deleted discipline is left out; 1, 3 and 4 remain from the seed.
            Assert.Equal(new[] { 1, 3, 4 }, service.GetDisciplinas().Select(x => x.codDisciplina).OrderBy(x => x));
            // A null state filter also excludes deleted disciplines.
            Assert.Empty(service.GetByName("Folk", null));
        }

        // Disciplines 5 active, 6 suspended, 7 deleted share "alsa"; no state lists deleted ones and
        // null stands for "every state but deleted".
        [Theory]
        [InlineData(null, "5,6", "1,2,3,4,5,6")]
        [InlineData(1, "5", "1,2,3,4,5")]
        [InlineData(3, "6", "6")]
        public void GetByNameYGetDisciplinasByStatusFiltranPorEstado(int? estado, string porNombre, string porEstado)
        {
            // The seeded disciplines 1 to 4 are active and none contains "alsa". They therefore
            // show up in the status list for null and for 1, but not for 3. For state 1 the
            // expected list is "1,2,3,4,5".
            Ejecutar("INSERT INTO Disciplina (codDisciplina, nombre, descripcion, idEstado) VALUES (5, 'Salsa', 'a', 1), (6, 'Salsa Rueda', 'b', 3), (7, 'Salsa Vieja', 'c', 2)");
            DisciplinaService service = new DisciplinaService();

            // GetByName matches "alsa" anywhere in the name, so "Salsa" and "Salsa Rueda" both
            // qualify.
            Assert.Equal(porNombre, string.Join(",", service.GetByName("alsa", estado).Select(x => x.codDisciplina).OrderBy(x => x)));
            Assert.Equal(porEstado, string.Join(",", service.GetDisciplinasByStatus(estado).Select(x => x.codDisciplina).OrderBy(x => x)));
        }

        [Fact]
        public void SuspenderLlevaElEstadoACatedrasCursosYCadaHorario()
        {
            DisciplinaConCatedraCursoYHorarios(1);
            DisciplinaService service = new DisciplinaService();

            // Edit suspends the discipline itself. The loops below then suspend each catedra, each
            // course and each schedule of every course, using CursoService to fetch the schedules.
            service.Edit(5, "Salsa", "Ritmos caribeños", true);
            foreach (Catedra catedra in service.GetCatedras(5))
            {
                service.SuspenderCatedra(catedra);
            }
            foreach (Curso curso in service.GetCursos(5))
            {
                service.SuspenderCursos(curso);
                foreach (HorarioCurso horario in new CursoService().GetHorarios(curso.codCurso))
                {
                    service.SuspenderHorarios(horario);
                }
            }

            Assert.Equal(3L, Valor("SELECT idEstado FROM Disciplina WHERE codDisciplina = 5"));
            // The subquery fixes the order for group_concat. "1:3,2:1" means catedra 1 of
            // discipline 5 is suspended and catedra 2 of discipline 1 is untouched.
            Assert.Equal("1:3,2:1", Valor("SELECT group_concat(codCatedra || ':' || idEstado) FROM (SELECT * FROM Catedra ORDER BY codCatedra)"));
            Assert.Equal("1:3,2:1", Valor("SELECT group_concat(codCurso || ':' || idEstado) FROM (SELECT * FROM Curso ORDER BY codCurso)"));
            // Both schedules of course 1 must be suspended, not only the first, while course 2's
            // schedule stays at 1.
            Assert.Equal("1:3,1:3,2:1", Valor("SELECT group_concat(codCurso || ':' || idEstado) FROM (SELECT * FROM HorarioCurso ORDER BY idHorarioCurso)"));
        }

        [Fact]
        public void ActivarCatedraSoloSiSuDisciplinaEstaActivaYActivarCursosSiempre()
        {
            DisciplinaConCatedraCursoYHorarios(3);
            // The discipline and its catedra and course all start suspended.
            Ejecutar("UPDATE Catedra SET idEstado = 3 WHERE codCatedra = 1; UPDATE Curso SET idEstado = 3 WHERE codCurso = 1");
            DisciplinaService service = new DisciplinaService();

            // GetDisciplinaByCatedra is given the catedra's codDisciplina, not a catedra code.
            Assert.Equal("Salsa", service.GetDisciplinaByCatedra(service.GetByIdCatedra(1).codDisciplina).nombre.Trim());
            service.ActivarCatedra(service.GetByIdCatedra(1));
            service.ActivarCursos(service.GetByIdCurso(1));
            // While the discipline is suspended, ActivarCatedra leaves the catedra at 3, but
            // ActivarCursos still sets the course to 1.
            Assert.Equal(3L, Valor("SELECT idEstado FROM Catedra WHERE codCatedra = 1"));
            Assert.Equal(1L, Valor("SELECT idEstado FROM Curso WHERE codCurso = 1"));

            // Once Edit reactivates the discipline, the same ActivarCatedra call does take effect.
            service.Edit(5, "Salsa", "Ritmos caribeños", false);
            service.ActivarCatedra(service.GetByIdCatedra(1));
            Assert.Equal(1L, Valor("SELECT idEstado FROM Catedra WHERE codCatedra = 1"));
        }
    }
}
