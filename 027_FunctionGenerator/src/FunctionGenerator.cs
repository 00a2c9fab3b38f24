/*
 * Emits one source file per Give method whose key matches a Define method's name. The file holds a
 * copy of the Give method's class with only one member: a method that takes the Give method's
 * return type, name and modifiers and the Define method's body. Execute relies on the
 * MainSyntaxReceiver registered in Initialize having already visited every node.
 */
using System.Linq;
using System.Text;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Text;

namespace FunctionGenerator;

[Generator]
public class FunctionGenerator : ISourceGenerator
{
    public void Execute(GeneratorExecutionContext context)
    {
        // The cast holds because Initialize registers only this receiver type.
        var receiver = (MainSyntaxReceiver)context.SyntaxReceiver!;

        foreach (var giveth in receiver.Giveths.Captures)
        {
            // Keys match by exact, case-sensitive string equality against the Define method's
            // name.
            var def = receiver.Definitions.Captures.FirstOrDefault(x => x.Key == giveth.TargetImplementation);

            // A key that names no definition, or a Give with no enclosing class, gives nothing.
            if (def == null || giveth.Class == null) continue;

            var newMethod = CreateGivethMethod(giveth.Method, def.Method);

            // WithMembers replaces the whole member list, so the class's other members are not
            // repeated in the emitted file.
            var classDeclaration = giveth.Class
                .WithMembers(new SyntaxList<MemberDeclarationSyntax>(newMethod))
                .NormalizeWhitespace();

            // The copy goes back into the class's namespaces, with its file's usings, so that it is
            // a part of the intended class.
            MemberDeclarationSyntax member = classDeclaration;
            // Ancestors yields the nearest namespace first, so for namespace A { namespace B {
            // class C } } the loop wraps C in B, then that in A.
            foreach (var ns in giveth.Class.Ancestors().OfType<BaseNamespaceDeclarationSyntax>())
                member = ns.WithMembers(new SyntaxList<MemberDeclarationSyntax>(member));
            var unit = SyntaxFactory.CompilationUnit()
                .WithUsings(((CompilationUnitSyntax)giveth.Class.SyntaxTree.GetRoot()).Usings)
                .AddMembers(member)
                .NormalizeWhitespace();

            // Class Calc with Give method Add yields the hint name Calc.Add.g.cs.
            context.AddSource(giveth.Class.Identifier.Text + "." + giveth.Method.Identifier.Text + ".g.cs", unit.GetText(Encoding.UTF8, SourceHashAlgorithm.Sha1));
        }
    }

    private MethodDeclarationSyntax CreateGivethMethod(MethodDeclarationSyntax givethMethod, MethodDeclarationSyntax def)
    {
        return
            SyntaxFactory.MethodDeclaration(givethMethod.ReturnType, givethMethod.Identifier)
            .WithModifiers(givethMethod.Modifiers)
            .WithBody(def.Body);
    }

    public void Initialize(GeneratorInitializationContext context)
    {
        context.RegisterForSyntaxNotifications(() => new MainSyntaxReceiver());
    }
}
