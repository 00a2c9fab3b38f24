/*
 * An empty class; OperationBase keeps one as its operand.
 */
namespace DelegateBinding {
    internal class Operand {
    }
}
