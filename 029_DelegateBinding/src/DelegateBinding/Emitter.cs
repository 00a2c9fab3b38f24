/*
 * Builds a DynamicMethod in the given module that passes its arguments, in order, to a
 * MethodSpec's method and returns that method's result. Each Emit call overwrites ReturnType and
 * ParameterTypes, so after a call they describe the last spec emitted and match the signature a
 * delegate over that method must have.
 */
namespace DelegateBinding {
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Reflection.Emit;

    internal sealed class Emitter {
        private readonly Module module;

        internal Type ReturnType;

        internal Type[] ParameterTypes;

        internal Emitter(Module module) {
            this.module = module;
        }

        /// <summary>
        /// Maps code 17 to 1 and 13 to 2; every other value gives -1.
        /// </summary>
        internal static int gl(int code) {
            switch (code) {
                case 17:
                    return 1;
                case 13:
                    return 2;
                default:
                    return -1;
            }
        }

        // Emits a method that passes its arguments on to spec's method and returns its result.
        internal DynamicMethod Emit(MethodSpec spec) {
            ReturnType = spec.Method.ReturnType;
            ParameterTypes = spec.Method.GetParameters().Select(p => p.ParameterType).ToArray();
            DynamicMethod method = new DynamicMethod(spec.Method.Name, ReturnType, ParameterTypes, module);
            ILGenerator il = method.GetILGenerator();
            // No receiver is loaded before the arguments, so the call suits a static spec.Method;
            // argument i goes to parameter i.
            for (int i = 0; i < ParameterTypes.Length; i++) {
                il.Emit(OpCodes.Ldarg, i);
            }
            il.Emit(OpCodes.Call, spec.Method);
            il.Emit(OpCodes.Ret);
            return method;
        }
    }
}
