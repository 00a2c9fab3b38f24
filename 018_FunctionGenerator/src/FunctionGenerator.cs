/*
 * Replaces the bodies of Define-marked methods with the bodies of Give-marked methods. Execute
 * reads both capture lists from the receiver registered in Initialize. It pairs each Give with the
 * definitions whose key equals its target. For each accepted pair it writes the definition's class
 * to a new source file with the Give body swapped in.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Diagnostics;
using Microsoft.CodeAnalysis.Text;

namespace FunctionGenerator;

[Generator]
public class FunctionGenerator : ISourceGenerator {
    public void Execute(GeneratorExecutionContext context) {
        if(!(context.SyntaxReceiver is MainSyntaxReceiver main)) return;

        var give = main.Giveths.Captures;
        var defs = main.Definitions.Captures;

        // GroupJoin compares target and key with case-sensitive string equality, so a Give with no
        // matching key gets an empty group and emits nothing.
        foreach(var definition in give.GroupJoin(defs, a => a.TargetImplementation, a => a.Key,
                    (a, b) => new { Give = a, Defs = b })) {
            foreach(var def in definition.Defs) {
                var method = def.Method;
                var classType = method.GetParent<ClassDeclarationSyntax>();
                MethodDeclarationSyntax? override_ = null;

                foreach(var given in new[] { definition.Give }) {
                    var gMethod = given.Method;
                    var identifier = gMethod.Identifier;
                    // The Give method's own name must also equal the key, ignoring case:
                    // [Give("Add")] on a method named add passes, but on Sum it is skipped.
                    if(identifier.ValueText.Equals(def.Key, StringComparison.OrdinalIgnoreCase)) {
                        override_ = gMethod;
                        break;
                    }
                }

                // A definition with no enclosing class has no class to emit.
                if(override_ == null || classType == null) continue;

                var overriddenBody = override_.Body;

                // Only the body block is replaced, so the definition's signature and attributes
                // stay as written.
                var overriddenMethod = method.ReplaceNode(method.Body!, overriddenBody);

                // The class that holds the definition is emitted in full, with the definition node
                // swapped for the edited one, under a name of its own for each definition.
                context.AddSource(classType.Identifier.Text + "." + method.Identifier.Text + ".g.cs", SourceText.From(classType.ReplaceNode(method, overriddenMethod).ToFullString(),
                    Encoding.UTF8));
            }
        }
    }

    public void Initialize(GeneratorInitializationContext context) {
        context.RegisterForSyntaxNotifications(() => new MainSyntaxReceiver());
    }
}
