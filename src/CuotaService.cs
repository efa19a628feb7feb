/*
 * Reads a student's unpaid fees with their per-discipline and per-group lines, and records
 * payments. Paying is a two-step sequence on one instance. First, registroPagoCuota saves a
 * PagoCuota, links the fee to it and keeps it in pagoRegistrado. Then registroDetallePagoCuota is
 * called for each line and attaches it to that payment. The reads are limited to
 * DateTime.Today.Year, and the raw SQL passes values as {n} parameters. On failure, the detail
 * reads return their empty default instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WelraLia.Models
{
    public class CuotaService
    {
        WelraLiaDataContext db;
        /// <summary>
        /// The value is per instance, so the detail calls must use the same CuotaService object
        /// that registered the payment.
        /// </summary>
        PagoCuota pagoRegistrado; // el pago que registroPagoCuota guardó con este servicio

        public CuotaService()
        {
            db = new WelraLiaDataContext();
        }

        public List<CuotaAlumno> GetCuotasAlumno(int idAlumno)
        {
            // Unpaid means idPagoCuota is null. Fees of earlier years are left out even when
            // unpaid.
            return db.CuotaAlumnos.Where(x => x.idAlumno == idAlumno && x.idPagoCuota == null && x.año == DateTime.Today.Year).ToList();
        }

        public CuotaModel GetDetalleCuotaAlumno(int idAlumno, int nroCuota)
        {
            CuotaModel cuota = new CuotaModel();
            try
            {
                // Single needs exactly one row for this student, number and current year. With
                // none or several, the catch returns the empty CuotaModel with zero ids.
                cuota = db.ExecuteQuery<CuotaModel>
                (@"select p1.nombre as nombre, p1.apellido as apellido, ca1.nroCuota as nroCuota, ca1.mes as mes, p1.nroDocumento as nroDocumento, ca1.año as año, ca1.importeTotal as importeTotal, ca1.idAlumno as idAlumno
                   from  CuotaAlumno as ca1, Alumno as a1, Persona as p1
                   where ca1.idAlumno = a1.idAlumno and a1.codTipoDocumento = p1.codTipoDocumento and a1.nroDocumento = p1.nroDocumento and ca1.idAlumno = {0} and ca1.nroCuota = {1} and ca1.año = {2}", idAlumno, nroCuota, DateTime.Today.Year)
                    .Single();
            }
            catch(Exception e)
            {
                e.Message.ToString();
            }
            return cuota;
        }

        public List<DetalleCuotaDisciplinaModel> GetDetalleCuotaDisciplina(int nroCuota, int idAlumno)
        {
            List<DetalleCuotaDisciplinaModel> detalles = new List<DetalleCuotaDisciplinaModel>();
            try
            {
                // Each discipline line is joined to its chair and discipline for their names, and
                // to the fee row. The aliases match DetalleCuotaDisciplinaModel's properties. On
                // failure the empty list is returned.
                detalles = db.ExecuteQuery<DetalleCuotaDisciplinaModel>
                (@"select d1.nombre as disciplina, c1.denominacion as catedra, cd1.monto as monto, dcd1.idDetalleCuotaDisciplina as idDetalleCuotaDisciplina
                   from DetalleCuotaDisciplina as dcd1, CuotaDisciplina as cd1 , Catedra as c1, Disciplina as d1, CuotaAlumno as ca1
                   where dcd1.idCuotaDisciplina = cd1.idCuotaDisciplina and cd1.codCatedra = c1.codCatedra and c1.codDisciplina = d1.codDisciplina and dcd1.nroCuota = ca1.nroCuota and dcd1.año = ca1.año and dcd1.idAlumno = ca1.idAlumno and dcd1.nroCuota = {0} and dcd1.idAlumno = {1} and dcd1.año= {2}", nroCuota, idAlumno, DateTime.Today.Year)
                    .ToList();
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return detalles;
        }

        public List<DetalleCuotaGrupoModel> GetDetalleCuotaGrupo(int nroCuota, int idAlumno)
        {
            List<DetalleCuotaGrupoModel> detalles = new List<DetalleCuotaGrupoModel>();
            try
            {
                // Same shape as the discipline query, with the group name from GrupoBaile aliased
                // to grupoBaile.
                detalles = db.ExecuteQuery<DetalleCuotaGrupoModel>
                (@"select gb1.nombre as grupoBaile, cg1.monto as monto, dcg1.idDetalleCuotaGrupo as idDetalleCuotaGrupo
                   from GrupoBaile as gb1, CuotaGrupo as cg1, DetalleCuotaGrupo dcg1, CuotaAlumno ca1
                   where dcg1.idCuotaGrupo=cg1.idCuotaGrupo and cg1.idGrupo=gb1.idGrupoBaile and dcg1.nroCuota=ca1.nroCuota and dcg1.idAlumno=ca1.idAlumno and dcg1.año=ca1.año and dcg1.nroCuota= {0} and dcg1.idAlumno = {1} and dcg1.año= {2}", nroCuota, idAlumno, DateTime.Today.Year)
                    .ToList();
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return detalles;
        }

        /// <summary>
        /// Inserts the payment and links the fee to it in one save, so a failure leaves neither, and
        /// the error reaches the caller.
        /// </summary>
        public void registroPagoCuota(int nroCuota, int idAlumno, int año)
        {
            try
            {
                PagoCuota pagocuota = new PagoCuota();
                pagocuota.fechaPagoFinal = DateTime.Today;
                // The payment is only queued here; nothing is written until SubmitChanges below.
                db.PagoCuotas.InsertOnSubmit(pagocuota);
                // Unlike the reads, the year comes from the caller. Single throws when no fee
                // matches or several do, before anything is saved.
                CuotaAlumno cuota = db.CuotaAlumnos.Where(x => x.idAlumno == idAlumno && x.nroCuota == nroCuota && x.año == año).Single();
                // The fee takes the id of this payment when it is saved, not the highest one.
                cuota.PagoCuota = pagocuota;
                db.SubmitChanges();
                // Set only after a successful save, so a failed payment leaves any earlier value
                // in place.
                pagoRegistrado = pagocuota;
            }
            catch(Exception)
            {
                throw;
            }
        }

        public int ultimoPago()
        {
            // Returns the highest payment id in the table. That need not be the payment this
            // instance saved, which pagoRegistrado holds.
            return db.PagoCuotas.Max(x => x.idPagoCuota);
        }

        /// <summary>
        /// Any type other than "Disciplina" is stored as a group detail. Both kinds link to the
        /// payment registered by this service, so this must run after registroPagoCuota.
        /// </summary>
        public void registroDetallePagoCuota(DetalleCuota detalle)
        {
            try
            {
                // The comparison is exact and case-sensitive, so "disciplina" takes the group
                // branch.
                if (detalle.tipoDetalle == "Disciplina")
                {
                    DetallePagoCuotaDisciplina detallepagocuotadisciplina = new DetallePagoCuotaDisciplina();
                    detallepagocuotadisciplina.fecha = DateTime.Today;
                    detallepagocuotadisciplina.idPagoCuota = pagoRegistrado.idPagoCuota;
                    // idDetalle must be an idDetalleCuotaDisciplina here and an
                    // idDetalleCuotaGrupo in the other branch, as returned by the two detail
                    // queries.
                    detallepagocuotadisciplina.idDetalleCuotaDisciplina = detalle.idDetalle;
                    db.DetallePagoCuotaDisciplinas.InsertOnSubmit(detallepagocuotadisciplina);
                    // Each detail is saved on its own, so a failure on a later line keeps the
                    // earlier ones.
                    db.SubmitChanges();
                }
                else
                {
                    DetallePagoCuotaGrupo detallepagocuotagrupo = new DetallePagoCuotaGrupo();
                    detallepagocuotagrupo.fecha = DateTime.Today;
                    detallepagocuotagrupo.idPagoCuota = pagoRegistrado.idPagoCuota;
                    detallepagocuotagrupo.idDetalleCuotaGrupo = detalle.idDetalle;
                    db.DetallePagoCuotaGrupos.InsertOnSubmit(detallepagocuotagrupo);
                    db.SubmitChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
