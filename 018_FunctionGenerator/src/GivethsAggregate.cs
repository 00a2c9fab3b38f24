/*
 * Gathers Give-marked methods during the syntax walk. Each is stored with the target key from its
 * attribute's first argument and its nearest enclosing class, for the generator to join against
 * Define keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Diagnostics;
using Microsoft.CodeAnalysis.Text;

namespace FunctionGenerator;

public class GivethsAggregate : ISyntaxReceiver {
    public List<Capture> Captures { get; } = new();
    
    public record Capture(string TargetImplementation, MethodDeclarationSyntax Method, ClassDeclarationSyntax Class);

    public void OnVisitSyntaxNode(SyntaxNode syntaxNode) {
        if(syntaxNode is MethodDeclarationSyntax { AttributeLists: { Count: > 0 } } method) {
            foreach(var attributeList in method.AttributeLists) {
                var name = attributeList.Attributes.First().Name.ToString();
                // As with Define, only each list's first attribute is checked, by its exact
                // written name.
                if(name == "Give") {
                    // Every quote is stripped from the argument text, so [Give("Add")] targets
                    // Add.
                    var target = attributeList.Attributes.First().ArgumentList!.Arguments.First()
                        .Expression
                        .ToString().Replace("\"", "");

                    // The nearest enclosing class is stored with the implementing method.
                    Captures.Add(new Capture(target, method, method.GetParent<ClassDeclarationSyntax>()));
                }
            }
        }
    }
}
