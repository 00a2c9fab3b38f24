/*
 * Checks two small libraries: the JalleMex factory's returned account types and console messages,
 * and SleepControl's toggle.
 */
using Interfaces;
using JalleMex;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OOPExamples;

namespace PartTests
{
    [TestClass]
    public class LibrariesTests
    {
        [TestMethod]
        public void JalleMexFactoryHandsBackCallariaAccounts()
        {
            ICreditUnionFactory factory = new JalleMexFactory();
            // Capture collects what the action writes to the console; each factory call prints one
            // line.
            string output = ConsoleRun.Capture(() =>
            {
                Assert.IsInstanceOfType<CallariaLoanAccount>(factory.CreateLoanAccount());
                Assert.IsInstanceOfType<CallariaSavingsAccount>(factory.CreateSavingsAccount());
            });
            Assert.AreEqual("Returned Callaria Loan Account\nReturned Callaria Savings Account\n",
                output.Replace("\r", ""));
        }

        [TestMethod]
        public void ToggleSleepFlipsAndFlipsBack()
        {
            iSleep sleep = new SleepControl();
            sleep.ToggleSleep();
            // Starting from not sleeping, one toggle sets the flag and a second clears it.
            Assert.IsTrue(sleep.isSleeping);
            sleep.ToggleSleep();
            Assert.IsFalse(sleep.isSleeping);
        }
    }
}
