/*
 * Manages courses and their study materials through one data context. It creates, edits,
 * soft-deletes and lists courses, and filters them by discipline, chair and the logged-in teacher.
 * It also reads related students, grades, schedules and evaluations. A course is active when
 * idEstado is 1 and deleted when it is 2, and the course lists read only active ones. Many reads
 * use raw SQL with {n} parameters and column aliases matching the target type, and catch failures
 * to return a default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WelraLia.Models;
using System.Data.Linq;

namespace WelraLia.Models
{
    public class CursoService
    {
        WelraLiaDataContext db;
        public CursoService()
        {
            db = new WelraLiaDataContext();
        }

        #region Create the Curso


        /// <summary>
        /// The course is saved first, then every study material of its chair is copied onto it.
        /// Errors reach the caller, which learns that the course or some of its materials were not saved.
        /// </summary>
        public void Create(Curso curso)
        {
            try
            {
                // New courses always start active.
                curso.idEstado = 1;
                db.Curso.InsertOnSubmit(curso);
                db.SubmitChanges();
                // Materials are copied from the course's chair; a chair with no materials gives a
                // course with none.
                List<MaterialEstudioCatedra> materialcatedra = GetMaterialesCatedraByCatedra(curso.codCatedra);
                MaterialEstudio x;
                foreach (MaterialEstudioCatedra item in materialcatedra)
                {
                    x = new MaterialEstudio();
                    // curso.codCurso holds the key assigned to this course by SubmitChanges.
                    x.codCurso = curso.codCurso;
                    x.nombre = item.nombre;
                    x.extension = item.extension;
                    x.binario = item.binario;
                    db.MaterialEstudios.InsertOnSubmit(x);
                    // Each copy is saved at once, so an error on one leaves the course and the
                    // earlier copies in the database.
                    db.SubmitChanges();
                }
            }
            catch(Exception)
            {
                throw;
            }
        }
        #endregion

        #region Edit the Curso

        public void Edit(Curso curso)
        {
            try
            {
                // An unknown id makes _curso null; the resulting exception reaches the caller and
                // nothing is saved.
                Curso _curso = GetById(curso.codCurso);
                // Only cupo and año are updated; the other fields of the argument are ignored.
                _curso.cupo = curso.cupo;
                _curso.año = curso.año;
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Edit(int id, int disciplina, int catedra, string nombre, int año, int cupo, int profesor)
        {
            try
            {
                // Unlike the other Edit, this one also overwrites discipline, chair, name and
                // teacher. As there, an unknown id throws before anything is saved.
                Curso _curso = GetById(id);
                _curso.codDisciplina = disciplina;
                _curso.codCatedra = catedra; 
                _curso.nombre = nombre;
                _curso.año = año;
                _curso.cupo = cupo;
                _curso.idProfesor = profesor;
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Delete the Curso
        public void Delete(Curso curso)
        {
            try
            {
                Curso _curso = GetById(curso.codCurso);
                // Deletion only sets state 2. The row stays in the table but drops out of every
                // list that filters on idEstado 1.
                _curso.idEstado = 2;
                db.SubmitChanges();
            }
            catch(Exception)
            {
                throw;
            }
        }
        #endregion

        #region Read the user data

        public Curso GetById(int id)
        {
            // Returns null for an unknown code. Unlike the lists, it also finds deleted courses.
            return db.Curso.FirstOrDefault(x => x.codCurso == id);
        }

        #endregion

        #region Get Curso (List)

        public List<Curso> GetCursos()
        {
    
            // Only active courses are returned, with no teacher or filter applied.
            List<Curso> cursos = db.Curso.Where(x => x.idEstado == 1).ToList();
            
            return cursos;
        }

        public List<Curso> GetCursosProfesor()
        {
            // Needs a current HTTP request; the user name is matched against
            // Persona.nombreUsuario.
            string user= System.Web.HttpContext.Current.User.Identity.Name;
            int idprofesor=0;
            try
            {
                 // The teacher is found through the person's document number. If no row or several
                 // match, the catch leaves idprofesor at 0, so the list below holds only active
                 // courses whose idProfesor is 0.
                 idprofesor = db.ExecuteQuery<int>("SELECT p2.idProfesor " +
                "FROM Profesor as p2 " +
                "WHERE p2.nroDocumento = (SELECT p1.nroDocumento FROM Persona as p1 WHERE p1.nombreUsuario = {0})", user)
                .Single();
            }
            catch(Exception e)
            {
                e.Message.ToString();
            }
    
            List<Curso> cursos = db.Curso.Where(x => x.idEstado == 1 && x.idProfesor == idprofesor).ToList();

            return cursos;
        }

        public List<AlumnoPersonaModel> GetAlumnosXCurso (int idCurso)
        {
            List<AlumnoPersonaModel> alumnopersonas = new List<AlumnoPersonaModel>();
            try
            {
                // Students enrolled through AlumnoXCurso, with person data joined on document type
                // and number. An error gives an empty list.
                alumnopersonas = db.ExecuteQuery<AlumnoPersonaModel>
                   ("select p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p1.nombre as nombre, p1.apellido as apellido, a1.idAlumno as idAlumno " +
                   "from AlumnoXCurso as ac1, Persona as p1, Alumno as a1 " +
                   "where ac1.idCurso = {0} and ac1.idAlumno = a1.idAlumno and p1.codTipoDocumento = a1.codTipoDocumento and p1.nroDocumento = a1.nroDocumento", idCurso)
                   .ToList();
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return alumnopersonas;
        }

        public List<DetalleEvaluacion> GetAlumnosXCalificacion(int idAlumno)
        {
            List<DetalleEvaluacion> evaluaciones = new List<DetalleEvaluacion>();
            try
            {
                // Returns every evaluation detail of one student across all courses. The unaliased
                // de1.observaciones keeps its own column name, which matches the property.
                evaluaciones = db.ExecuteQuery<DetalleEvaluacion>
                   ("select de1.idDetalleEvaluacion as idDetalleEvaluacion, de1.idEvaluacion as idEvaluacion, de1.idAlumno as idAlumno, de1.fecha as fecha, de1.calificacion as calificacion, de1.observaciones " +
                   "from DetalleEvaluacion as de1 " +
                   "where de1.idAlumno = {0}", idAlumno)
                   .ToList();
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return evaluaciones;
        }

        #endregion

        public string GetDisciplina(int idDisciplina)
        {
            string disciplina = "";
            try
            {
                // Single needs exactly one discipline; otherwise the empty string set above is
                // returned.
                disciplina = db.ExecuteQuery<string>
                    ("select d1.nombre " +
                       "from Disciplina as d1 " +
                       "where d1.codDisciplina = {0}", idDisciplina).Single();
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return disciplina;
        }

        public string GetCatedra(int idCatedra)
        {
            string catedra = "";
            try
            {
                // As in GetDisciplina, an unknown or repeated code yields the empty string.
                catedra = db.ExecuteQuery<string>
                    ("select c1.denominacion " +
                       "from Catedra as c1 " +
                       "where c1.codCatedra = {0}", idCatedra).Single();
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return catedra;
        }

        public AlumnoPersonaModel GetAlumno(int idAlumno)
        {
            AlumnoPersonaModel alumnP = new AlumnoPersonaModel();
            try
            {
                // When the lookup fails, the empty model created above is returned, with idAlumno
                // 0 rather than null.
                alumnP = db.ExecuteQuery<AlumnoPersonaModel>
                   ("select p1.codTipoDocumento as codTipoDocumento, p1.nroDocumento as nroDocumento, p1.nombre as nombre, p1.apellido as apellido, a1.idAlumno as idAlumno " +
                   "from Persona as p1, Alumno as a1 " +
                   "where a1.idAlumno = {0} and p1.codTipoDocumento = a1.codTipoDocumento and p1.nroDocumento = a1.nroDocumento", idAlumno)
                   .Single();
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return alumnP;
        }
#region Material Estudio
        public void GuardarArchivo(Byte[] archivo, int codCurso, string nombre, string extension)
        {
            MaterialEstudio materialestudio = new MaterialEstudio();
            materialestudio.codCurso = codCurso;
            materialestudio.nombre = nombre;
            materialestudio.extension = extension;

            // The byte array is wrapped in a LINQ to SQL Binary to fill the binario column.
            Binary dataBinario = new Binary(archivo);
            
            materialestudio.binario = dataBinario;
           
            db.MaterialEstudios.InsertOnSubmit(materialestudio);
            db.SubmitChanges();
        }

        public List<MaterialEstudio> GetArchivos(int codCurso)
        {
            List<MaterialEstudio> materialestudio = db.MaterialEstudios.Where(x => x.codCurso == codCurso).ToList();

            foreach (MaterialEstudio item in materialestudio)
            {
                // Drops any path before the last backslash or slash, e.g. "C:\docs\a.pdf" becomes "a.pdf";
                // with neither, LastIndexOfAny gives -1 and the name is kept whole. Entities are
                // tracked, so a later SubmitChanges would store the shortened name.
                int puntoBarra = item.nombre.LastIndexOfAny(new[] { '\\', '/' });
                item.nombre = item.nombre.Substring(puntoBarra + 1);
            }
            
            return materialestudio;
        }

        public MaterialEstudio GetMaterialById(int idMaterial)
        {
            // Single throws when the id is unknown.
            return db.MaterialEstudios.Where(x => x.idMaterial == idMaterial).Single();
        }

        public List<MaterialEstudioCatedra> GetMaterialesCatedraByCatedra(int? codCatedra)
        {
            // Create uses this to pick the chair materials it copies onto a new course.
            return db.MaterialEstudioCatedras.Where(x => x.codCatedra == codCatedra).ToList();
        }

        public Curso GetUltimoCurso()
        {
            // Only codCurso is selected, so the result carries the highest code while its other
            // fields keep their default values.
            Curso curso = db.ExecuteQuery<Curso>
                (@"select MAX(c.codCurso) as codCurso
                   from Curso as c").Single();
            return curso;
        }


        #endregion

        public List<Curso> GetCursosByFiltros(int? disciplinas, int? catedras)
        {
            List<Curso> cursos = new List<Curso>();
            try
            {
                // There are three cases. With no filter, every active course is returned. With a
                // discipline only, results are filtered by discipline. With both, they are
                // filtered by discipline and chair. A chair given without a discipline matches no
                // branch, and the empty list is returned.
                if (disciplinas == null && catedras == null)
                {
                    cursos = db.Curso.Where(x => x.idEstado == 1).ToList();
                }
                else if (disciplinas != null && catedras == null)
                {
                    // The raw queries select only these columns, so fields such as idEstado keep
                    // their defaults in the returned courses.
                    cursos = db.ExecuteQuery<Curso>
                    (@"select c1.codCurso, c1.codCatedra, c1.codDisciplina, c1.nombre, c1.año, c1.cupo, c1.idProfesor
                        from Curso as c1
                        where c1.idEstado = 1 and c1.codDisciplina = {0}", disciplinas).ToList();
                }
                else if (disciplinas != null && catedras != null)
                {
                    cursos = db.ExecuteQuery<Curso>
                    (@"select c1.codCurso, c1.codCatedra, c1.codDisciplina, c1.nombre, c1.año, c1.cupo, c1.idProfesor
                            from Curso as c1
                            where c1.idEstado = 1 and c1.codDisciplina = {0} and c1.codCatedra = {1}", disciplinas, catedras).ToList();
                }
            }
            catch(Exception e)
            {
                e.Message.ToString();
            }
            return cursos;
        }


        //Horario Curso

        public List<HorarioCurso> GetHorarios(int id)
        {
            List<HorarioCurso> horario = new List<HorarioCurso>();
            try
            {
                 // Only schedules whose idEstado is 1 are read.
                 horario = db.ExecuteQuery<HorarioCurso>(@"select h1.codCurso, h1.idHorarioCurso, h1.diaCursado, h1.horaInicio, h1.horaFin
                           from HorarioCurso as h1
                           where h1.codCurso = {0} and h1.idEstado = 1", id).ToList();
            }
            catch(Exception e)
            {
                e.Message.ToString();
                // Unlike the other reads, a failure here returns null instead of an empty list, so
                // callers have to check for it.
                horario = null;
            }
            return horario;
        }



        //Metodo GetCursosByFiltrosProfe(Busqueda curso por filtro de un profesor)
        
        public List<Curso> GetCursosByFiltrosProfe(int? disciplinas, int? catedras)
        {
            // Same teacher lookup as GetCursosProfesor, with the same fallback to 0.
            string user = System.Web.HttpContext.Current.User.Identity.Name;

            List<Curso> cursos = new List<Curso>();

            int idprofesor = 0;
            try
            {
                idprofesor = db.ExecuteQuery<int>("SELECT p2.idProfesor " +
                "FROM Profesor as p2 " +
                "WHERE p2.nroDocumento = (SELECT p1.nroDocumento FROM Persona as p1 WHERE p1.nombreUsuario = {0})", user)
                .Single();
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            // The same three cases as GetCursosByFiltros, each also restricted to this teacher.
            // These queries sit outside the try, so their errors reach the caller.
            if (disciplinas == null && catedras == null)
            {
                cursos = db.Curso.Where(x => x.idEstado == 1 && x.idProfesor == idprofesor).ToList();
            }
            else if (disciplinas != null && catedras == null)
            {
                cursos = db.ExecuteQuery<Curso>
                (@"select c1.codCurso, c1.codCatedra, c1.codDisciplina, c1.nombre, c1.año, c1.cupo, c1.idProfesor
                        from Curso as c1
                        where c1.idEstado = 1 and c1.codDisciplina = {0} and c1.idProfesor = {1}", disciplinas, idprofesor).ToList();
            }
            else if (disciplinas != null && catedras != null)
            {
                cursos = db.ExecuteQuery<Curso>
                (@"select c1.codCurso, c1.codCatedra, c1.codDisciplina, c1.nombre, c1.año, c1.cupo, c1.idProfesor
                            from Curso as c1
                            where c1.idEstado = 1 and c1.codDisciplina = {0} and c1.codCatedra = {1} and c1.idProfesor = {2}", disciplinas, catedras, idprofesor).ToList();
            }

            return cursos;


        }


        public List<Evaluacion> GetEvaluacionesByCurso(int id)
        {
            List<Evaluacion> evaluaciones = new List<Evaluacion>();

            try
            {
                // Both dates are compared with the current time. Only evaluations that started and
                // also ended before now are returned.
                evaluaciones = db.ExecuteQuery<Evaluacion>(@"select e1. idEvaluacion, e1.fechaInicio, e1.fechaFin, e1.idTipoEvaluacion, e1.idCurso, e1.descripcion 
                   from Evaluacion as e1
                   where e1.idCurso = {0} and e1.fechaInicio < {1} and e1.fechaFin < {2}", id, DateTime.Now, DateTime.Now).ToList();
            }
            catch(Exception e)
            {
                e.Message.ToString();
            }
            return evaluaciones;
        }

    }
}
