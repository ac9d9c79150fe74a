using System.Data.Entity;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using WebParaSelritro;
using WebParaSelritro.Models;

namespace ASP
{
    // The application class; the compiled views name it as ASP.global_asax.
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            // The database exists (App_Data/schema.sql): Entity Framework must not create or check it.
            Database.SetInitializer<obrivex_form_s_oEntities>(null);

            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { id = UrlParameter.Optional });

            BundleTable.Bundles.Add(new ScriptBundle("~/bundles/jqueryval").Include(
                "~/Scripts/jquery.validate.js",
                "~/Scripts/jquery.validate.unobtrusive.js"));

            ViewEngines.Engines.Insert(0, new PrecompiledViewEngine());
        }
    }
}
