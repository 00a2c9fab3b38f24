/*
 * Runs two source generators against small inline sources and checks the files they emit; extern
 * aliases tell them apart because both declare FunctionGenerator.FunctionGenerator. In both, a
 * Define method and a Give method are paired by a key. The 018 generator copies a Give method's
 * body into the Define method sharing its key, while the 027 generator fills a partial Give method
 * from a static Define function of the same name.
 */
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
        /// <summary>
        /// The compilation has no references; the single result belongs to the one generator, and a
        /// null Exception means it ran without throwing.
        /// </summary>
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
            // The hint name is the Define method's class, then its key, then .g.cs.
            Assert.AreEqual("Calc.Add.g.cs", generated.HintName);
            string text = generated.SourceText.ToString();
            StringAssert.Contains(text, "[Define(\"Add\")] public int Add(int a, int b) { return a + b; }");
            // No namespace appears, so the class is emitted at global scope even though the input
            // sits in Demo.
            Assert.DoesNotContain("namespace", text);
        }

        [TestMethod]
        public void Generator018GivesEachDefinitionItsBodyInTheClassThatHoldsIt()
        {
            var result = Run(new Gen018::FunctionGenerator.FunctionGenerator(), @"namespace Demo {
struct Point { [Give(""Len"")] public int len() { return 1; } }
class Impl {
    [Give(""Add"")] public int add(int a, int b) { return a + b; }
    [Give(""Sub"")] public int sub(int a, int b) { return a - b; }
}
class Calc {
    [Define(""Add"")] public int Add(int a, int b) { return 0; }
    [Define(""Sub"")] public int Sub(int a, int b) { return 0; }
} }");
            // Point's Give has no matching Define, so it yields nothing; files come in the order
            // of Calc's definitions.
            CollectionAssert.AreEqual(new[] { "Calc.Add.g.cs", "Calc.Sub.g.cs" }, result.GeneratedSources.Select(s => s.HintName).ToArray());
            StringAssert.Contains(result.GeneratedSources[1].SourceText.ToString(), "public int Sub(int a, int b) { return a - b; }");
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
            Assert.AreEqual("Greeter.Hello.g.cs", generated.HintName);
            // Exact text, CRLF line endings included; the field Other is not repeated, only the
            // method.
            Assert.AreEqual("public partial class Greeter\r\n{\r\n    public partial string Hello()\r\n    {\r\n        return \"Hi\";\r\n    }\r\n}",
                generated.SourceText.ToString());
        }

        [TestMethod]
        public void Generator027ImplementsEachGiveInItsClassesNamespace()
        {
            var result = Run(new Gen027::FunctionGenerator.FunctionGenerator(), @"using System;
namespace Demo {
public partial struct Point { [Give(""Len"")] public partial int Len(); }
public partial class Greeter {
    [Give(""Hello"")] public partial string Hello();
    [Give(""Bye"")] public partial string Bye();
} }
static class Functions { [Define] static string Hello() { return ""Hi""; } [Define] static string Bye() { return ""Ciao""; } [Define] static int Len() { return 1; } }");
            // The struct's Len yields no file even though a Define for it exists.
            CollectionAssert.AreEqual(new[] { "Greeter.Hello.g.cs", "Greeter.Bye.g.cs" }, result.GeneratedSources.Select(s => s.HintName).ToArray());
            // The using directive and the enclosing namespace are carried into the output.
            Assert.AreEqual("using System;\r\n\r\nnamespace Demo\r\n{\r\n    public partial class Greeter\r\n    {\r\n        public partial string Hello()\r\n        {\r\n            return \"Hi\";\r\n        }\r\n    }\r\n}",
                result.GeneratedSources[0].SourceText.ToString());
        }
    }
}
