namespace Interfaces
{
    /// <Summary>
    ///     Factory Pattern - Abstract Factory
    ///     This is the base abstract factory this class spits out interfaces that 
    ///     implement to create accounts for the system to handle.
    /// </Summary>
    public abstract class ICreditUnionFactory
    {

        // creates instances of saving accounts
        public abstract ISavingsAccount CreateSavingsAccount();

        // creates instances of loan accounts
        public abstract ILoanAccount CreateLoanAccount();

    }
}
