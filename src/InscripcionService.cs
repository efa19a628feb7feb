/*
 * Reads what an enrolment can include and writes its rows. GetCursos and GetGrupos return the
 * active courses and groups, and GetUltimaMatricula finds the current-year matrícula this student
 * has not yet paid. CreatePagoMatricula and CreateInscripcion return the keys the later inserts
 * need: the payment's nroMatricula links an Inscripcion, and its nroInscripcion links the course
 * and group detail rows. Every write calls SubmitChanges at once on the service's data context,
 * which the detail and membership inserts replace when saving fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class InscripcionService
    {
        private WelraLiaDataContext db;

        public InscripcionService()
        {
            db = new WelraLiaDataContext();
        }

        public List<Curso> GetCursos()
        {
            return db.Curso.Where(x => x.idEstado == 1 ).ToList();
        }

        public List<DetalleGrupoBaile> GetGrupos()
        {
            return db.DetalleGrupoBaile.Where(x => x.idEstado == 1).ToList();
        }

        public Matricula GetUltimaMatricula(int idAlumno)
        {
            // The year comes from the server clock at the moment of the call.
            int anio = DateTime.Now.Year;

            // A matrícula counts as paid when some payment for it is joined, through nroMatricula,
            // to an Inscripcion of this student. SingleOrDefault returns null when no unpaid one
            // is left and throws if the year has more than one.
            string query = @"select m.* from Matricula m 
                            where   m.año = {0} and 
                                    not exists (select * from PagoMatricula p inner join Inscripcion i on p.nroMatricula = i.nroMatricula where idMatricula = m.idMatricula and i.idAlumno = {1})";

            return db.ExecuteQuery<Matricula>(query, anio, idAlumno).SingleOrDefault();
        }

        public List<Curso> GetDetalleInscripcionCursos(int id)
        {
            // Only codCurso, nombre, denominacion and cupo are selected, so each Curso carries
            // those four values and defaults everywhere else. Here nombre comes from Disciplina
            // and denominacion from Catedra, and a course missing either join is left out.
            List<Curso> cursos = db.ExecuteQuery<Curso>(@"select c1.codCurso as codCurso, d1.nombre as nombre, ca1.denominacion as denominacion, c1.cupo as cupo 
               from Curso as c1, Disciplina as d1, Catedra as ca1, DetalleInscripcionCurso as dc1
               where dc1.nroInscripcion = {0} and dc1.idCurso = c1.codCurso and c1.codCatedra = ca1.codCatedra and c1.codDIsciplina = d1.CodDisciplina", id).ToList();
            
            return cursos;
        }

        public int CreatePagoMatricula(int idMatricula)
        {
            PagoMatricula pagoMatricula = new PagoMatricula();
            pagoMatricula.fechaPago = DateTime.Now;
            pagoMatricula.idMatricula = idMatricula;
                 
            db.PagoMatriculas.InsertOnSubmit(pagoMatricula);
            db.SubmitChanges();

            // Read after SubmitChanges, so a value the database generates on insert is the one
            // returned.
            return pagoMatricula.nroMatricula;
        }

        public int CreateInscripcion(int? nroMatricula, int idAlumno)
        {
            Inscripcion inscripcion = new Inscripcion();
            inscripcion.fecha = DateTime.Now;
            inscripcion.idAlumno = idAlumno;
            // When no number is given, the inscription is saved without a matrícula link.
            if (nroMatricula != null) { inscripcion.nroMatricula = nroMatricula; };

            db.Inscripcion.InsertOnSubmit(inscripcion);
            db.SubmitChanges();

            return inscripcion.nroInscripcion;
        }

        public void CreateInscripcionCurso(int idInscripcion, int id) 
        {
            try
            {
                DetalleInscripcionCurso inscripcionCurso = new DetalleInscripcionCurso();
                inscripcionCurso.nroInscripcion = idInscripcion;
                inscripcionCurso.idCurso = id;
                db.DetalleInscripcionCurso.InsertOnSubmit(inscripcionCurso);
                db.SubmitChanges();
            }
            catch (Exception)
            {
                db = new WelraLiaDataContext(); // sin el alta fallida pendiente, que haría fallar los siguientes guardados
                throw;
            }
        }

        public void CreateInscripcionGrupo(int idInscripcion, int id)
        {
            try
            {
                DetalleInscripcionGrupo inscripcionGrupo = new DetalleInscripcionGrupo();
                inscripcionGrupo.nroInscripcion = idInscripcion;
                inscripcionGrupo.idGrupoBaile = id;
                // The year is taken from today's date, whereas AddAlumnoGrupo receives its year as
                // a parameter.
                inscripcionGrupo.año = DateTime.Today.Year;
                db.DetalleInscripcionGrupo.InsertOnSubmit(inscripcionGrupo);
                db.SubmitChanges();
            }
            catch (Exception)
            {
                db = new WelraLiaDataContext(); // sin el alta fallida pendiente, que haría fallar los siguientes guardados
                throw;
            }
        }

        public int ObtenerUltimaInscripcion()
        {
            // Returns the highest number in the whole table, from any student, not one tied to an
            // earlier call of CreateInscripcion.
            int inscripcion = db.ExecuteQuery<int>(@"select MAX(i.nroInscripcion) as nroInscripcion
               from Inscripcion as i").Single();
            return inscripcion;
        }

        public Inscripcion ObtenerInscipcion(int id)
        {
            // Single throws when no inscription has this number.
            Inscripcion inscripcion = db.ExecuteQuery<Inscripcion>(@"select *
               from Inscripcion as i1
               where i1.nroInscripcion = {0}", id).Single();
            return inscripcion;
        }
            
        public void AddAlumnoCurso(int alumno, int curso)
        {
            try
            {
                AlumnoXCurso alumnoCurso = new AlumnoXCurso();
                alumnoCurso.idAlumno = alumno;
                alumnoCurso.idCurso = curso;
                db.AlumnoXCurso.InsertOnSubmit(alumnoCurso);
                db.SubmitChanges();
            }
            catch (Exception)
            {
                db = new WelraLiaDataContext(); // sin el alta fallida pendiente, que haría fallar los siguientes guardados
                throw;
            }
        }

        public void AddAlumnoGrupo(int alumno, int grupo, int año)
        {
            try
            {
                AlumnoXGrupo alumnoGrupo = new AlumnoXGrupo();
                alumnoGrupo.idAlumno = alumno;
                alumnoGrupo.idGrupoBaile = grupo;
                alumnoGrupo.año = año;
                db.AlumnoXGrupos.InsertOnSubmit(alumnoGrupo);
                db.SubmitChanges();
            }
            catch (Exception)
            {
                db = new WelraLiaDataContext(); // sin el alta fallida pendiente, que haría fallar los siguientes guardados
                throw;
            }
        }

    }
}
