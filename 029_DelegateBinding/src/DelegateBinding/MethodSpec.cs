namespace DelegateBinding {
    using System.Reflection;

    internal sealed class MethodSpec {
        // The static method to bind.
        internal MethodInfo Method;

        // True: the invoker holds the bound delegate itself.
        internal bool UseDelegateInvoker;
    }
}
