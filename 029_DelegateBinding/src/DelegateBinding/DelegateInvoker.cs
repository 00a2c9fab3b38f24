/*
 * An Invoker variant that only stores the delegate passed to its constructor.
 */
namespace DelegateBinding {
    using System;

    internal sealed class DelegateInvoker : Invoker {
        internal readonly Delegate target;

        internal DelegateInvoker(Delegate target) {
            this.target = target;
        }
    }
}
