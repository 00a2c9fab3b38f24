/*
 * Abstract base holding the Operand given at construction; subclasses supply Kind and Description,
 * and may override the settable Text.
 */
namespace DelegateBinding {
    internal abstract class OperationBase {
        protected readonly Operand operand;

        protected OperationBase(Operand operand) {
            this.operand = operand;
        }

        public abstract ValueKind Kind { get; }

        public virtual string Text { get; set; }

        public abstract string Description { get; }
    }
}
