using Interfaces;

namespace JalleMex
{
    /// <summary>
    /// Each call returns a new Callaria account; override means ICreditUnionFactory is a class, not
    /// an interface.
    /// </summary>
    public class JalleMexFactory : ICreditUnionFactory
    {
        public override ILoanAccount CreateLoanAccount()
        {
            CallariaLoanAccount acc = new CallariaLoanAccount();
            return acc;
        }

        public override ISavingsAccount CreateSavingsAccount()
        {
            CallariaSavingsAccount acc = new CallariaSavingsAccount();
            return acc;
        }
    }
}
