/*
 * Shows one expediente by id, answering 400 and 404 like the audiometry edit page. It also passes
 * along the audiometries that point to that expediente.
 */
using System.Linq;
using System.Net;
using System.Web.Mvc;
using WebParaSelritro.Models;

namespace WebParaSelritro.Controllers
{
    public class Formulario_S_OController : Controller
    {
        private obrivex_form_s_oEntities db = new obrivex_form_s_oEntities();

        // GET: Formulario_S_O/Details/5
        public ActionResult Details(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            Formulario_S_O formulario_S_O = db.Formulario_S_O.Find(id);
            if (formulario_S_O == null)
            {
                return HttpNotFound();
            }
            // The list goes through ViewBag, not the model, and ToList runs the query now, while
            // the context is still open.
            ViewBag.Audiometrias = db.Audiometria.Where(a => a.Id_Formulario_S_O == id).ToList();
            return View(formulario_S_O);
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
