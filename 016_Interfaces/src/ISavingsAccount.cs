namespace Interfaces
{
    // a savings account that a credit union factory creates
    public interface ISavingsAccount
    {
    }
}
