/*
 * Edits one audiometry. GET finds it by id and answers 400 without an id and 404 for an unknown
 * one. POST takes the bound model; if it is valid, it saves it and redirects to the details page
 * of its expediente, otherwise it shows the form again. Each controller instance owns one context
 * and disposes it with itself.
 */
using System.Data.Entity;
using System.IO;
using System.Net;
using System.Web.Mvc;
using WebParaSelritro.Models;

namespace WebParaSelritro.Controllers
{
    public class AudiometriasController : Controller
    {
        private obrivex_form_s_oEntities db = new obrivex_form_s_oEntities();

        // GET: Audiometrias/Edit/5
        public ActionResult Edit(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            Audiometria audiometria = db.Audiometria.Find(id);
            if (audiometria == null)
            {
                return HttpNotFound();
            }
            return View(audiometria);
        }

        // POST: Audiometrias/Edit/5
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(Audiometria audiometria)
        {
            if (ModelState.IsValid)
            {
                // A chosen file replaces the signature; with none, Firma is the copy the form sent back.
                if (audiometria.Archivo != null && audiometria.Archivo.ContentLength > 0)
                {
                    using (var reader = new BinaryReader(audiometria.Archivo.InputStream))
                    {
                        // Reads exactly ContentLength bytes of the uploaded picture.
                        audiometria.Firma = reader.ReadBytes(audiometria.Archivo.ContentLength);
                    }
                }
                // Marking the whole entity Modified writes every mapped column from the posted
                // values. A field the form does not send becomes null (SaveTests shows
                // Otoscopia_Derecha cleared this way).
                db.Entry(audiometria).State = EntityState.Modified;
                db.SaveChanges();
                return RedirectToAction("Details", "Formulario_S_O", new { id = audiometria.Id_Formulario_S_O });
            }
            // Nothing is saved: the form returns with the posted values and their validation
            // errors.
            return View(audiometria);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
