// Stand-in for the System.Web.Optimization package, which no registry here serves. It holds only what
// the application calls: BundleTable.Bundles, ScriptBundle(path).Include(files) and Scripts.Render(path).
// Render writes one <script src> for each file of a registered bundle (no minifying or joining), and a
// path that is no bundle as it is.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace System.Web.Optimization
{
    public class ScriptBundle
    {
        public ScriptBundle(string virtualPath)
        {
            Path = virtualPath;
        }

        internal string Path { get; }

        internal List<string> Files { get; } = new List<string>();

        public ScriptBundle Include(params string[] virtualPaths)
        {
            Files.AddRange(virtualPaths);
            return this;
        }
    }

    public static class BundleTable
    {
        public static List<ScriptBundle> Bundles { get; } = new List<ScriptBundle>();
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths)
        {
            var html = new StringBuilder();
            foreach (var path in paths)
            {
                var bundle = BundleTable.Bundles.FirstOrDefault(b => string.Equals(b.Path, path, StringComparison.OrdinalIgnoreCase));
                foreach (var file in bundle != null ? bundle.Files : new List<string> { path })
                {
                    var src = file.StartsWith("~") ? VirtualPathUtility.ToAbsolute(file) : file;
                    html.AppendLine("<script src=\"" + HttpUtility.HtmlAttributeEncode(src) + "\"></script>");
                }
            }
            return new HtmlString(html.ToString());
        }
    }
}
