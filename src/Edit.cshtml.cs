/*
 * Renders the edit page for one Audiometria record and posts it back as a multipart form. Execute
 * first opens its own database context and reads the matching Formulario_S_O and Info_general rows
 * to build a read-only header. It then writes the form: hidden keys and signature bytes, the
 * hearing history fields, two otoscopy selects and a result select that preselect the stored text,
 * comments, and 28 threshold boxes (seven frequencies, baseline and current test, for each ear). A
 * script at the end of the page reads those boxes by id and redraws two line charts on each input.
 * The stored signature is shown as an inline image when bytes exist, and the context is released
 * only after all output is written.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\Audiometrias\Edit.cshtml"
    using System.Data.Entity;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Audiometrias\Edit.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Audiometrias\Edit.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Audiometrias\Edit.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Audiometrias\Edit.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Audiometrias\Edit.cshtml"
    using WebParaSelritro.Models;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Audiometrias\Edit.cshtml"
    using System;
    
    #line default
    #line hidden
    
    
    #line 2 "..\..\Views\Audiometrias\Edit.cshtml"
    using System.Data.Entity;
    
    #line default
    #line hidden
    using System;
    
    
    /// <summary>
    /// Strongly typed page whose Model is the Audiometria being edited. Every field expression
    /// below (HiddenFor, TextBoxFor, EditorFor) reads from that instance, so the names the posted
    /// form uses come from the Audiometria property names.
    /// </summary>
    public class _Page_Views_Audiometrias_Edit_cshtml : System.Web.Mvc.WebViewPage<WebParaSelritro.Models.Audiometria>
    {
        public _Page_Views_Audiometrias_Edit_cshtml()
        {
        }
        /// <summary>
        /// Casts the running application object of the current HttpContext to global_asax. If that
        /// object is of any other type, the cast throws InvalidCastException on access rather than
        /// returning null.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the whole response in one pass, top to bottom, so the order of the calls below is
        /// the order of the HTML. The database context is created at the start and disposed as the
        /// final statement, which keeps it open for every lookup and property read in between.
        /// </summary>
        public override void Execute()
        {
            
            #line 8 "..\..\Views\Audiometrias\Edit.cshtml"
  
    // Stored in ViewBag before any output, so code that renders around this page can read the
    // title from there.
    ViewBag.Title = "Editar";
    // The context made here is disposed at the end of Execute.
    obrivex_form_s_oEntities db = new obrivex_form_s_oEntities();
    // These lookups run inside the view, on a context the view creates for itself, so the page
    // reads the database on its own apart from whatever the controller loaded. An expediente
    // without general data gets an empty Info_general, so its header fields print blank.
    Formulario_S_O Ahistoria = db.Formulario_S_O.FirstOrDefault(f => f.Id_Formulario_S_O == Model.Id_Formulario_S_O);
    Info_general Ligeneral = db.Info_general.FirstOrDefault(l => l.Id_Formulario_S_O == Model.Id_Formulario_S_O) ?? new Info_general();

            
            #line default
            #line hidden
// Chart.js is loaded near the top of the body because the script written at the very end calls new
// Chart right away when it runs. Moving this tag below that script would leave Chart undefined at
// that point.
WriteLiteral("\r\n\r\n<h2>Editar</h2>\r\n<script");

// Href turns the app-relative "~/Scripts/Chart.js" into a path under the site's virtual root, so
// the script still resolves when the application is hosted below a sub-path instead of at the
// domain root.
WriteAttribute("src", Tuple.Create(" src=\"", 421), Tuple.Create("\"", 445)
, Tuple.Create(Tuple.Create("", 427), Tuple.Create<System.Object, System.Int32>(Href("~/Scripts/Chart.js")
, 427), false)
);

// isNumberKey accepts control codes up to 31, the dot (46) and the digits 48 to 57, and rejects
// everything else. For example, '5' is 53 and passes; '-' is 45, which is neither 46 nor in 48–57,
// so it is blocked and negative values can't be typed. Backspace, reported as 8 by browsers that
// send it to keypress, passes. Text pasted in never goes through keypress.
WriteLiteral("></script>\r\n\r\n<script>\r\n    function isNumberKey(evt) {\r\n        var charCode = (ev" +
"t.which) ? evt.which : event.keyCode\r\n        //if (charCode == 45) { return " +
"true; }\r\n        if (charCode > 31 && (charCode != 46 && (charCode < 48 || cha" +
"rCode > 57)))\r\n            return false;\r\n        return true;\r\n    }\r\n</" +
"script>\r\n<style>\r\n    input {\r\n        margin: 0px 0px 0px 0px\r\n    }\r\n\r\n   " +
" select {\r\n        margin: 4px\r\n    }\r\n\r\n    label {\r\n        margin-left:" +
" 5px\r\n    }\r\n\r\n    input[type=\"checkbox\"] {\r\n        margin-left: 20px;\r\n  " +
"      margin-top: 0px;\r\n        line-height: normal;\r\n    }\r\n\r\n    tr td {\r\n" +
"        font: bold;\r\n        font-weight: bold;\r\n    }\r\n</style>\r\n<table");

WriteLiteral(" style=\"width:100%;\"");

WriteLiteral(">\r\n    <tr>\r\n        <td");

WriteLiteral(" colspan=\"5\"");

WriteLiteral(">&nbsp;</td>\r\n        <td><strong>expediente No.</strong></td>\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">&nbsp;&nbsp;");

   // Unlike Ligeneral, Ahistoria has no fallback object, so this header expects a Formulario_S_O
   // row whose id equals Model.Id_Formulario_S_O. With no such row, the property reads here and on
   // Empresa below have nothing to read from.
   Write(Ahistoria.Id_Formulario_S_O);

WriteLiteral("</td>\r\n    </tr>\r\n    <tr>\r\n        <td><strong>Empresa:</strong></td>\r\n    " +
"    <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" colspan=\"4\"");

WriteLiteral(">");

   // Reads through the Empresa navigation of the form row. If that navigation is loaded on demand,
   // it needs the context created at the top of Execute to still be open, which it is until the
   // final Dispose.
   Write(Ahistoria.Empresa.Nombre);

WriteLiteral("</td>\r\n        <td><strong>Fecha:</strong></td>\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">&nbsp;&nbsp;");

   // Write prints the Fecha value with its default string form, which includes the time part. A
   // null Fecha prints nothing. The baseline label further down shows only the short date for the
   // same value.
   Write(Ligeneral.Fecha);

WriteLiteral("</td>\r\n    </tr>\r\n    <tr>\r\n        <td><strong>Departamento:</strong></td" +
">\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">&nbsp;");

   Write(Ligeneral.Departamento);

WriteLiteral("</td>\r\n        <td><strong>Posicion:</strong></td>\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" colspan=\"4\"");

WriteLiteral(">&nbsp;&nbsp;");

   Write(Ligeneral.Posicion);

WriteLiteral("</td>\r\n    </tr>\r\n    <tr>\r\n        <td><strong>Tipo evaluacion:</strong>" +
"</td>\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" colspan=\"6\"");

WriteLiteral(">&nbsp;&nbsp;");

   Write(Ligeneral.Tipo_de_evaluacion);

WriteLiteral("</td>\r\n    </tr>\r\n    <tr>\r\n        <td");

WriteLiteral(" colspan=\"7\"");

WriteLiteral(">&nbsp;</td>\r\n    </tr>\r\n    <tr>\r\n        <td");

WriteLiteral(" colspan=\"7\"");

WriteLiteral("><h3>Datos Generales</h3><hr /></td>\r\n    </tr>\r\n    <tr>\r\n        <td><s" +
"trong>Nombre:</strong></td>\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">");

   // The name cell joins the Nombre and Apellido values with non-breaking spaces. With the empty
   // Info_general fallback, these are all null and the cell shows only the spacing.
   Write(Ligeneral.Nombre);

WriteLiteral("&nbsp;&nbsp;");

   Write(Ligeneral.Apellido);

WriteLiteral("&nbsp;&nbsp;");

   Write(Ligeneral.Apellido);

WriteLiteral("</td>\r\n        <td><strong>Sexo:</strong></td>\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">");

   Write(Ligeneral.Sexo);

WriteLiteral("</td>\r\n        <td><strong>Cedula:</strong></td>\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">&nbsp;&nbsp;");

   Write(Ligeneral.Cedula);

WriteLiteral("</td>\r\n    </tr>\r\n    <tr>\r\n        <td><strong>Fecha de Nacimiento:</strong>" +
"</td>\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">");

   // Printed as stored. Unlike the baseline label below, no date format is applied here.
   Write(Ligeneral.Fecha_de_nacimiento);

WriteLiteral("</td>\r\n        <td><strong>Edad:</strong></td>\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">");

   Write(Ligeneral.Edad);

WriteLiteral("</td>\r\n        <td><strong>Id Empleado:</strong></td>\r\n        <td");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">");

   Write(Ligeneral.Id_Empleado);

// Ends the read-only header. Nothing in the header is an input, so none of these values are posted
// with the form.
WriteLiteral("</td>\r\n    </tr>\r\n</table>\r\n\r\n");


            
            #line 82 "..\..\Views\Audiometrias\Edit.cshtml"
// With null action and controller, BeginForm targets the action and controller of the current
// request, so the form posts back to the URL that rendered it. The multipart encoding is required
// for the Archivo file input to carry file content. Disposing the using block writes the closing
// form tag.
using (Html.BeginForm(null, null, FormMethod.Post, new { enctype = "multipart/form-data" }))
{
// Emits a hidden anti-forgery field and sets its matching cookie. A receiving action that
// validates the token rejects posts that arrive without this pair.
Write(Html.AntiForgeryToken());
// The record key and the parent form key go back as hidden fields, because no visible input
// carries them and the post would otherwise lack both ids.
Write(Html.HiddenFor(model => model.Id_AudioMetria));
Write(Html.HiddenFor(model => model.Id_Formulario_S_O));
// For a byte array value, HiddenFor writes the bytes as a base64 string, and the default model
// binder turns that text back into bytes. As a result, the signature currently stored travels with
// the post even when no new file is chosen.
Write(Html.HiddenFor(model => model.Firma));

            
            #line default
            #line hidden
WriteLiteral("    <div");

WriteLiteral(" class=\"form-horizontal\"");

WriteLiteral(">\r\n        <h4>Audiometria</h4>\r\n        <hr />\r\n");


WriteLiteral("        ");

            
            #line 85 "..\..\Views\Audiometrias\Edit.cshtml"
         // Passing true excludes property-level errors, so this summary lists only errors not tied
         // to a field. The field errors appear through ValidationMessageFor next to their inputs.
         Write(Html.ValidationSummary(true, "", new { @class = "text-danger" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n        <table");

WriteLiteral(" style=\"width:100%;\"");

WriteLiteral(">\r\n            <tr>\r\n                <td");

WriteLiteral(" colspan=\"9\"");

WriteLiteral(" align=\"center\"");

WriteLiteral(">Anamnesis Auditiva</td>\r\n            </tr>\r\n            <tr>\r\n        " +
"        <td");

WriteLiteral(" colspan=\"3\"");

WriteLiteral(">&nbsp;</td>\r\n                <td");

WriteLiteral(" align=\"center\"");

WriteLiteral(">Si</td>\r\n                <td");

WriteLiteral(" align=\"center\"");

WriteLiteral(">No</td>\r\n                <td>&nbsp;</td>\r\n                <td>&nbsp;</td>\r\n    " +
"            <td>&nbsp;</td>\r\n                <td>&nbsp;</td>\r\n            </tr>\r\n   " +
"         <tr>\r\n                <td");

WriteLiteral(" colspan=\"3\"");

WriteLiteral(">Trabaja o ha trabajado en tareas ruidosas</td>\r\n                <td> ");

         // EditorFor picks its template from the property type, so the control shown here depends
         // on how trabaja_trabajado_en_areas_ruidosas is declared on Audiometria. No
         // htmlAttributes are passed for this column, unlike the editors in the right-hand column.
         Write(Html.EditorFor(model => model.trabaja_trabajado_en_areas_ruidosas));

WriteLiteral("</td>\r\n                <td> ");

         // A name string rather than an expression is used, so the box is bound only to whatever
         // ViewData, ModelState or the model hold under exactly that name. CheckBox also writes a
         // hidden input with "false", so an unchecked box posts "false" and a checked box posts
         // "true,false".
         Write(Html.CheckBox("Trabaja_trabajado_en_areas_ruidosas_no"));

WriteLiteral("</td>\r\n                <td>&nbsp;</td>\r\n                <td>Escucha musica alta" +
" o usa audifonos</td>\r\n                <td> ");

         // The anonymous htmlAttributes entry is passed through to the editor template, which
         // applies the form-control class to the element it renders.
         Write(Html.EditorFor(model => model.Escucha_musica_alta_o_usa_audifonos, new { htmlAttributes = new { @class = "form-control" } }));

WriteLiteral("</td>\r\n                <td>&nbsp;</td>\r\n            </tr>\r\n            <tr>" +
"\r\n                <td");

WriteLiteral(" colspan=\"3\"");

WriteLiteral(">Tipo de proteccion auditiva</td>\r\n                <td>");

           Write(Html.EditorFor(model => model.tipo_de_proteccion_auditiva));

WriteLiteral("</td>\r\n                <td>");

           // Same pattern as the first "no" box: it is named by string, is unchecked unless a true
           // value exists under that exact name, and is always paired with a hidden "false" input.
           Write(Html.CheckBox("tipo_de_proteccion_auditiva_no"));

WriteLiteral("</td>\r\n                <td>&nbsp;</td>\r\n                <td>Horas desde la ultima" +
" exposicion</td>\r\n                <td> ");

         // Left-hand and right-hand questions share one table row only for layout. Each editor
         // binds independently to its own Audiometria property.
         Write(Html.EditorFor(model => model.Horas_desde_la_ultima_exposicion, new { htmlAttributes = new { @class = "form-control" } }));

WriteLiteral("</td>\r\n                <td>&nbsp;</td>\r\n            </tr>\r\n            <tr>" +
"\r\n                <td");

WriteLiteral(" colspan=\"3\"");

WriteLiteral(">Ha tenido infecciones en los oidos</td>\r\n                <td>");

           Write(Html.EditorFor(model => model.Ha_tenido_infecciones_en_los_oidos));

WriteLiteral("</td>\r\n                <td>");

           Write(Html.CheckBox("Ha_tenido_infecciones_en_los_oidos_no"));

WriteLiteral("</td>\r\n                <td>&nbsp;</td>\r\n                <td>Exposicion</td>\r\n    " +
"            <td> ");

         Write(Html.EditorFor(model => model.Exposicion, new { htmlAttributes = new { @class = "form-control" } }));

WriteLiteral("</td>\r\n                <td>&nbsp;</td>\r\n            </tr>\r\n            <tr>" +
"\r\n                <td");

WriteLiteral(" colspan=\"3\"");

WriteLiteral(">Ha tenido zumbido en los oidos</td>\r\n                <td>");

           Write(Html.EditorFor(model => model.Ha_tenido_zumbido_en_los_oidos));

WriteLiteral("</td>\r\n                <td>");

           Write(Html.CheckBox("Ha_tenido_zumbido_en_los_oidos_no"));

WriteLiteral("</td>\r\n                <td>&nbsp;</td>\r\n                <td>Entrenamiento recibido" +
"</td>\r\n                <td> ");

         Write(Html.EditorFor(model => model.Entrenamiento_recibido, new { htmlAttributes = new { @class = "form-control" } }));

WriteLiteral("</td>\r\n                <td>&nbsp;</td>\r\n            </tr>\r\n            <tr>" +
"\r\n                <td");

WriteLiteral(" colspan=\"3\"");

WriteLiteral(">Ha estado en la milicia o el ejercito</td>\r\n                <td>");

           Write(Html.EditorFor(model => model.Ha_estado_en_la_milicia_o_el_ejercito));

WriteLiteral("</td>\r\n                <td>");

           Write(Html.CheckBox("Ha_estado_en_la_milicia_o_el_ejercito_no"));

WriteLiteral("</td>\r\n                <td>&nbsp;</td>\r\n                <td>Autoevaluacion de su" +
" audicion</td>\r\n                <td>");

           Write(Html.EditorFor(model => model.Autoevaluacion_de_su_audicion_, new { htmlAttributes = new { @class = "form-control" } }));

WriteLiteral("</td>\r\n                <td>&nbsp;</td>\r\n            </tr>\r\n            <tr>" +
"\r\n                <td");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">Otoscopia Izquierda</td>\r\n                <td");

WriteLiteral(" colspan=\"3\"");

WriteLiteral(">\r\n                    <select");

// This select is written by hand instead of with a helper. Its name equals the model property, so
// the default binder fills Otoscopia_Izquierda from the post. The options carry no value
// attribute, so the browser submits each option's visible text, and the case labels below must
// match that text exactly.
WriteLiteral(" name=\"Otoscopia_Izquierda\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


                    
                    #line 183 "..\..\Views\Audiometrias\Edit.cshtml"
                         // When nothing is stored, the else branch writes all seven options with
                         // none marked, and the browser then selects the first one. An untouched
                         // select therefore posts "Sin patología aparente".
                         if (Model.Otoscopia_Izquierda != null)
                        {
                            // Trim removes leading and trailing whitespace before the comparison,
                            // so a stored value such as "Cuerpo extraño  " still matches its case.
                            // The comparison remains exact in case and accents. A stored text that
                            // matches none of the seven labels runs no case and writes no options,
                            // leaving the select empty.
                            switch (Model.Otoscopia_Izquierda.Trim())
                            {
                                // Each case writes the same seven options in the same order and
                                // differs only in which one carries selected. Adding or renaming
                                // an option means changing every case and the else branch, for
                                // both ears, so that the posted text and the matching stay the
                                // same.
                                case "Sin patología aparente":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option selected>Sin patología apa" +
"rente</option>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 192 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                // Same list as the case above, with the second option marked
                                // selected.
                                case "Acumulación de cerumen":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option selected>Acumulación de ceru" +
"men</option>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 201 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Cuerpo extraño":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option selected>Cuerpo extraño</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 210 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Infección del canal auditivo o tímpano":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option selected>Infección del canal" +
" auditivo o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 219 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Perforación del tímpano":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option selected>Perforación del tím" +
"pano</option>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 228 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Poca movilidad Timpánica":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option selected>Poca movilidad Timpá" +
"nica</option>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 237 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Otra (Ver Comentarios)":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option selected>Otra (Ver Comentario" +
"s)</option>\r\n");


                    
                    #line 246 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;
                            }
                        }
                        else
                        {

                    
                    #line default
                    #line hidden
// Unselected list for a null value. Its text must match the case labels above for a saved choice
// to be preselected on the next edit.
WriteLiteral("                                <option>Sin patología aparente</option>\r\n");


WriteLiteral("                                <option>Acumulación de cerumen</option>\r\n");


WriteLiteral("                                <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                <option>Infección del canal auditivo o tímpano</" +
"option>\r\n");


WriteLiteral("                                <option>Perforación del tímpano</option>\r\n");


WriteLiteral("                                <option>Poca movilidad Timpánica</option>\r\n");


WriteLiteral("                                <option>Otra (Ver Comentarios)</option>\r\n");


                    
                    #line 255 "..\..\Views\Audiometrias\Edit.cshtml"
                        }
                    

                    
                    #line default
                    #line hidden
WriteLiteral("\r\n                    </select>\r\n                </td>\r\n                <td>" +
"Otoscopia Derecha</td>\r\n                <td");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n\r\n                    <select");

// The right ear uses its own field name with the same seven labels. The two ear selects are
// independent, so one can be null while the other holds a value.
WriteLiteral(" name=\"Otoscopia_Derecha\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n");


                    
                    #line 266 "..\..\Views\Audiometrias\Edit.cshtml"
                         if (Model.Otoscopia_Derecha != null)
                        {
                            // Mirrors the left-ear switch: trimmed exact match, one selected
                            // option per case, and no options at all for a stored text outside the
                            // list.
                            switch (Model.Otoscopia_Derecha.Trim())
                            {
                                case "Sin patología aparente":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option selected>Sin patología apa" +
"rente</option>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 275 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Acumulación de cerumen":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option selected>Acumulación de ceru" +
"men</option>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 284 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Cuerpo extraño":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option selected>Cuerpo extraño</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 293 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Infección del canal auditivo o tímpano":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option selected>Infección del canal" +
" auditivo o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 302 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Perforación del tímpano":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option selected>Perforación del tím" +
"pano</option>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 311 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Poca movilidad Timpánica":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option selected>Poca movilidad Timpá" +
"nica</option>\r\n");


WriteLiteral("                                            <option>Otra (Ver Comentarios)</optio" +
"n>\r\n");


                    
                    #line 320 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;

                                case "Otra (Ver Comentarios)":

                    
                    #line default
                    #line hidden
WriteLiteral("                                            <option>Sin patología aparente</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Acumulación de cerumen</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                            <option>Infección del canal auditivo" +
" o tímpano</option>\r\n");


WriteLiteral("                                            <option>Perforación del tímpano</opti" +
"on>\r\n");


WriteLiteral("                                            <option>Poca movilidad Timpánica</opt" +
"ion>\r\n");


WriteLiteral("                                            <option selected>Otra (Ver Comentario" +
"s)</option>\r\n");


                    
                    #line 329 "..\..\Views\Audiometrias\Edit.cshtml"
                                    break;
                            }
                        }
                        else
                        {

                    
                    #line default
                    #line hidden
// Unselected list for a null right-ear value, in the same order as the cases so that the browser
// defaults to "Sin patología aparente".
WriteLiteral("                                <option>Sin patología aparente</option>\r\n");


WriteLiteral("                                <option>Acumulación de cerumen</option>\r\n");


WriteLiteral("                                <option>Cuerpo extraño</option>\r\n");


WriteLiteral("                                <option>Infección del canal auditivo o tímpano</" +
"option>\r\n");


WriteLiteral("                                <option>Perforación del tímpano</option>\r\n");


WriteLiteral("                                <option>Poca movilidad Timpánica</option>\r\n");


WriteLiteral("                                <option>Otra (Ver Comentarios)</option>\r\n");


                    
                    #line 338 "..\..\Views\Audiometrias\Edit.cshtml"
                        }
                    

                    
                    #line default
                    #line hidden
WriteLiteral("\r\n                    </select>\r\n                </td>\r\n            </tr>" +
"\r\n            <tr>\r\n                <td>Comentarios</td>\r\n                <td");

WriteLiteral(" colspan=\"7\"");

WriteLiteral(">");

                                    // TextAreaFor gives the textarea the property name
                                    // Comentarios, so it binds back without extra mapping. The
                                    // seven-column span stretches it across the table.
                                    Write(Html.TextAreaFor(model => model.Comentarios, new { @class = "form-control" }));

WriteLiteral("</td>\r\n            </tr>\r\n        </table>\r\n        <h4>Audiometria</h4>\r\n   " +
"     <hr />\r\n        <div");

WriteLiteral(" class=\"col-md-2\"");

WriteLiteral(">\r\n\r\n            <p");

WriteLiteral(" class=\"control-label\"");

WriteLiteral(">Linea Base ");

            
            #line 353 "..\..\Views\Audiometrias\Edit.cshtml"
                                // The null-conditional call yields a null string when Fecha has no
                                // value, and writing null prints nothing. Otherwise it uses the
                                // current culture's short date pattern, shown next to the baseline
                                // label.
                                Write(Ligeneral.Fecha?.ToShortDateString());

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"col-md-5\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" style=\"width:400px; border:1px solid\"");

WriteLiteral(" border=\"0\"");

WriteLiteral(">\r\n                <tr>\r\n                    <td");

WriteLiteral(" colspan=\"8\"");

WriteLiteral(" align=\"center\"");

WriteLiteral(">Oido izquierdo</td>\r\n                </tr>\r\n                <tr>\r\n           " +
"         <td>&nbsp;</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral("> 500</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">1K</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">2K</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">3K</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">4K</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">6K</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">8K</td>\r\n                </tr>\r\n                <tr>\r\n                  " +
"  <td");

WriteLiteral(" style=\"color:#0094ff\"");

WriteLiteral(">Linea Base</td>\r\n                    <td>");

                   // TextBoxFor gives this input the id and name Oiz_500, and the closing script
                   // looks the element up by that id. Renaming the property would break the chart
                   // without any server-side error. Each box filters keys through isNumberKey and
                   // redraws both charts on every change through oninput.
                   Write(Html.TextBoxFor(model => model.Oiz_500, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_1K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_2K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_3K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_4K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_6K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_8K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td>P" +
"rueba Actual</td>\r\n                    <td>");

                   // The second-row fields end in 2 and feed the "Prueba Actual" dataset of the
                   // left chart, while the first row feeds "Linea Base". The seven boxes per row
                   // line up with the seven chart labels 500 through 8K.
                   Write(Html.TextBoxFor(model => model.Oiz_5002, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_1K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_2K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_3K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_4K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_6K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Oiz_8K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"col-md-5\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" style=\"width:400px; border:1px solid\"");

WriteLiteral(" border=\"0\"");

WriteLiteral(">\r\n                <tr>\r\n                    <td");

WriteLiteral(" colspan=\"8\"");

WriteLiteral(" align=\"center\"");

WriteLiteral(">Oido Derecho</td>\r\n                </tr>\r\n                <tr>\r\n           " +
"         <td>&nbsp;</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral("> 500</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">1K</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">2K</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">3K</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">4K</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">6K</td>\r\n                    <td");

WriteLiteral(" style=\"border:1px solid;\"");

WriteLiteral(">8K</td>\r\n                </tr>\r\n                <tr>\r\n                  " +
"  <td");

WriteLiteral(" style=\"color:#ff0000\"");

WriteLiteral(">Linea Base</td>\r\n                    <td>");

                   // The right-ear baseline label uses #ff0000, the same stroke color the script
                   // gives the right-ear baseline line, just as the left-ear label and line share
                   // #0094ff.
                   Write(Html.TextBoxFor(model => model.Ode_500, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_1K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_2K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_3K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_4K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_6K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_8K, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                </tr>\r\n                <tr>\r\n                    <td>Prue" +
"ba acual</td>\r\n                    <td>");

                   // Current-test row for the right ear, read by the script into the second
                   // dataset of the right chart in the same 500-to-8K order.
                   Write(Html.TextBoxFor(model => model.Ode_5002, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_1K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_2K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_3K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_4K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_6K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                    <td>");

                   Write(Html.TextBoxFor(model => model.Ode_8K2, new { style = "width:37px", onkeypress = "return isNumberKey(event)", oninput = "DoGraphics()" }));

WriteLiteral("</td>\r\n                </tr>\r\n            </table>\r\n\r\n        </div>\r\n\r\n " +
"       <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-md-6\"");

WriteLiteral(">\r\n                <div><p");

WriteLiteral(" align=\"center\"");

WriteLiteral(" style=\"font-weight:bold\"");

WriteLiteral(">Audiograma Izquierdo</p></div>\r\n                <canvas");

// The script draws on this canvas by the id chart-area4, and on chart-area5 for the right ear. The
// ids have to stay in step with the getElementById calls at the end of the page.
WriteLiteral(" id=\"chart-area4\"");

WriteLiteral(" width=\"20\"");

WriteLiteral(" height=\"10\"");

WriteLiteral("></canvas>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"col-md-6\"");

WriteLiteral(">\r\n                <div><p");

WriteLiteral(" align=\"center\"");

WriteLiteral(" style=\"font-weight:bold\"");

WriteLiteral(">Audiograma Derecho</p></div>\r\n                <canvas");

WriteLiteral(" id=\"chart-area5\"");

WriteLiteral(" width=\"20\"");

WriteLiteral(" height=\"10\"");

WriteLiteral("></canvas>\r\n            </div>\r\n\r\n        </div>\r\n    </div>\r\n");


WriteLiteral("    <div");

WriteLiteral(" class=\"col-md-4\"");

WriteLiteral("><label");

WriteLiteral(" class=\"control-label\"");

WriteLiteral(">Resultado:</label>\r\n        <select");

// Like the otoscopy selects, this list has no value attributes, so the option text is posted as
// Resultado and must equal the case labels for a saved result to be preselected.
WriteLiteral(" name=\"Resultado\"");

WriteLiteral(" class=\"form-control\"");

WriteLiteral(">\r\n\r\n");


            
            #line 487 "..\..\Views\Audiometrias\Edit.cshtml"
             if (Model.Resultado != null)
            {
                // Trimmed exact match against the five labels. For example, a stored "Hipoacusia
                // leve " trims to "Hipoacusia leve" and marks the second option. A text outside
                // the five writes no options, and null falls to the unselected list, where the
                // browser's default is "Audición normal".
                switch (Model.Resultado.Trim())
                {
                    case "Audición normal":

            
            #line default
            #line hidden
WriteLiteral("                                <option selected>Audición normal</option>\r\n");


WriteLiteral("                                <option>Hipoacusia leve</option>\r\n");


WriteLiteral("                                <option>Hipoacusia moderada</option>\r\n");


WriteLiteral("                                <option>Hipoacusia severa</option>\r\n");


WriteLiteral("                                <option>Hipoacusia profunda</option>");


            
            #line 493 "..\..\Views\Audiometrias\Edit.cshtml"
                    break;

                    case "Hipoacusia leve":

            
            #line default
            #line hidden
WriteLiteral("                                <option>Audición normal</option>\r\n");


WriteLiteral("                                <option selected>Hipoacusia leve</option>\r\n");


WriteLiteral("                                <option>Hipoacusia moderada</option>\r\n");


WriteLiteral("                                <option>Hipoacusia severa</option>\r\n");


WriteLiteral("                                <option>Hipoacusia profunda</option>");


            
            #line 500 "..\..\Views\Audiometrias\Edit.cshtml"
                    break;

                    case "Hipoacusia moderada":

            
            #line default
            #line hidden
WriteLiteral("                                <option>Audición normal</option>\r\n");


WriteLiteral("                                <option>Hipoacusia leve</option>\r\n");


WriteLiteral("                                <option selected>Hipoacusia moderada</option>\r\n");


WriteLiteral("                                <option>Hipoacusia severa</option>\r\n");


WriteLiteral("                                <option>Hipoacusia profunda</option>");


            
            #line 507 "..\..\Views\Audiometrias\Edit.cshtml"
                    break;

                    case "Hipoacusia severa":

            
            #line default
            #line hidden
WriteLiteral("                                <option>Audición normal</option>\r\n");


WriteLiteral("                                <option>Hipoacusia leve</option>\r\n");


WriteLiteral("                                <option>Hipoacusia moderada</option>\r\n");


WriteLiteral("                                <option selected>Hipoacusia severa</option>\r\n");


WriteLiteral("                                <option>Hipoacusia profunda</option>");


            
            #line 514 "..\..\Views\Audiometrias\Edit.cshtml"
                    break;

                    case "Hipoacusia profunda":

            
            #line default
            #line hidden
WriteLiteral("                                <option>Audición normal</option>\r\n");


WriteLiteral("                                <option>Hipoacusia leve</option>\r\n");


WriteLiteral("                                <option>Hipoacusia moderada</option>\r\n");


WriteLiteral("                                <option>Hipoacusia severa</option>\r\n");


WriteLiteral("                                <option selected>Hipoacusia profunda</option>");


            
            #line 521 "..\..\Views\Audiometrias\Edit.cshtml"
                    break;
                }
            }
            else
            {

            
            #line default
            #line hidden
// Unselected list for a null Resultado. Its order and text match the cases above.
WriteLiteral("                    <option>Audición normal</option>\r\n");


WriteLiteral("                    <option>Hipoacusia leve</option>\r\n");


WriteLiteral("                    <option>Hipoacusia moderada</option>\r\n");


WriteLiteral("                    <option>Hipoacusia severa</option>\r\n");


WriteLiteral("                    <option>Hipoacusia profunda</option>\r\n");


            
            #line 530 "..\..\Views\Audiometrias\Edit.cshtml"
            }
            

            
            #line default
            #line hidden
WriteLiteral("\r\n        </select>\r\n    </div>\r\n");


WriteLiteral("    <div>\r\n");


WriteLiteral("        ");

            
            #line 536 "..\..\Views\Audiometrias\Edit.cshtml"
   Write(Html.Label("Firma:", new { @class = "control-label" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


WriteLiteral("        ");

            
            #line 539 "..\..\Views\Audiometrias\Edit.cshtml"
   // The anonymous type attribute overrides the text type that TextBoxFor would otherwise set, so
   // the element becomes a file picker named Archivo. Browsers never prefill a file input, so this
   // box is empty on every render, whatever Archivo holds.
   Write(Html.TextBoxFor(model => model.Archivo, new { @class = "form-control", type = "file" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("        ");

            
            #line 540 "..\..\Views\Audiometrias\Edit.cshtml"
   // Shows validation errors recorded under the key Archivo, styled text-danger, next to the file
   // input.
   Write(Html.ValidationMessageFor(model => model.Archivo, "", new { @class = "text-danger" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    </div>\r\n");


WriteLiteral("    <div>\r\n");


WriteLiteral("        ");

            
            #line 543 "..\..\Views\Audiometrias\Edit.cshtml"
   Write(Html.Label("Firma:", new { @class = "control-label" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");


            
            #line 545 "..\..\Views\Audiometrias\Edit.cshtml"
// When Model.Firma is null, Convert.ToBase64String throws ArgumentNullException. The empty catch
// then skips the image, so a record without a signature shows only the label.
try
{
    string base64String = Convert.ToBase64String(Model.Firma);
    // Base64 turns each 3 bytes into 4 characters, so a 3,000-byte image becomes a 4,000-character
    // src value embedded in the page. The MIME type is always declared as image/jpeg, whatever
    // format the stored bytes are in.
    string imgsrcdata = string.Format("data:image/jpeg;base64,{0}", base64String);

            
            #line default
            #line hidden
WriteLiteral("                <img");

// WriteAttribute writes the src attribute with imgsrcdata HTML-attribute-encoded. Base64
// characters and the data: prefix need no escaping, so the URI reaches the browser unchanged.
WriteAttribute("src", Tuple.Create(" src=\"", 32122), Tuple.Create("\"", 32135)
            
            #line 548 "..\..\Views\Audiometrias\Edit.cshtml"
, Tuple.Create(Tuple.Create("", 32128), Tuple.Create<System.Object, System.Int32>(imgsrcdata
            
            #line default
            #line hidden
, 32128), false)
);

WriteLiteral(" />\r\n");


            
            #line 549 "..\..\Views\Audiometrias\Edit.cshtml"
}
catch
{

}

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    </div>\r\n");


WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" style=\"color:#ff0000\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-md-offset-2 col-md-10\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" value=\"Guardar\"");

WriteLiteral(" class=\"btn btn-default\"");

// The only submit control. It posts everything inside the form, including the hidden ids, the
// anti-forgery token and any chosen file.
WriteLiteral(" />\r\n        </div>\r\n    </div>\r\n");

}

WriteLiteral("\r\n<div>\r\n");


WriteLiteral("    ");

            
            #line 557 "..\..\Views\Audiometrias\Edit.cshtml"
// The record id is added to the action name as "Details/" plus the form id, rather than passed as
// a route value. The link points at the Formulario_S_O controller, so cancelling returns to the
// parent form's details and not to an audiometry page.
Write(Html.ActionLink("Cancelar", "Details/" + Model.Id_Formulario_S_O, "Formulario_S_O"));

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n");


            
            #line 589 "..\..\Views\Audiometrias\Edit.cshtml"
// Content defined here is not written at this point in the body; it appears wherever the enclosing
// layout renders the Scripts section. If the layout never renders it, the validation bundle is not
// included.
DefineSection("Scripts", () => {

            
            #line default
            #line hidden
WriteLiteral("\r\n");


WriteLiteral("    ");

            
            #line 591 "..\..\Views\Audiometrias\Edit.cshtml"
// Renders the jqueryval bundle, which carries the client-side validation scripts for the fields
// above.
Write(Scripts.Render("~/bundles/jqueryval"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


});

            
            #line default
            #line hidden
// The element lookups at the top run as soon as this script is parsed. They work because every
// Oiz_ and Ode_ input appears earlier in the page. DoGraphics builds both datasets from the box
// values and draws a chart per ear on a fixed y axis of 10 steps of 10 from 0, i.e. 0 to 100. Each
// call creates two new Chart objects and stores both in window.myPie, so that variable ends
// holding the right-ear chart. The closing DoGraphics() call draws the saved values on load.
WriteLiteral("<script>\r\n    var oiz_500 = document.getElementById(\"Oiz_500\");\r\n    var Oiz_" +
"1K = document.getElementById(\"Oiz_1K\");\r\n    var Oiz_2K = document.getElement" +
"ById(\"Oiz_2K\");\r\n    var Oiz_3K = document.getElementById(\"Oiz_3K\");\r\n    var " +
"Oiz_4K = document.getElementById(\"Oiz_4K\");\r\n    var Oiz_6K = document.getEle" +
"mentById(\"Oiz_6K\");\r\n    var Oiz_8K = document.getElementById(\"Oiz_8K\");\r\n   " +
" var oiz_5002 = document.getElementById(\"Oiz_5002\");\r\n    var Oiz_1K2 = docume" +
"nt.getElementById(\"Oiz_1K2\");\r\n    var Oiz_2K2 = document.getElementById(\"Oiz_" +
"2K2\");\r\n    var Oiz_3K2 = document.getElementById(\"Oiz_3K2\");\r\n    var Oiz_4K2 " +
"= document.getElementById(\"Oiz_4K2\");\r\n    var Oiz_6K2 = document.getElemen" +
"tById(\"Oiz_6K2\");\r\n    var Oiz_8K2 = document.getElementById(\"Oiz_8K2\");\r\n    " +
"var Ode_500 = document.getElementById(\"Ode_500\");\r\n    var Ode_1K = documen" +
"t.getElementById(\"Ode_1K\");\r\n    var Ode_2K = document.getElementById(\"Ode_2" +
"K\");\r\n    var Ode_3K = document.getElementById(\"Ode_3K\");\r\n    var Ode_4K = " +
"document.getElementById(\"Ode_4K\");\r\n    var Ode_6K = document.getElementById" +
"(\"Ode_6K\");\r\n    var Ode_8K = document.getElementById(\"Ode_8K\");\r\n    var O" +
"de_5002 = document.getElementById(\"Ode_5002\");\r\n    var Ode_1K2 = document." +
"getElementById(\"Ode_1K2\");\r\n    var Ode_2K2 = document.getElementById(\"Ode_2K" +
"2\");\r\n    var Ode_3K2 = document.getElementById(\"Ode_3K2\");\r\n    var Ode_4K2 =" +
" document.getElementById(\"Ode_4K2\");\r\n    var Ode_6K2 = document.getElementB" +
"yId(\"Ode_6K2\");\r\n    var Ode_8K2 = document.getElementById(\"Ode_8K2\");\r\n    f" +
"unction DoGraphics() {\r\n        var lineChartData1 = {\r\n            labels: [" +
"\"500\", \"1K\", \"2K\", \"3K\", \"4K\", \"6K\", \"8K\"],\r\n            datasets: [\r\n          " +
"      {\r\n                    label: \"Linea Base\",\r\n                    fillColo" +
"r: \"rgba(220,220,220,0.2)\",\r\n                    strokeColor: \"#0094ff\",\r\n       " +
"             pointColor: \"#0094ff\",\r\n                    pointStrokeColor: \"#fff" +
"\",\r\n                    pointHighlightFill: \"#fff\",\r\n                    pointHi" +
"ghlightStroke: \"rgba(220,220,220,1)\",\r\n                    data: [oiz_500.value" +
", Oiz_1K.value, Oiz_2K.value, Oiz_3K.value, Oiz_4K.value, Oiz_6K.value, Oiz_8K.v" +
"alue]\r\n                },\r\n                {\r\n                    label: \"Prueba " +
"Actual\",\r\n                    fillColor: \"rgba(151,187,205,0.2)\",\r\n           " +
"         strokeColor: \"#000\",\r\n                    pointColor: \"#000\",\r\n       " +
"             pointStrokeColor: \"#fff\",\r\n                    pointHighlightFill: \"" +
"#fff\",\r\n                    pointHighlightStroke: \"rgba(151,187,205,1)\",\r\n    " +
"                data: [oiz_5002.value, Oiz_1K2.value, Oiz_2K2.value, Oiz_3K2.v" +
"alue, Oiz_4K2.value, Oiz_6K2.value, Oiz_8K2.value]\r\n                }\r\n       " +
"     ]\r\n\r\n        }\r\n        var lineChartData2 = {\r\n            labels: [\"50" +
"0\", \"1K\", \"2K\", \"3K\", \"4K\", \"6K\", \"8K\"],\r\n            datasets: [\r\n                " +
"{\r\n                    label: \"Linea Base\",\r\n                    fillColor: \"rgb" +
"a(220,220,220,0.2)\",\r\n                    strokeColor: \"#ff0000\",\r\n               " +
"     pointColor: \"#ff0000\",\r\n                    pointStrokeColor: \"#fff\",\r\n   " +
"                 pointHighlightFill: \"#fff\",\r\n                    pointHighligh" +
"tStroke: \"rgba(220,220,220,1)\",\r\n                    data: [Ode_500.value, Ode_" +
"1K.value, Ode_2K.value, Ode_3K.value, Ode_4K.value, Ode_6K.value, Ode_8K.value]" +
"\r\n                },\r\n                {\r\n                    label: \"Prueba Actu" +
"al\",\r\n                    fillColor: \"rgba(151,187,205,0.2)\",\r\n               " +
"     strokeColor: \"#000\",\r\n                    pointColor: \"#000\",\r\n           " +
"         pointStrokeColor: \"#fff\",\r\n                    pointHighlightFill: \"#fff" +
"\",\r\n                    pointHighlightStroke: \"rgba(151,187,205,1)\",\r\n          " +
"          data: [Ode_5002.value, Ode_1K2.value, Ode_2K2.value, Ode_3K2.value, " +
"Ode_4K2.value, Ode_6K2.value, Ode_8K2.value]\r\n                }\r\n            ]" +
"\r\n\r\n        }\r\n        var ctx4 = document.getElementById(\"chart-area4\").getCo" +
"ntext(\"2d\");\r\n        window.myPie = new Chart(ctx4).Line(lineChartData1, {\r\n" +
"            responsive: true,\r\n            scaleOverride: true,\r\n            sca" +
"leSteps: 10,\r\n            scaleStepWidth: 10,\r\n            scaleStartValue: 0\r\n" +
"        });\r\n        var ctx5 = document.getElementById(\"chart-area5\").getCont" +
"ext(\"2d\");\r\n        window.myPie = new Chart(ctx5).Line(lineChartData2, {\r\n\r\n   " +
"         responsive: true,\r\n            scaleOverride: true,\r\n            scaleS" +
"teps: 10,\r\n            scaleStepWidth: 10,\r\n            scaleStartValue: 0\r\n   " +
"     });\r\n    }\r\n    DoGraphics();\r\n\r\n</script>\r\n");

            // Placed after the last write so that every lookup and navigation read in the header,
            // such as Ahistoria.Empresa, has already gone through the context before it is
            // released.
            db.Dispose();
        }
    }
}
#pragma warning restore 1591
