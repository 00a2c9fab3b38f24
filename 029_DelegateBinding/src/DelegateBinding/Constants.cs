namespace DelegateBinding {
    internal static class Constants {
        internal static readonly string yo = string.Empty;
    }
}
