namespace Interfaces
{
    // a loan account that a credit union factory creates
    public interface ILoanAccount
    {
    }
}
