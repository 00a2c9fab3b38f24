/*
 * Implements ISavingsAccount; constructing one only prints a console message and stores no state.
 */
using System;
using Interfaces;

namespace JalleMex
{
    public class CallariaSavingsAccount : ISavingsAccount
    {
        public CallariaSavingsAccount() { 
            Console.WriteLine("Returned Callaria Savings Account");
        }
    }
}
