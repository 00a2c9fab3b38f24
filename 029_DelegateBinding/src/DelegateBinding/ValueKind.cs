/*
 * Enumeration of value kinds, whose only member is Array.
 */
namespace DelegateBinding {
    internal enum ValueKind {
        Array
    }
}
