/*
 * Row shape that GetLocalidadesPorProvincia fills from its raw query.
 */
using System.Web;

namespace WelraLia.Models
{
    public class LocalidadModel
    {
        public int codLocalidad { get; set; }
        public string nombre { get; set; }
        public int codProvincia { get; set; }
    }
}
