/*
 * Builds an invoker for a method spec in three steps: emit a dynamic method, ask the host for a
 * matching delegate type, then wrap the result. A state loop runs these steps, and Emitter.gl
 * supplies its starting state and one of its transitions.
 */
namespace DelegateBinding {
    using System;
    using System.Reflection;
    using System.Reflection.Emit;

    internal sealed class DelegateFactory {
        internal static Invoker CreateInvoker(Host host, MethodSpec spec) {
            DynamicMethod method = default;
            Type delegateType = default;
            Emitter emitter = new Emitter(host.Module);
            int state = Emitter.gl(17);
            while (true) {
                switch (state) {
                    case 0:
                        // Delegate-invoker specs bind the method directly, and all other specs get
                        // a target object created by the host.
                        if (spec.UseDelegateInvoker) {
                            state = 3;
                            break;
                        }
                        object target = host.CreateDelegate(method, delegateType);
                        return new MethodInvoker(method.Name, target);
                    case 1:
                        method = emitter.Emit(spec);
                        state = Emitter.gl(13);
                        break;
                    case 2:
                        // Reads method.Name, so the emit step must have run first, or method is
                        // still null and this throws.
                        delegateType = host.GetDelegateType(method.Name, emitter.ReturnType, emitter.ParameterTypes);
                        state = 0;
                        break;
                    case 3:
                        return new DelegateInvoker(method.CreateDelegate(delegateType));
                    default:
                        // An unmatched state restarts the loop at the starting state.
                        state = Emitter.gl(17);
                        break;
                }
            }
        }
    }
}
