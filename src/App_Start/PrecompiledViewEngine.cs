/*
 * Resolves MVC views to page classes compiled into this assembly instead of files on disk.
 * FindView builds a type name from the route's controller and the requested view name, and answers
 * with a PrecompiledView holding that type and its virtual path. If no such type exists, it
 * answers with the path it tried. Render then makes and runs the page. masterName and useCache are
 * ignored. Partial views are never found here, and ReleaseView does nothing.
 */
using System;
using System.IO;
using System.Web.Mvc;
using System.Web.WebPages;

namespace WebParaSelritro
{
    // Finds the views compiled into this assembly (ASP._Page_Views_{controller}_{view}_cshtml), which
    // have no .cshtml file for the Razor view engine to find, and renders them as a RazorView does, so
    // _ViewStart and the layout apply.
    public class PrecompiledViewEngine : IViewEngine
    {
        public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            string controller = controllerContext.RouteData.GetRequiredString("controller");
            // For controller Audiometrias and view Edit, this looks up
            // ASP._Page_Views_Audiometrias_Edit_cshtml.
            Type type = typeof(PrecompiledViewEngine).Assembly.GetType("ASP._Page_Views_" + controller + "_" + viewName + "_cshtml");
            string path = "~/Views/" + controller + "/" + viewName + ".cshtml";
            // The result with only searched locations lets MVC go on to the other registered
            // engines.
            return type == null ? new ViewEngineResult(new[] { path }) : new ViewEngineResult(new PrecompiledView(path, type), this);
        }

        public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            // An empty location list, so every partial lookup falls through to the next engine.
            return new ViewEngineResult(new string[0]);
        }

        public void ReleaseView(ControllerContext controllerContext, IView view)
        {
        }

        class PrecompiledView : IView
        {
            readonly string path;
            readonly Type type;

            public PrecompiledView(string path, Type type)
            {
                this.path = path;
                this.type = type;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                // A fresh page object for each render, so no page state carries over between
                // requests.
                var page = (WebViewPage)Activator.CreateInstance(type);
                // GetStartPage below searches for _ViewStart from the folders of this virtual
                // path.
                page.VirtualPath = path;
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                // Builds the Html, Ajax and Url helpers from the ViewContext, so it must come
                // after that assignment.
                page.InitHelpers();
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer,
                    StartPage.GetStartPage(page, "_ViewStart", new[] { "cshtml" }));
            }
        }
    }
}
