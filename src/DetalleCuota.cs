/*
 * One fee line chosen for payment: its id, its kind ("Disciplina", or else a group), a description
 * and its amount.
 */
using System;
using System.Web;

namespace WelraLia.Models
{
    public class DetalleCuota
    {
        public int idDetalle { get; set; }
        public String tipoDetalle { get; set; }
        public String detalle { get; set; }
        public int monto { get; set; }
    }
}
