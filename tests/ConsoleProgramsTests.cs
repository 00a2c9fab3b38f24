/*
 * Runs each sample console program and checks its output text. Where a program reads input, the
 * script string holds the lines typed in order; where it fetches a page or opens a database, a
 * loopback HttpListener or the local MariaDB server stands behind the address passed as an
 * argument. Carriage returns are removed before exact comparisons.
 */
using System.Globalization;
using System.Net;
using System.Text;
using System.Threading.Tasks;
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
            // The price format follows the current culture, so the expected text is built the same
            // way.
            StringAssert.Contains(output, string.Format("{0:C2}", 20000.0));
        }

        [TestMethod]
        public void FirstConsoleAppGreetsPartTwoAndWaitsForEnter()
        {
            string output = ConsoleRun.Main("FirstConsoleApp");
            StringAssert.Contains(output, "Welcome to C# Ess Training Part 2");
            StringAssert.Contains(output, "Welcome to Part 2 of C# Ess Training");
            // The prompt must be the last output once trailing whitespace is trimmed.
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
            // Each student is name, grade and age, then y to add another or n to stop.
            string output = ConsoleRun.Main("StudentManager", "Ann\n90\n20\ny\nBob\n80\n21\nn\n");
            StringAssert.Contains(output, "Name Ann. Grade: 90 Age: 20");
            StringAssert.Contains(output, "Name Bob. Grade: 80 Age: 21");
        }

        [TestMethod]
        public void StudentManagerStartsAStudentAgainAfterABadGrade()
        {
            // A grade of A fails to parse, and the name is typed again for a fresh attempt.
            string output = ConsoleRun.Main("StudentManager", "Jane\nA\nJane\n95\n19\nn\n");
            StringAssert.Contains(output, "Format Exception Jane D");
            StringAssert.Contains(output, "Name Jane. Grade: 95 Age: 19");
            // No half-built record with the default grade 0 may be listed.
            Assert.IsFalse(output.Contains("Name Jane. Grade: 0"));
        }

        [TestMethod]
        public void PartPrintsEachWordOfTheVersesOnThePage()
        {
            // The local server answers exactly one request with two spans; the program prints each
            // word followed by a space, hence the trailing space in the expected text.
            int port = WebApp.FreePort();
            using var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            _ = Task.Run(async () =>
            {
                var context = await listener.GetContextAsync();
                context.Response.OutputStream.Write(Encoding.UTF8.GetBytes(
                    "<p><span id=\"en-VOICE-1\">Let not your</span> <span id=\"en-VOICE-2\">heart be troubled</span></p>"));
                context.Response.Close();
            });
            string output = ConsoleRun.Main("part", "", $"http://127.0.0.1:{port}/");
            Assert.AreEqual("Hello World\nLet not your heart be troubled ", output.Replace("\r", ""));
        }

        // test.sh makes the database TestSQL.db and the user crud on the local MariaDB.
        const string TestDatabase = "server=127.0.0.1;port=3306;uid=crud;pwd={0};database=TestSQL.db";

        [TestMethod]
        public void CRUDApplicationConnectsAndPrintsNoPassword()
        {
            // The printed connection string has rewritten key names and an empty password, so the
            // real one never appears.
            Assert.AreEqual("Hello World\nserver=127.0.0.1;port=3306;user id=crud;password=;database=TestSQL.db\n",
                ConsoleRun.Main("CRUDApplication", "", string.Format(TestDatabase, "crud-pass")).Replace("\r", ""));
        }

        [TestMethod]
        public void CRUDApplicationPrintsTheServersRefusal()
        {
            // A wrong password makes the server refuse, and the program prints that message.
            StringAssert.Contains(ConsoleRun.Main("CRUDApplication", "", string.Format(TestDatabase, "wrong")),
                "Access denied for user 'crud'");
        }
    }
}
