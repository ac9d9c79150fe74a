/*
 * The general data of the person on an expediente, pointing to it by Id_Formulario_S_O. Every
 * column besides the key may be null, so partial rows still load. Edad is stored as a value, not
 * computed from the birth date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WebParaSelritro.Models
{
    public class Info_general
    {
        [Key]
        public int Id_Info_general { get; set; }
        public int? Id_Formulario_S_O { get; set; }
        public DateTime? Fecha { get; set; }
        public string Departamento { get; set; }
        public string Posicion { get; set; }
        public string Tipo_de_evaluacion { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string Sexo { get; set; }
        public string Cedula { get; set; }
        public DateTime? Fecha_de_nacimiento { get; set; }
        public int? Edad { get; set; }
        public string Id_Empleado { get; set; }
    }
}
