using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Razor.Hosting;

// Registers the precompiled views with MVC, which finds them only through these attributes. The
// 030 app compiles this file too: its views have the same class names and paths.
[assembly: ProvideApplicationPartFactory("Microsoft.AspNetCore.Mvc.ApplicationParts.ConsolidatedAssemblyApplicationPartFactory, Microsoft.AspNetCore.Mvc.Razor")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_Index), "mvc.1.0.view", "/Views/Home/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_Secret), "mvc.1.0.view", "/Views/Home/Secret.cshtml")]
