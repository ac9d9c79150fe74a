/*
 * One audiometry row, with every column mapped by property name. It holds the questionnaire
 * answers, the otoscopy of each ear, the thresholds at seven frequencies per ear, the result and
 * the signature bytes. Id_Formulario_S_O ties it to an expediente by value only, with no
 * navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace WebParaSelritro.Models
{
    public class Audiometria
    {
        /// <summary>
        /// The edit form posts this key back, so Entry(...).State = Modified updates that same row.
        /// </summary>
        [Key]
        public int Id_AudioMetria { get; set; }
        public int? Id_Formulario_S_O { get; set; }

        /// <summary>
        /// The bools are not nullable, so a missing post gives false. When the checkbox and its
        /// hidden field both post, "true" then "false", the bound value is true, as SaveTests
        /// checks.
        /// </summary>
        public bool trabaja_trabajado_en_areas_ruidosas { get; set; }
        public string Escucha_musica_alta_o_usa_audifonos { get; set; }
        public bool tipo_de_proteccion_auditiva { get; set; }
        public string Horas_desde_la_ultima_exposicion { get; set; }
        public bool Ha_tenido_infecciones_en_los_oidos { get; set; }
        public string Exposicion { get; set; }
        public bool Ha_tenido_zumbido_en_los_oidos { get; set; }
        public string Entrenamiento_recibido { get; set; }
        public bool Ha_estado_en_la_milicia_o_el_ejercito { get; set; }
        public string Autoevaluacion_de_su_audicion_ { get; set; }
        public string Otoscopia_Izquierda { get; set; }
        public string Otoscopia_Derecha { get; set; }
        public string Comentarios { get; set; }

        // Left (Oiz) and right (Ode) ear thresholds: the base line, then the current test (suffix 2).
        public decimal? Oiz_500 { get; set; }
        /// <summary>
        /// The thresholds are nullable, so an empty input stores NULL, while text that is not a
        /// number gives a model error and nothing is saved.
        /// </summary>
        public decimal? Oiz_1K { get; set; }
        public decimal? Oiz_2K { get; set; }
        public decimal? Oiz_3K { get; set; }
        public decimal? Oiz_4K { get; set; }
        public decimal? Oiz_6K { get; set; }
        public decimal? Oiz_8K { get; set; }
        public decimal? Oiz_5002 { get; set; }
        public decimal? Oiz_1K2 { get; set; }
        public decimal? Oiz_2K2 { get; set; }
        public decimal? Oiz_3K2 { get; set; }
        public decimal? Oiz_4K2 { get; set; }
        public decimal? Oiz_6K2 { get; set; }
        public decimal? Oiz_8K2 { get; set; }
        public decimal? Ode_500 { get; set; }
        public decimal? Ode_1K { get; set; }
        public decimal? Ode_2K { get; set; }
        public decimal? Ode_3K { get; set; }
        public decimal? Ode_4K { get; set; }
        public decimal? Ode_6K { get; set; }
        public decimal? Ode_8K { get; set; }
        public decimal? Ode_5002 { get; set; }
        public decimal? Ode_1K2 { get; set; }
        public decimal? Ode_2K2 { get; set; }
        public decimal? Ode_3K2 { get; set; }
        public decimal? Ode_4K2 { get; set; }
        public decimal? Ode_6K2 { get; set; }
        public decimal? Ode_8K2 { get; set; }

        public string Resultado { get; set; }
        /// <summary>
        /// The form sends this back as base64 text. That copy is kept when no file is chosen.
        /// </summary>
        public byte[] Firma { get; set; }

        // The signature picture chosen on the edit page; the controller stores its bytes in Firma.
        [NotMapped]
        public HttpPostedFileBase Archivo { get; set; }
    }
}
