/*
 * Gathers Define-marked methods during the syntax walk, each keyed by its attribute's first
 * argument, for the generator to match against Give targets.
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

public class DefinitionAggregate : ISyntaxReceiver {
    public List<Capture> Captures { get; } = new();

    public record Capture(string Key, MethodDeclarationSyntax Method);

    public void OnVisitSyntaxNode(SyntaxNode syntaxNode) {
        if(syntaxNode is MethodDeclarationSyntax { AttributeLists: { Count: > 0 } } method) {
            foreach(var attributeList in method.AttributeLists) {
                var name = attributeList.Attributes.First().Name.ToString();
                // Only each list's first attribute is checked, by its exact written name, so
                // DefineAttribute or a qualified spelling is skipped.
                if(name == "Define") {
                    // Quotes are stripped from the argument's source text, so [Define("Add")]
                    // gives key Add.
                    var key = attributeList.Attributes.First().ArgumentList!.Arguments.First()
                        .Expression
                        .ToString().Replace("\"", "");

                    Captures.Add(new Capture(key, method));
                }
            }
        }
    }
}
