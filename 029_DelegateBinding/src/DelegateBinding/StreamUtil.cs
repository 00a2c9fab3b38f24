/*
 * Wraps any stream in a BufferedStream with the default buffer size.
 */
namespace DelegateBinding {
    using System.IO;

    internal static class StreamUtil {
        internal static Stream Buffered(Stream stream) {
            return new BufferedStream(stream);
        }
    }
}
