/*
 * Reads and writes chairs (Catedra) and their study material through one WelraLiaDataContext per
 * service instance, so entities returned by one method are tracked and saved by later
 * SubmitChanges calls on the same object. Removal is a state change, not a row delete: Create and
 * Edit write idEstado 1 or 3, and Delete writes 2. GetCatedras and GetCatedrasByFiltros never
 * return state 2. A stored file is saved once for the chair and then copied to each Curso of that
 * chair. GetIdenticalCatedra turns any failure into null, while the other methods let exceptions
 * reach the caller.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Linq;
using System;

namespace WelraLia.Models
{
    public class CatedraService
    {
        /// <summary>
        /// Every method shares this context, so the entity that GetById returns is the same one
        /// that Edit and Delete change before SubmitChanges writes it.
        /// </summary>
        private WelraLiaDataContext db;

        public CatedraService()
        {
            db = new WelraLiaDataContext();
        }

        /// <summary>
        /// Errors reach the caller, so a failed insert is not taken for a created chair.
        /// </summary>
        public void Create(Catedra catedra)
        {
            try
            {
                // Any state the caller set is replaced by 1, the same value Edit writes for a
                // chair that isn't suspended.
                catedra.idEstado = 1;
                db.Catedra.InsertOnSubmit(catedra);
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Edit(string denominacion, int disciplina, int tipoCatedra, bool suspendida, int idCatedra)
        {
            try
            {
                // An unknown id makes catedraEdit null; the resulting exception reaches the caller
                // and nothing is saved.
                Catedra catedraEdit = this.GetById(idCatedra);
                catedraEdit.denominacion = denominacion;
                catedraEdit.codDisciplina = disciplina;
                catedraEdit.idTipoCatedra = tipoCatedra;
                // True writes state 3 and false writes 1, so editing a chair in state 2 with
                // suspendida false brings it back into the lists.
                if (suspendida)
                {
                    catedraEdit.idEstado = 3;
                }
                else
                {
                    catedraEdit.idEstado = 1;
                }

                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only codCatedra of the argument is read. The row is looked up again and kept with state
        /// 2, so GetById still finds it. An unknown code throws when the state is set, and nothing
        /// is saved.
        /// </summary>
        public void Delete(Catedra catedra)
        {
            try
            {
                Catedra catedraEdit = this.GetById(catedra.codCatedra);
                catedraEdit.idEstado = 2;
                db.SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// FirstOrDefault gives null for an unknown code; rows in every state, including 2, can be
        /// returned.
        /// </summary>
        public Catedra GetById(int id)
        {
            return db.Catedra.FirstOrDefault(x => x.codCatedra == id);
        }

        /// <summary>
        /// Contains becomes a SQL LIKE with wildcards on both sides, so "ang" finds "Tango". No
        /// state filter is applied, and an empty string matches every row with a non-null name.
        /// </summary>
        public List<Catedra> GetByDenominacion(string denominacion)
        {
            return db.Catedra.Where(x => x.denominacion.Contains(denominacion)).ToList();
        }

        public List<Catedra> GetCatedras()
        {
            // Leaves out rows in state 2, the value Delete writes.
            List<Catedra> catedrasDestino = db.Catedra.Where(x => x.idEstado != 2).ToList();
            return catedrasDestino;
        }

        /// <summary>
        /// The chair's copy is saved first, in its own SubmitChanges. Then one MaterialEstudio row
        /// is saved for each Curso of the chair, each in a separate SubmitChanges, so rows saved
        /// before a failing one stay saved. With no courses, only the chair's copy is written.
        /// </summary>
        public void GuardarArchivo(byte[] archivo, int codCatedra, string nombre, string extension)
        {
            MaterialEstudioCatedra ma = new MaterialEstudioCatedra();
            ma.codCatedra = codCatedra;
            ma.nombre = nombre;
            ma.extension = extension;
            Binary bi = new Binary(archivo);
            ma.binario = bi;
            db.MaterialEstudioCatedras.InsertOnSubmit(ma);
            db.SubmitChanges();

            List<Curso> cursos = this.GetCursosByCatedra(codCatedra);
            foreach (Curso item in cursos)
            {
                MaterialEstudio materialCurso = new MaterialEstudio();
                materialCurso.codCurso = item.codCurso;
                materialCurso.nombre = nombre;
                materialCurso.extension = extension;
                // Each course row gets its own Binary built from the same byte array.
                Binary archivocurso = new Binary(archivo);
                materialCurso.binario = archivocurso;
                db.MaterialEstudios.InsertOnSubmit(materialCurso);
                db.SubmitChanges();

            }
        }

        public List<MaterialEstudioCatedra> GetArchivos(int codCatedra)
        {
            // These rows are tracked by db, so the names trimmed below are also written if a later
            // SubmitChanges runs on this service.
            List<MaterialEstudioCatedra> detalleArchivoSalida = db.MaterialEstudioCatedras.Where(x => x.codCatedra == codCatedra).ToList();
            foreach (var a in detalleArchivoSalida)
            {
                // Keeps only the text after the last backslash or slash, e.g. "C:\docs\a.pdf" becomes
                // "a.pdf". With neither the index is -1 and the whole name is kept.
                int puntoBarra = a.nombre.LastIndexOfAny(new[] { '\\', '/' });
                a.nombre = a.nombre.Substring(puntoBarra + 1);
            }
            return detalleArchivoSalida;
        }

        public MaterialEstudioCatedra GetMaterialById(int idMaterial)
        {
            // Single throws when no row has that id, and also when more than one does.
            return db.MaterialEstudioCatedras.Where(x => x.idMaterialCatedra == idMaterial).Single();
        }

        public List<Curso> GetCursosByCatedra(int codCatedra)
        {
            // Returns every Curso linked to the chair; GuardarArchivo relies on this to copy a
            // file to each of them.
            return db.Curso.Where(x => x.codCatedra == codCatedra).ToList();

        }

        public List<CatedraModel> GetCatedrasByDisciplina(int id)
        {
            List<CatedraModel> catedrasDestino = new List<CatedraModel>();
            try
            {
                // Only codCatedra and denominacion are selected, so the other properties of each
                // CatedraModel stay 0 or false. Rows in every state are included.
                string sql = @"select c1.codCatedra, c1.denominacion
               from Catedra as c1
               where c1.codDisciplina = {0}";
                catedrasDestino = db.ExecuteQuery<CatedraModel>(sql, id).ToList();
            }
            catch (Exception)
            {
                throw;
            }

            return catedrasDestino;

        }

        /// <summary>
        /// A null estados keeps every state but 2, 1 keeps state 1 and any other value keeps only
        /// state 3; for example, estados 7 lists only state-3 chairs. Within each case, the filter
        /// is none, discipline only, or discipline plus chair. A catedras value without disciplinas
        /// matches no branch and gives an empty list.
        /// </summary>
        public List<Catedra> GetCatedrasByFiltros(int? disciplinas, int? catedras, int? estados)
        {
            List<Catedra> catedrasDestino = new List<Catedra>();
            try
            {
                if (estados == null)
                {
                    if (disciplinas == null && catedras == null)
                    {
                        catedrasDestino = db.Catedra.Where(x => x.idEstado != 2).ToList();
                    }
                    else if (disciplinas != null && catedras == null)
                    {
                        // idEstado is not in the select list, so this query does not read it into
                        // the returned Catedra objects.
                        string busquedaDisciplina =
                           @"select c1.codCatedra, c1.denominacion, c1.codDisciplina, c1.idTipoCatedra
                           from Catedra as c1
                           where c1.idEstado != 2 and c1.codDisciplina = {0}";
                        catedrasDestino = db.ExecuteQuery<Catedra>(busquedaDisciplina, disciplinas).ToList();
                    }
                    else if (disciplinas != null && catedras != null)
                    {
                        string busquedaCatedra =
                              @"select c1.codCatedra, c1.denominacion, c1.codDisciplina, c1.idTipoCatedra
                               from Catedra as c1
                               where c1.idEstado != 2 and c1.codDisciplina = {0} and c1.codCatedra = {1}";
                        catedrasDestino = db.ExecuteQuery<Catedra>(busquedaCatedra, disciplinas, catedras).ToList();
                    }
                }
                else
                {
                    if (estados == 1)
                    {
                        if (disciplinas == null && catedras == null)
                        {
                            catedrasDestino = db.Catedra.Where(x => x.idEstado == 1).ToList();
                        }
                        else if (disciplinas != null && catedras == null)
                        {
                            string busquedaDisciplina =
                               @"select c1.codCatedra, c1.denominacion, c1.codDisciplina, c1.idTipoCatedra
                               from Catedra as c1
                               where c1.idEstado = 1 and c1.codDisciplina = {0}";
                            catedrasDestino = db.ExecuteQuery<Catedra>(busquedaDisciplina, disciplinas).ToList();
                        }
                        else if (disciplinas != null && catedras != null)
                        {
                            string busquedaCatedra =
                                  @"select c1.codCatedra, c1.denominacion, c1.codDisciplina, c1.idTipoCatedra
                                   from Catedra as c1
                                   where c1.idEstado = 1 and c1.codDisciplina = {0} and c1.codCatedra = {1}";
                            catedrasDestino = db.ExecuteQuery<Catedra>(busquedaCatedra, disciplinas, catedras).ToList();
                        }
                    }
                    else
                    {
                        if (disciplinas == null && catedras == null)
                        {
                            catedrasDestino = db.Catedra.Where(x => x.idEstado == 3).ToList();
                        }
                        else if (disciplinas != null && catedras == null)
                        {
                            string busquedaDisciplina =
                               @"select c1.codCatedra, c1.denominacion, c1.codDisciplina, c1.idTipoCatedra
                               from Catedra as c1
                               where c1.idEstado = 3 and c1.codDisciplina = {0}";
                            catedrasDestino = db.ExecuteQuery<Catedra>(busquedaDisciplina, disciplinas).ToList();
                        }
                        else if (disciplinas != null && catedras != null)
                        {
                            string busquedaCatedra =
                                  @"select c1.codCatedra, c1.denominacion, c1.codDisciplina, c1.idTipoCatedra
                                   from Catedra as c1
                                   where c1.idEstado = 3 and c1.codDisciplina = {0} and c1.codCatedra = {1}";
                            catedrasDestino = db.ExecuteQuery<Catedra>(busquedaCatedra, disciplinas, catedras).ToList();
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return catedrasDestino;
        }

        /// <summary>
        /// Matches the whole name with LIKE (no wildcards added, so "Tango" does not find "Tango
        /// II"). With no match Single throws and null is returned.
        /// </summary>
        public Catedra GetIdenticalCatedra(string catedra, int? disciplina)
        {
            // Always replaced: by the single match, or by null when the query fails.
            Catedra catedraEncontrada = new Catedra();
            try
            {
                // Two or more matching rows also make Single throw, which gives null. A '%' or '_'
                // in the name still acts as a LIKE wildcard.
                catedraEncontrada = db.ExecuteQuery<Catedra>(@"select c1.codCatedra, c1.denominacion, c1.codDisciplina, c1.idTipoCatedra 
                           from Catedra as c1
                           where c1.denominacion like {0} and c1.idEstado != 2 and c1.codDisciplina = {1}", catedra, disciplina).Single();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
                catedraEncontrada = null;
            }

            return catedraEncontrada;
        }
        public List<Coreografia> GetCoreografias(int id)
        {
            // Returns the chair's Coreografia rows whatever their state; the list is empty when
            // there are none.
            return db.Coreografia.Where(x => x.codCatedra == id).ToList();
        }
    }

}
