namespace DelegateBinding {
    using System.IO;

    internal static class StreamUtil {
        internal static Stream pn(Stream stream) {
            return new BufferedStream(stream);
        }
    }
}
