namespace DelegateBinding {
    internal static class Messages {
        // The strings stay encoded: this hands back what it is given.
        internal static string lq(string text, int key) {
            return text;
        }
    }
}
