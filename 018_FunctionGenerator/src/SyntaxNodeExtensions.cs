using Microsoft.CodeAnalysis;

namespace FunctionGenerator;

public static class SyntaxNodeExtensions {
    public static T GetParent<T>(this SyntaxNode node) {
        var parent = node.Parent;
        // The search starts at the parent, so the node itself never matches; past the root it
        // gives null.
        while(parent is not T && parent != null) {
            parent = parent.Parent;
        }

        return (T)(object)parent;
    }
}
