/*
 * Manages disciplines and the chairs (Catedra), courses and course schedules linked to them by
 * codDisciplina, through one data context per service instance. Updates reload the target by its
 * code on that context, change fields or idEstado, and save with SubmitChanges. Only activating a
 * chair checks the parent discipline. Suspending chairs, courses or schedules and activating
 * courses change that one row alone. Lookups by code ignore state and return null when nothing
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Linq.Expressions;
using System.Web.Mvc;

namespace WelraLia.Models
{
    /// <summary>
    /// Discipline states match the dance groups: 1 active, 2 deleted, 3 suspended. Errors reach
    /// the caller, so a failed save is not taken for a done one.
    /// </summary>
    public class DisciplinaService
    {
        private WelraLiaDataContext db;

        public DisciplinaService()
        {
            db = new WelraLiaDataContext();
        }

        #region Disciplinas
        // ========================================================================================
        // CREATE DISCIPLINA
        // ========================================================================================
        public void Create(Disciplina disciplina)
        {
            try
            {
                // Any state set by the caller is overwritten, so new disciplines start active.
                disciplina.idEstado = 1;
                db.Disciplina.InsertOnSubmit(disciplina);
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            };
        }
        // ========================================================================================
        // EDIT DISCIPLINA
        // ========================================================================================
        public void Edit(int id, string nombre, string descripcion, bool suspendida)
        {
            try
            {
                // GetById ignores state, so editing a deleted discipline moves it back to 1 or 3.
                // A missing id leaves null, and the assignment throws an exception that reaches
                // the caller.
                Disciplina modificarDisciplina = GetById(id);
                modificarDisciplina.nombre = nombre;
                modificarDisciplina.descripcion = descripcion;

                if (suspendida)
                {
                    modificarDisciplina.idEstado = 3;
                }
                else
                {
                    modificarDisciplina.idEstado = 1;
                };
                
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            };
        }
            // ========================================================================================
            // SUSPENDER CATEDRA
            // ========================================================================================
        public void SuspenderCatedra(Catedra catedra)
        {
            try
            {
                // Reloads by codCatedra, so only the key of the passed chair matters. The
                // discipline and its other chairs are left unchanged.
                Catedra catedraEditar = GetByIdCatedra(catedra.codCatedra);
                catedraEditar.idEstado = 3;
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            };
        }

        // ========================================================================================
        // GET CATEDRA ID
        // ========================================================================================
        public Catedra GetByIdCatedra(int id)
        {
            // No state filter; returns null when no chair has the code.
            Catedra catedra = db.Catedra.FirstOrDefault(x => x.codCatedra == id);
            return catedra;
        }


        // ========================================================================================
        // DELETE DISCIPLINA
        // ========================================================================================
        public void Delete(Disciplina disciplina)
        {
            try
            {
                Disciplina modificarDisciplina = GetById(disciplina.codDisciplina);
                // Soft delete to state 2: the row is still found by GetById and GetByIdenticalName
                // but is dropped from the name search and listings.
                modificarDisciplina.idEstado = 2;
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            };
            }

        // ========================================================================================
        // GET DISCIPLINA BY ID
        // ========================================================================================
        public Disciplina GetById(int id)
        {
            // No state filter; returns null when no discipline has the code.
            Disciplina disciplina = db.Disciplina.FirstOrDefault(x => x.codDisciplina == id);              
            return disciplina;
        }

        // ========================================================================================
        // GET DISCIPLINA BY IDENTICAL NAME
        // ========================================================================================
        public Disciplina GetByIdenticalName(string name)
        {
            // Exact equality on nombre, returning the first match in any state, including deleted,
            // or null. Unlike GetByName it does not match part of a name.
            Disciplina disciplina = db.Disciplina.FirstOrDefault(x => x.nombre == name);
            return disciplina;
        }


            // ========================================================================================
            // GET DISCIPLINA BY NAME
            // ========================================================================================
        public List<Disciplina> GetByName(string name, int? estados)
        {
            // No match gives this empty list, and query errors are rethrown.
            List<Disciplina> filter = new List<Disciplina>();
            try
            {
                // name is wrapped in % for a substring match, so "jaz" searches "%jaz%". null
                // keeps states 1 and 3, 1 keeps only active, and any other value keeps only
                // suspended. Unlike the dance group search, there is no year filter.
                if (estados == null)
                {
                    filter = db.ExecuteQuery<Disciplina>(@"select d1.codDisciplina, d1.nombre, d1.descripcion 
                           from Disciplina as d1
                           where d1.nombre like {0} and d1.idEstado != 2", "%" + name + "%").ToList();
                }
                else if (estados == 1)
                {
                    filter = db.ExecuteQuery<Disciplina>(@"select d1.codDisciplina, d1.nombre, d1.descripcion 
                           from Disciplina as d1
                           where d1.nombre like {0} and d1.idEstado = 1", "%" + name + "%").ToList();
                }
                else
                {
                    filter = db.ExecuteQuery<Disciplina>(@"select d1.codDisciplina, d1.nombre, d1.descripcion 
                           from Disciplina as d1
                           where d1.nombre like {0} and d1.idEstado = 3", "%" + name + "%").ToList();
                }
            }
            catch (Exception)
            {
                throw;
            };
            return filter;
        }
            // ========================================================================================
            // GET DISCIPLINAS
            // ========================================================================================
        public List<Disciplina> GetDisciplinas()
        {
            // All non-deleted disciplines, the same rows as GetDisciplinasByStatus(null).
            List<Disciplina> disciplinas = db.Disciplina.Where(x => x.idEstado != 2).ToList();                
            return disciplinas;
        }

        // ========================================================================================
        // GET DISCIPLINAS BY STATUS
        // ========================================================================================
        public List<Disciplina> GetDisciplinasByStatus(int? estados)
        {
            // Uses the same mapping as GetByName without the name filter, so 3, 2 or any value
            // other than null and 1 selects only suspended rows.
            if (estados == null)
            {
                return db.Disciplina.Where(x => x.idEstado != 2).ToList();
            }
            else if (estados == 1)
            {
                return db.Disciplina.Where(x => x.idEstado == 1).ToList();
            }
            else
            {
                return db.Disciplina.Where(x => x.idEstado == 3).ToList();
            }
        }
        public List<Catedra> GetCatedras(int id)
        {
            // All chairs with this discipline code, in every state, deleted included.
            List<Catedra> catedras = db.Catedra.Where(x => x.codDisciplina == id).ToList();
            return catedras;
        }
        public List<Curso> GetCursos(int id)
        {
            // All courses with this discipline code, in every state, deleted included.
            List<Curso> cursos = db.Curso.Where(x => x.codDisciplina == id).ToList();
            return cursos;
        }

            // ========================================================================================
            // SUSPENDER EDICION DE CURSOS
            // ========================================================================================
            public void SuspenderCursos(Curso curso)
        {
            try
            {
                // Only the course row changes. Its schedules keep their state unless
                // SuspenderHorarios is called for each of them.
                Curso cursoEditar = GetByIdCurso(curso.codCurso);
                cursoEditar.idEstado = 3;
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            };
        }

        // ========================================================================================
        // GET CURSO ID
        // ========================================================================================
        public Curso GetByIdCurso(int id)
        {
            Curso curso = db.Curso.FirstOrDefault(x => x.codCurso == id);
            return curso;
        }
        // ========================================================================================
        // ACTIVAR CATEDRA
        // ========================================================================================
        public void ActivarCatedra(Catedra catedra)
        {
            try
            {
                // The chair is made active only while its discipline is in state 1. For a
                // suspended or deleted discipline the call returns with no change and no error. A
                // missing discipline gives null and a NullReferenceException.
                Disciplina disc = GetDisciplinaByCatedra(catedra.codDisciplina);
                if (disc.idEstado == 1)
                {
                    Catedra catedraActivar = GetByIdCatedra(catedra.codCatedra);
                    catedraActivar.idEstado = 1;
                    db.SubmitChanges();
                }
            }
            catch (Exception)
            {
                throw;
            };
        }

        // ========================================================================================
        // GET DISCIPLINA POR CATEDRA
        // ========================================================================================
        public Disciplina GetDisciplinaByCatedra(int? cod)
        {
            Disciplina disciplina = db.Disciplina.FirstOrDefault(x => x.codDisciplina == cod);
            return disciplina;
        }

        // ========================================================================================
        // ACTIVAR CURSOS
        // ========================================================================================
        public void ActivarCursos(Curso curso)
        {
            try
            {
                // Unlike ActivarCatedra, this does not check the discipline's state, so a course
                // can become active under a suspended discipline.
                Curso cursoEditar = GetByIdCurso(curso.codCurso);
                cursoEditar.idEstado = 1;
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            };
        }
        public void SuspenderHorarios(HorarioCurso horarioCurso)
        {
            try
            {
                // Reloaded by codHorarioCurso. A missing schedule gives null, and the resulting
                // NullReferenceException is rethrown.
                HorarioCurso horario = db.HorarioCurso.FirstOrDefault(x => x.codHorarioCurso == horarioCurso.codHorarioCurso);
                horario.idEstado = 3;
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            };
        }
        public HorarioCurso GetHorarioByCurso(int? id)
        {
            // Returns only the first schedule row the database gives for the course, in any state,
            // or null.
            HorarioCurso horario = db.HorarioCurso.FirstOrDefault(x => x.codCurso == id);
            return horario;
        }
        // ========================================================================================
        // GET ULTIMA DISCIPLINA
        // ========================================================================================
        public Disciplina GetUltimaDisciplina()
        {
            // If the query throws, this empty instance is returned unchanged, so callers get a
            // blank Disciplina rather than null.
            Disciplina clase = new Disciplina();
            try
            {
                // Only codDisciplina is filled, with the highest code in the table, deleted ones
                // included: codes 3, 7 and 12 give 12. All other fields keep their defaults.
                clase = db.ExecuteQuery<Disciplina>(@"select MAX(d1.codDisciplina) as codDisciplina
               from Disciplina as d1")
                                      .Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return clase;
        }
        #endregion
    }
}
