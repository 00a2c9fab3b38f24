/*
 * Represents an operand of kind Array that wraps a base operand and carries a public array of
 * child operands. Its Text extends the base text with a code from LookupCode, assignment to Text
 * is refused, and Description builds on Text, so both share the same suffix.
 */
namespace DelegateBinding {
    using System;

    internal sealed class ArrayOperand: OperationBase {
        public override ValueKind Kind {
            get {
                return ValueKind.Array;
            }
        }

        /// <summary>
        /// False both when items is null and when it is an empty array, so callers can test this
        /// one property before reading elements.
        /// </summary>
        public bool HasItems {
            get {
                return items != null && items.Length != 0;
            }
        }

        public ArrayOperand(Operand operand) : 
                base(operand) {}

        private string label;

        /// <summary>
        /// Public and settable from outside, so it may be null or empty; HasItems covers both
        /// cases.
        /// </summary>
        public Operand[] items;

        public override string Text {
            get {
                // OR-ing with int.MinValue sets the sign bit, so the argument is negative and
                // matches no case. LookupCode therefore returns -1, and string concatenation
                // appends "-1" to the base text.
                return base.Text + LookupCode(((int.MinValue | 2147352506) | 76692));
            }
            set {
                // Every assignment throws, so the text can only be derived from the base operand.
                throw new System.NotSupportedException(Messages.lq("88Wv4iTLadrjytTFLBRAlyifdBuG3X+CNr+AQAxOgBVRoh0yWLh0qn7JxjUXApy+SDOa2TbrGSAL4D3r79FkQPE8bfuekrqra9Tp+Y6atdZZHnO5la3GSIubKKcxGkm1zxedGU0Pa6gfRBh5yskxIgY+Wz2dKgK21xcJzaW1+y5JA8khv8tSSbgPctG+L92h7oXCb5y0wERoAsKTfJ+8JLOAbDPwejLpLp406CNLi8+Eop+azMz2Q6BxPnUjJrksrkXR1fLw8H+SZ2yhjTnbGbLZtAO2ldomjcvjj+M9za/UFxAUL9rxU1jEcx6+8lLUD7jDpFMl3zJQ40brkhsKnKcZdPEQ3j4gA42Rh9vUWGwGN9BZolWRGw5YMyS37fWz3ZV8rAHDy0G8fCr8UT1AvQIvVX1ODi4/4BTMaU6uOszD9nhJ9OWBa1LqiR00ST/WlKxFPKR9oEYgXXffAmwb9oAnrMdcFMkHV8zdL62wnzdSS9oSQwdCtScNCB1qOHkSfQJ4R3rska3Cu+DQjvcbFAfLddtyp/fLduF3XrXzrXg8zIQAyQgTkMQS2ODeTilu7bhWNMtkM/PBEvevQ93m2qAfiUu7Bk9Y7r0NmTMWwVrVEXewv/cp3hN3W31VHXfLhGlvjhnryO7R2ElXcMvlas4EFmv7ROsN7dupNj1Kw3GODKHmY64EbYYmhpwgJOUT0ttbPywftaj4vp3Un5zfSopLLkydUHdH9ssUrAhRHmZk2KCtL9M57CD5yrBe0gmqEN+ycL4qmFwrhRHC57FJ1rj7w==", 63518));
            }
        }

        public override string Description {
            get {
                // Reads Text, so the description carries the same appended code before the extra
                // strings are added.
                return this.Text + Messages.lq("2F6OY0Sqi9sTNUix0fzdnw==", 63734) + Constants.Empty;
            }
        }

        /// <summary>
        /// Only the listed codes between 39 and 60 give specific negative results, for example 43
        /// gives -70. Every other input, including all negative numbers, falls to the default and
        /// yields -1.
        /// </summary>
        internal static int LookupCode(int code) {
            switch (code) {
                case 39:
                    return -4;
                case 40:
                    return -27;
                case 41:
                    return -13;
                case 43:
                    return -70;
                case 44:
                    return -23;
                case 46:
                    return -31;
                case 47:
                    return -25;
                case 49:
                    return -26;
                case 50:
                    return -3;
                case 51:
                    return -8;
                case 54:
                    return -2;
                case 60:
                    return -7;
                default:
                    return -1;
            }
        }
    }
}
