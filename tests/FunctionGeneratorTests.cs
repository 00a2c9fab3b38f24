extern alias Gen018;
extern alias Gen027;
using System.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace PartTests
{
    [TestClass]
    public class FunctionGeneratorTests
    {
        private static GeneratorRunResult Run(ISourceGenerator generator, string source)
        {
            var compilation = CSharpCompilation.Create("Input", new[] { CSharpSyntaxTree.ParseText(source) });
            var result = CSharpGeneratorDriver.Create(generator).RunGenerators(compilation).GetRunResult().Results.Single();
            Assert.IsNull(result.Exception);
            return result;
        }

        [TestMethod]
        public void Generator018EmitsTheClassGloballyWithDefineTakingGivesBody()
        {
            var result = Run(new Gen018::FunctionGenerator.FunctionGenerator(), @"namespace Demo {
class Calc {
    [Give(""Add"")] public int add(int a, int b) { return a + b; }
    [Define(""Add"")] public int Add(int a, int b) { return 0; }
    [Give(""Add"")] public int sum(int a, int b) { return a - b; }
} }");
            // sum's name is not the key, so only add's pair is emitted.
            var generated = result.GeneratedSources.Single();
            Assert.AreEqual("Calc.g.cs", generated.HintName);
            string text = generated.SourceText.ToString();
            StringAssert.Contains(text, "[Define(\"Add\")] public int Add(int a, int b) { return a + b; }");
            Assert.DoesNotContain("namespace", text);
        }

        [TestMethod]
        public void Generator027GivesThePartialMethodTheDefinesBody()
        {
            var result = Run(new Gen027::FunctionGenerator.FunctionGenerator(), @"
public partial class Greeter {
    public int Other;
    [Give(""Hello"")] public partial string Hello();
}
static class Functions { [Define] static string Hello() { return ""Hi""; } }");
            var generated = result.GeneratedSources.Single();
            Assert.AreEqual("Greeter.g.cs", generated.HintName);
            Assert.AreEqual("public partial class Greeter\r\n{\r\n    public partial string Hello()\r\n    {\r\n        return \"Hi\";\r\n    }\r\n}",
                generated.SourceText.ToString());
        }
    }
}
