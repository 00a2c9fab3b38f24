/*
 * Renders /Views/Home/Secret.cshtml as a Razor page with a dynamic model: ExecuteAsync writes one
 * fixed heading, and the framework supplies the helpers in the properties marked for injection.
 */
namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    /// <summary>
    /// The SHA1 checksum ties this class to the source file at the given path.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"963d39654598e920bb5c234798a40d4e74be1fcd", @"/Views/Home/Secret.cshtml")]
    public class Views_Home_Secret : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The body awaits nothing, so it finishes synchronously; warning 1998 is disabled around
        /// it for that reason.
        /// </summary>
        public async override Task ExecuteAsync()
        {
            WriteLiteral("<h1>Secret Page</h1>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Each injected property starts as null and is set by the page activator before
        /// ExecuteAsync runs.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default(IModelExpressionProvider);
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default(IUrlHelper);
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default(IViewComponentHelper);
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default(IJsonHelper);
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; } = default(IHtmlHelper<dynamic>);
    }
}
#pragma warning restore 1591
