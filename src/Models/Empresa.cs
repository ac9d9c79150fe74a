/*
 * A named company, reached only through Formulario_S_O.Empresa.
 */
using System.ComponentModel.DataAnnotations;

namespace WebParaSelritro.Models
{
    public class Empresa
    {
        [Key]
        public int Id_Empresa { get; set; }
        public string Nombre { get; set; }
    }
}
