/*
 * Manages dance groups (GrupoBaile), their yearly details (DetalleGrupoBaile, found by group id
 * plus year), schedules and enrolled students through one data context per service instance.
 * Update methods first load the row on that context, then change it in place and save with
 * SubmitChanges. State codes are 1 on create, 2 on Delete and 3 when suspended. The detail
 * listings and GetHorarios leave out state 2. Some lookups return null when a query fails or
 * matches nothing, while others rethrow the error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace WelraLia.Models
{
    public class DetalleGrupoBaileService
    {
        /// <summary>
        /// Every method uses this context, and objects it loads stay tied to it, so its
        /// SubmitChanges writes the changes made to them.
        /// </summary>
        private WelraLiaDataContext db;

        public DetalleGrupoBaileService()
        {
            db = new WelraLiaDataContext();
        }

        #region DetalleGruposBaile

        // ========================================================================================
        // CREATE DETALLE GRUPO
        // ========================================================================================
        public void Create(int id, int año, int cupo, int profesor, DateTime fecha)
        {
            // The new detail is found again by the pair (id, año). If two undeleted rows share
            // that pair, Single in GetById fails and GetById returns null.
            DetalleGrupoBaile grupo = new DetalleGrupoBaile();

            grupo.idGrupoBaile = id;
            grupo.año = año;
            grupo.cupo = cupo;
            grupo.idProfesor = profesor;
            grupo.fechaInicio = fecha;
            // New details start active (state 1), so they appear both in
            // GetDetalleGrupoByStatus(1) and in the listings filtered with null.
            grupo.idEstado = 1;

            db.DetalleGrupoBaile.InsertOnSubmit(grupo);
            db.SubmitChanges();
        }

        // ========================================================================================
        // EDIT DETALLE GRUPO
        // ========================================================================================
        public void Edit(string nombre, int cupo, int profesor, DateTime fecha, bool suspendida, int id, int año)
        {
            // The name lives on GrupoBaile, not on the detail, so EditGrupo saves it first in its
            // own SubmitChanges. If the detail save below fails, the new name stays saved.
            EditGrupo(id, nombre);
            // Requires an undeleted detail for (id, año). For a missing or state-2 row GetById
            // returns null, and the assignments below throw NullReferenceException.
            DetalleGrupoBaile grupo = GetById(id, año);

            grupo.cupo = cupo;
            grupo.idProfesor = profesor;
            grupo.fechaInicio = fecha;
            // The flag maps to state 3 when set and to 1 otherwise, so editing a suspended detail
            // with suspendida false makes it active again.
            if (suspendida)
            {
                grupo.idEstado = 3;
            }
            else
            {
                grupo.idEstado = 1;
            };
            
            db.SubmitChanges();
        }
        // ========================================================================================
        // EDIT GRUPO
        // ========================================================================================
        public void EditGrupo(int id, string nombre)
        {
            // GetByIdGrupo ignores state, so a deleted group can still be renamed. An unknown id
            // gives null and a NullReferenceException.
            GrupoBaile grupo = GetByIdGrupo(id);
            grupo.nombre = nombre;
            db.SubmitChanges();
        }
        // ========================================================================================
        // DELETE DETALLE GRUPO
        // ========================================================================================
        public void Delete(DetalleGrupoBaile grupo)
        {
            // Only the key of the passed object is used. The row is reloaded through this context
            // so the change is tracked and saved.
            DetalleGrupoBaile rec = GetById(grupo.idGrupoBaile, grupo.año);
            // Soft delete: the row stays with state 2, which GetById and the listings filter out,
            // so afterwards GetById for the same pair returns null.
            rec.idEstado = 2;
            db.SubmitChanges();
        }

        // ========================================================================================
        // GET DETALLEGRUPO BY ID
        // ========================================================================================
        public DetalleGrupoBaile GetById(int id, int año)
        {
            // This instance is always replaced, either by the query result or by null, so callers
            // never receive it.
            DetalleGrupoBaile clase = new DetalleGrupoBaile();

            try
            {
                // Single throws for zero or several matching rows, and the catch turns both cases,
                // and any query error, into null. Example: id 4 with one active row for the year
                // gives that row; after Delete it gives null.
                clase = db.ExecuteQuery<DetalleGrupoBaile>(@"select g1.idGrupoBaile, g1.año, g1.cupo, g1.idProfesor, g1.fechaInicio, g1.idEstado 
                           from DetalleGrupoBaile as g1
                           where g1.idGrupoBaile = " + id + @" and g1.idEstado != 2 and g1.año = " + año).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
                clase = null;
            };
            return clase;
        }
        // ========================================================================================
        // GET GRUPOS
        // ========================================================================================
        public List<DetalleGrupoBaile> GetGruposBaile()
        {
            // Covers every year and drops only deleted (state 2) details.
            List<DetalleGrupoBaile> result = db.DetalleGrupoBaile.Where(x => x.idEstado != 2).ToList();
            return result;
        }
        // ========================================================================================
        // GET DETALLEGRUPOS BY STATUS
        // ========================================================================================
        public List<DetalleGrupoBaile> GetDetalleGrupoByStatus(int? estados)
        {
            // null keeps states 1 and 3, and 1 keeps only active rows. Any other value, such as 3
            // or even 2, keeps only suspended rows.
            if (estados == null)
            {
                return db.DetalleGrupoBaile.Where(x => x.idEstado != 2).ToList();
            }
            else if (estados == 1)
            {
                return db.DetalleGrupoBaile.Where(x => x.idEstado == 1).ToList();
            }
            else
            {
                return db.DetalleGrupoBaile.Where(x => x.idEstado == 3).ToList();
            }
        }

        // ========================================================================================
        // GET BY NAME
        // ========================================================================================
        public List<DetalleGrupoBaile> GetByName(string name, int? estados)
        {
            // No match gives this empty list, and query errors are rethrown to the caller.
            List<DetalleGrupoBaile> filter = new List<DetalleGrupoBaile>();
            try
            {
                // Searches only details of the current year by the server clock, matching the
                // group name anywhere: name "sal" becomes the parameter "%sal%". estados picks
                // states the same way as in GetDetalleGrupoByStatus.
                if (estados == null)
                {
                    filter = db.ExecuteQuery<DetalleGrupoBaile>(@"select d1.idGrupoBaile, d1.año, d1.cupo, d1.idProfesor, d1.fechaInicio, g1.nombre 
                           from DetalleGrupoBaile as d1, GrupoBaile as g1
                           where g1.idGrupoBaile = d1.idGrupoBaile and g1.nombre like {0} and d1.idEstado != 2 and d1.año = " + DateTime.Now.Year, "%" + name + "%").ToList();
                }
                else if (estados == 1)
                {
                    filter = db.ExecuteQuery<DetalleGrupoBaile>(@"select d1.idGrupoBaile, d1.año, d1.cupo, d1.idProfesor, d1.fechaInicio, g1.nombre 
                           from DetalleGrupoBaile as d1, GrupoBaile as g1
                           where g1.idGrupoBaile = d1.idGrupoBaile and g1.nombre like {0} and d1.idEstado = 1 and d1.año = " + DateTime.Now.Year, "%" + name + "%").ToList();
                }
                else
                {
                    filter = db.ExecuteQuery<DetalleGrupoBaile>(@"select d1.idGrupoBaile, d1.año, d1.cupo, d1.idProfesor, d1.fechaInicio, g1.nombre 
                           from DetalleGrupoBaile as d1, GrupoBaile as g1
                           where g1.idGrupoBaile = d1.idGrupoBaile and g1.nombre like {0} and d1.idEstado = 3 and d1.año = " + DateTime.Now.Year, "%" + name + "%").ToList();
                }
            }
            catch (Exception)
            {
                throw;
            };
            return filter;
        }
        // ========================================================================================
        // GET GRUPO IDENTICO
        // ========================================================================================
        public GrupoBaile GetIdenticalGrupo(string grupo)
        {
            // Returns null when no undeleted group matches or when more than one does. The name
            // goes to LIKE without added %, so it matches the whole value unless it contains % or
            // _.
            GrupoBaile clase = new GrupoBaile();

            try
            {
                clase = db.ExecuteQuery<GrupoBaile>(@"select g1.idGrupoBaile, g1.nombre, g1.descripcion 
                           from GrupoBaile as g1
                           where g1.nombre like {0} and g1.idEstado != 2", grupo)
                                      .Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
                clase = null;
            };
            return clase;
        }

        #endregion

        #region Grupos
        // ========================================================================================
        // MODIFICAR ESTADO DE GRUPO
        // ========================================================================================
        public void ModificaEstado(int id)
        {
            // Sets state 1 whatever the current state, including a deleted group, because
            // GetByIdGrupo does not filter by state.
            GrupoBaile grup = GetByIdGrupo(id);
            grup.idEstado = 1;
            db.SubmitChanges();
        }
        // ========================================================================================
        // GET GRUPO BY ID
        // ========================================================================================
        public GrupoBaile GetByIdGrupo(int id)
        {
            // Looks up by id with no state filter and returns null when no group has that id.
            GrupoBaile grupo = db.GrupoBaile.FirstOrDefault(x => x.idGrupoBaile == id);
            return grupo;
        }
        // ========================================================================================
        // CREATE GRUPO
        // ========================================================================================
        public GrupoBaile CreateGrupo(string nombre, string descripcion)
        {
            // New groups start active, and the instance that was inserted is the one returned.
            GrupoBaile clase = new GrupoBaile();
            clase.nombre = nombre;
            clase.descripcion = descripcion;
            clase.idEstado = 1;
            db.GrupoBaile.InsertOnSubmit(clase);
            db.SubmitChanges();
            return clase;
        }

        // ========================================================================================
        // MODIFICAR ESTADO DE DETALLEGRUPO
        // ========================================================================================
        public void ModificaEstadoDetalle(int grupo, int año)
        {
            // GetById skips state 2, so this can move a suspended detail back to 1 but not a
            // deleted one. For a deleted or missing pair detalle is null and the next line throws.
            DetalleGrupoBaile detalle = GetById(grupo, año);
            detalle.idEstado = 1;
            db.SubmitChanges();
        }
        #endregion

        #region Horario
        // ========================================================================================
        // GET HORARIOS
        // ========================================================================================
        public List<HorarioGrupo> GetHorarios(int id, int año)
        {
            List<HorarioGrupo> horario = new List<HorarioGrupo>();
            try
            {
                // Returns every non-deleted schedule of the group for that year, in database
                // order. No rows gives an empty list, and errors are rethrown.
                horario = db.ExecuteQuery<HorarioGrupo>(@"select h1.idGrupoBaile, h1.año, h1.idHorarioGrupo, h1.diaCursado, h1.horaInicio, h1.horaFin, h1.idAgenda, h1.idEstado
                           from HorarioGrupo as h1
                           where h1.idGrupoBaile = " + id + @" and h1.idEstado != 2 and h1.año = " + año).ToList();
            }
            catch (Exception)
            {
                throw;
            };
            return horario;
        }

        #endregion

        #region Alumnos
        public List<AlumnoXGrupo> GetAlumnosXGrupo(int id, int año)
        {
            List<AlumnoXGrupo> alumnoXGrupo = new List<AlumnoXGrupo>();
            try
            {
                // Lists the students linked to the group in that year, with no state filter. Zero
                // rows gives an empty list but a query error gives null, so callers must check for
                // both.
                alumnoXGrupo = db.ExecuteQuery<AlumnoXGrupo>(@"select a1.idAlumno,  a1.idGrupoBaile, a1.año
                           from AlumnoXGrupo as a1
                           where a1.idGrupoBaile = "+ id +@" and a1.año = " + año).ToList();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
                alumnoXGrupo = null;
            };
            return alumnoXGrupo;
        }
        #endregion

        #region Suspender
        // ========================================================================================
        // SUSPENDER HORARIOS
        // ========================================================================================
        public void SuspenderHorarios(HorarioGrupo horarioGrupo)
        {
            // The passed object itself is changed and saved, so it must be one this context
            // tracks, such as one from GetHorarioUnico. Unlike ActivarHorarios, nothing is
            // reloaded by id.
            horarioGrupo.idEstado = 3;
            db.SubmitChanges();
        }
        // ========================================================================================
        // ACTIVAR HORARIOS
        // ========================================================================================
        public void ActivarHorarios(HorarioGrupo horarioGrupo)
        {
            // Reloads by idHorarioGrupo, so any instance carrying the right id works. A missing id
            // gives null and a NullReferenceException.
            HorarioGrupo horario = GetHorarioUnico(horarioGrupo.idHorarioGrupo);
            horario.idEstado = 1;
            db.SubmitChanges();
        }
        // ========================================================================================
        // GET HORARIO UNICO
        // ========================================================================================
        public HorarioGrupo GetHorarioUnico(int id)
        {
            // No state filter, so deleted schedules are found too. A missing id gives null.
            HorarioGrupo horario = db.HorarioGrupo.FirstOrDefault(x => x.idHorarioGrupo == id);
            return horario;
        }
        #endregion
    }
}
