/*
 * An expediente: the key that audiometries and general data point to, plus an optional company
 * that, being virtual, can load on access.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebParaSelritro.Models
{
    public class Formulario_S_O
    {
        [Key]
        public int Id_Formulario_S_O { get; set; }
        public int? Id_Empresa { get; set; }

        [ForeignKey("Id_Empresa")]
        public virtual Empresa Empresa { get; set; }
    }
}
