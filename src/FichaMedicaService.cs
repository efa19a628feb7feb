/*
 * Reads and writes a student's medical record and its antecedents through one WelraLiaDataContext
 * owned by each service instance. A record is not linked to the student by id: GetFichaMedica
 * finds the student, then the record with the same document type and number, and every per-student
 * method goes through it. Create and Edit save the record first, then pass its id to
 * GuardarAntecedente, which may add one antecedent row in a second submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class FichaMedicaService
    {
        /// <summary>
        /// Shared by all methods, so an entity returned by GetFichaMedica stays tracked and the
        /// SubmitChanges in Edit writes the changes made to it.
        /// </summary>
        private WelraLiaDataContext db;

        public FichaMedicaService()
        {
            db = new WelraLiaDataContext();
        }

        //la ficha medica se guarda con el documento del alumno
        public FichaMedica GetFichaMedica(int idAlumno)
        {
            Alumno alumno = db.Alumno.FirstOrDefault(x => x.idAlumno == idAlumno);
            // Null is returned both when the student id is unknown and, below, when no record
            // carries the student's document.
            if (alumno == null)
            {
                return null;
            }
            return db.FichaMedicas.FirstOrDefault(x => x.codTipoDocumento == alumno.codTipoDocumento && x.nroDocumento == alumno.nroDocumento);
        }

        public bool existFichaMedica(int idAlumno)
        {
            return GetFichaMedica(idAlumno) != null;
        }

        public FichaMedicaModel GetByIdAlumno(int idAlumno)
        {
            FichaMedica ficha = GetFichaMedica(idAlumno);
            if (ficha == null)
            {
                return null;
            }
            FichaMedicaModel fichaMedica = new FichaMedicaModel();
            fichaMedica.idFichaMedica = ficha.idFichaMedica;
            fichaMedica.codTipoDocumento = ficha.codTipoDocumento;
            // Assumes the stored document number is set; Value on an empty Nullable throws
            // InvalidOperationException.
            fichaMedica.nroDocumento = ficha.nroDocumento.Value;
            fichaMedica.idGrupoSanguineo = ficha.idGrupoSanguineo;
            fichaMedica.idFactor = ficha.idFactor;
            fichaMedica.aptoFisico = ficha.aptoFisico;
            fichaMedica.obraSocial = ficha.obraSocial;
            fichaMedica.observaciones = ficha.observaciones;
            // Each description lookup gives null when the id is null or matches no row. For
            // example, idFactor 3 with no Factor row of id 3 leaves factor null.
            fichaMedica.grupoSanguineo = db.GrupoSanguineo.Where(x => x.idGrupoSanguineo == ficha.idGrupoSanguineo).Select(x => x.descripcion).FirstOrDefault();
            fichaMedica.factor = db.Factor.Where(x => x.idFactor == ficha.idFactor).Select(x => x.descripcion).FirstOrDefault();
            return fichaMedica;
        }

        public List<AntecedenteModel> GetAntecedentesByIdFichaMedica(int idFichaMedica)
        {
            // The inner join keeps only antecedents whose type exists in TipoAntecedente.
            return (from a in db.Antecedentes
                    join t in db.TipoAntecedente on a.idTipoAntecedente equals t.idTipoAntecedente
                    where a.idFichaMedica == idFichaMedica
                    select new AntecedenteModel
                    {
                        idAntecedente = a.idAntecedente,
                        tipoAntecedente = t.descripcion,
                        antecedente = a.descripcion,
                        fechaActualizacion = a.fechaActualizacion.Value
                    }).ToList();
        }

        public void Create(FichaMedicaModel fichaMedica)
        {
            FichaMedica nuevaFicha = new FichaMedica();
            nuevaFicha.codTipoDocumento = fichaMedica.codTipoDocumento;
            nuevaFicha.nroDocumento = fichaMedica.nroDocumento;
            nuevaFicha.idGrupoSanguineo = fichaMedica.idGrupoSanguineo;
            nuevaFicha.idFactor = fichaMedica.idFactor;
            nuevaFicha.aptoFisico = fichaMedica.aptoFisico;
            nuevaFicha.obraSocial = fichaMedica.obraSocial;
            nuevaFicha.observaciones = fichaMedica.observaciones;
            db.FichaMedicas.InsertOnSubmit(nuevaFicha);
            // Submitting here lets the database assign the identity idFichaMedica and sync it back
            // onto nuevaFicha, so the antecedent below gets that key instead of 0.
            db.SubmitChanges();

            GuardarAntecedente(nuevaFicha.idFichaMedica, fichaMedica);
        }

        public void Edit(int idAlumno, FichaMedicaModel fichaMedica)
        {
            FichaMedica ficha = GetFichaMedica(idAlumno);
            if (ficha == null)
            {
                return;
            }
            // Document type and number are left untouched, so the record stays matched to the same
            // student.
            ficha.idGrupoSanguineo = fichaMedica.idGrupoSanguineo;
            ficha.idFactor = fichaMedica.idFactor;
            ficha.aptoFisico = fichaMedica.aptoFisico;
            ficha.obraSocial = fichaMedica.obraSocial;
            ficha.observaciones = fichaMedica.observaciones;
            db.SubmitChanges();

            GuardarAntecedente(ficha.idFichaMedica, fichaMedica);
        }

        //se elimina la ficha medica del alumno junto con sus antecedentes
        public void Delete(int idAlumno)
        {
            FichaMedica ficha = GetFichaMedica(idAlumno);
            // Antecedents pointing at the record are queued for deletion with it, and all are
            // committed by one SubmitChanges.
            db.Antecedentes.DeleteAllOnSubmit(db.Antecedentes.Where(x => x.idFichaMedica == ficha.idFichaMedica));
            db.FichaMedicas.DeleteOnSubmit(ficha);
            db.SubmitChanges();
        }

        //un antecedente cargado en el formulario se agrega a la ficha
        private void GuardarAntecedente(int idFichaMedica, FichaMedicaModel fichaMedica)
        {
            // An antecedent is added only when a type is chosen and text is given; each call
            // inserts a new row and never changes existing ones.
            if (fichaMedica.idTipoAntecedente != null && !string.IsNullOrEmpty(fichaMedica.antecedente))
            {
                Antecedente antecedente = new Antecedente();
                antecedente.idFichaMedica = idFichaMedica;
                antecedente.idTipoAntecedente = fichaMedica.idTipoAntecedente;
                antecedente.descripcion = fichaMedica.antecedente;
                // Today's date, with the time part at midnight.
                antecedente.fechaActualizacion = DateTime.Today;
                db.Antecedentes.InsertOnSubmit(antecedente);
                db.SubmitChanges();
            }
        }
    }
}
