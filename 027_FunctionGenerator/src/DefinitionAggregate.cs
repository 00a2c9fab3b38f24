/*
 * Collects, during the syntax walk, each method carrying an attribute named exactly Define, keyed
 * by the method's own name so that a Give argument can find it.
 */
using System.Collections.Generic;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace FunctionGenerator;

public class DefinitionAggregate : ISyntaxReceiver
{
    public List<Capture> Captures { get; } = [];
    public void OnVisitSyntaxNode(SyntaxNode syntaxNode)
    {
        if (
            syntaxNode is AttributeSyntax { Name: IdentifierNameSyntax { Identifier.Text: "Define" } })
        {
            var methodDeclaration = syntaxNode.GetParent<MethodDeclarationSyntax>();

            // Duplicate names are all stored; the generator's FirstOrDefault then uses the one
            // visited first.
            var key = methodDeclaration.Identifier.Text;
            Captures.Add(new(key, methodDeclaration));
        }
    }

    public record Capture(string Key, MethodDeclarationSyntax Method);
}
