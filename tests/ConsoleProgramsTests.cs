using System.Globalization;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace PartTests
{
    [TestClass]
    public class ConsoleProgramsTests
    {
        [TestMethod]
        public void DecoratorPrintsTheExtrasAndTheirPrice()
        {
            string output = ConsoleRun.Main("Decorator");
            StringAssert.Contains(output, "Compact Car, Navigation, Sunroof, Leather Seats");
            StringAssert.Contains(output, string.Format("{0:C2}", 20000.0));
        }

        [TestMethod]
        public void FirstConsoleAppGreetsPartTwoAndWaitsForEnter()
        {
            string output = ConsoleRun.Main("FirstConsoleApp");
            StringAssert.Contains(output, "Welcome to C# Ess Training Part 2");
            StringAssert.Contains(output, "Welcome to Part 2 of C# Ess Training");
            StringAssert.EndsWith(output.TrimEnd(), "Press Enter to continue:");
        }

        [TestMethod]
        public void OutReferencePrintsTwoFiveFive()
        {
            Assert.AreEqual("2\n5\n5\n", ConsoleRun.Main("outreference").Replace("\r", ""));
        }

        [TestMethod]
        public void AppPrintsHelloWorldTwiceThenTheFullName()
        {
            Assert.AreEqual("Hello World\nHello World\nFoo Bar\n", ConsoleRun.Main("App").Replace("\r", ""));
        }

        [TestMethod]
        public void StockPredictionPredictsFromItsSampleData()
        {
            StringAssert.Contains(ConsoleRun.Main("StockPrediction"),
                "Predicted future price: " + 12.34.ToString("F2", CultureInfo.CurrentCulture));
        }

        [TestMethod]
        public void StudentManagerListsTheStudentsEntered()
        {
            string output = ConsoleRun.Main("StudentManager", "Ann\n90\n20\ny\nBob\n80\n21\nn\n");
            StringAssert.Contains(output, "Name Ann. Grade: 90 Age: 20");
            StringAssert.Contains(output, "Name Bob. Grade: 80 Age: 21");
        }

        [TestMethod]
        public void StudentManagerStartsAStudentAgainAfterABadGrade()
        {
            string output = ConsoleRun.Main("StudentManager", "Jane\nA\nJane\n95\n19\nn\n");
            StringAssert.Contains(output, "Format Exception Jane D");
            StringAssert.Contains(output, "Name Jane. Grade: 95 Age: 19");
            Assert.IsFalse(output.Contains("Name Jane. Grade: 0"));
        }
    }
}
