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
            return new CallariaLoanAccount();
        }

        public override ISavingsAccount CreateSavingsAccount()
        {
            return new CallariaSavingsAccount();
        }
    }
}
