/*
 * Records each method with an attribute named exactly Give, along with its string key and its
 * containing class, for the generator to pair with a Define method.
 */
using System.Collections.Generic;
using System.Linq;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace FunctionGenerator;

public class GivethsAggregate : ISyntaxReceiver
{
    public List<Capture> Captures { get; } = [];

    public void OnVisitSyntaxNode(SyntaxNode syntaxNode)
    {
        if (
            syntaxNode is AttributeSyntax
            {
                Name: IdentifierNameSyntax { Identifier.Text: "Give" },
            } attribute)
        {
            // Single throws unless the attribute has exactly one argument, and a non-literal
            // argument leaves null for the ! dereference; ValueText gives the unquoted text, so
            // Give("Add") yields Add.
            var key = (attribute.ArgumentList!.Arguments.Single().Expression as LiteralExpressionSyntax)!.Token.ValueText;
            var methodDeclaration = syntaxNode.GetParent<MethodDeclarationSyntax>();
            var classDeclaration = syntaxNode.GetParent<ClassDeclarationSyntax>();

            Captures.Add(new(key, methodDeclaration, classDeclaration));
        }
    }

    public record Capture(string TargetImplementation, MethodDeclarationSyntax Method, ClassDeclarationSyntax Class);
}
