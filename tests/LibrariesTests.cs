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
            var output = new System.IO.StringWriter();
            var oldOut = System.Console.Out;
            System.Console.SetOut(output);
            try
            {
                Assert.IsInstanceOfType<CallariaLoanAccount>(factory.CreateLoanAccount());
                Assert.IsInstanceOfType<CallariaSavingsAccount>(factory.CreateSavingsAccount());
            }
            finally
            {
                System.Console.SetOut(oldOut);
            }
            Assert.AreEqual("Returned Callaria Loan Account\nReturned Callaria Savings Account\n",
                output.ToString().Replace("\r", ""));
        }

        [TestMethod]
        public void ToggleSleepFlipsAndFlipsBack()
        {
            iSleep sleep = new SleepControl();
            sleep.ToggleSleep();
            Assert.IsTrue(sleep.isSleeping);
            sleep.ToggleSleep();
            Assert.IsFalse(sleep.isSleeping);
        }
    }
}
