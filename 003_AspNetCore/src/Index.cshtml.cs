/*
 * Renders the home view by writing a single fixed heading to the response when the view engine
 * calls ExecuteAsync. No model or request data is read. The five helper properties are set by the
 * framework through RazorInject before rendering, and this page's body uses none of them.
 */
namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #line 1 "/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.TagHelpers;

    #line default
    #line hidden
    #line 2 "/Views/_ViewImports.cshtml"
    using Microsoft.AspNetCore.Mvc.Authorization;

    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"bb0ea89996aa18d52c6b1e815d3e1ef295cb55bf", @"/Views/Home/Index.cshtml")]
    public class Views_Home_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Marked async without any await, which is why warning 1998 is switched off around it. The
        /// method finishes synchronously.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // WriteLiteral writes the text without HTML encoding, so the heading tags reach the
            // browser as markup. The string ends with a newline.
            WriteLiteral("<h1>Client Home Page</h1>\n");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
