/*
 * Holds one shared read-only field equal to the empty string.
 */
namespace DelegateBinding {
    internal static class Constants {
        internal static readonly string Empty = string.Empty;
    }
}
