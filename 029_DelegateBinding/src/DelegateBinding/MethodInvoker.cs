/*
 * An Invoker variant storing a name and the object it was given, both set once at construction.
 */
namespace DelegateBinding {
    internal sealed class MethodInvoker : Invoker {
        internal readonly string name;

        internal readonly object target;

        internal MethodInvoker(string name, object target) {
            this.name = name;
            this.target = target;
        }
    }
}
