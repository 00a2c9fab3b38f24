/*
 * Implements ILoanAccount; constructing one only writes a console message and holds no state.
 */
using System;
using Interfaces;

namespace JalleMex
{
    public class CallariaLoanAccount : ILoanAccount
    {
        public CallariaLoanAccount() 
        {
            Console.WriteLine("Returned Callaria Loan Account");
        }
    }
}
