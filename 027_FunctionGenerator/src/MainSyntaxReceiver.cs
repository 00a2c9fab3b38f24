/*
 * Forwards each visited node to both aggregates, so one syntax walk fills the Define and Give
 * captures that Execute later reads.
 */
using Microsoft.CodeAnalysis;

namespace FunctionGenerator;

public class MainSyntaxReceiver : ISyntaxReceiver
{
    public DefinitionAggregate Definitions { get; } = new();
    public GivethsAggregate Giveths { get; } = new();

    public void OnVisitSyntaxNode(SyntaxNode syntaxNode)
    {
        Definitions.OnVisitSyntaxNode(syntaxNode);
        Giveths.OnVisitSyntaxNode(syntaxNode);
    }
}
