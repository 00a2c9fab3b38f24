/*
 * Supplies its own module to emit into, and turns an emitted DynamicMethod into a delegate of a
 * chosen type.
 */
namespace DelegateBinding {
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Reflection.Emit;

    internal sealed class Host {
        internal Module Module {
            get {
                return typeof(Host).Module;
            }
        }

        internal object CreateDelegate(DynamicMethod method, Type delegateType) {
            return method.CreateDelegate(delegateType);
        }

        /// <summary>
        /// The name is ignored and the return type goes last, so (string) returning int gives
        /// Func&lt;string,int&gt;, and a void return gives an Action type.
        /// </summary>
        internal Type GetDelegateType(string name, Type returnType, Type[] parameterTypes) {
            return Expression.GetDelegateType(parameterTypes.Concat(new[] { returnType }).ToArray());
        }
    }
}
