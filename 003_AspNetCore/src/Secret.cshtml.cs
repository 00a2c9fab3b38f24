/*
 * Renders the secret view as a Razor page whose ExecuteAsync writes one fixed heading and nothing
 * else, using no model or request data. Its five helper properties are set through RazorInject
 * before rendering and go unused here. Nothing in this class checks who the user is.
 */
namespace AspNetCore
{
    #line hidden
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
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5bec48578290f1fbc5689f3aa642f850ece645fd", @"/Views/Home/Secret.cshtml")]
    public class Views_Home_Secret : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            // The text is written without HTML encoding. Unlike the home view's heading, this
            // string has no trailing newline.
            WriteLiteral("<h1>Client Secret Page</h1>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Private setters let these helpers be assigned only from inside the class or by
        /// reflection, which is how injection fills them.
        /// </summary>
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
