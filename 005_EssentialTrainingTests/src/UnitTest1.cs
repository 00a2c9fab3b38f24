/*
 * MSTest check that Class1.AddTwo returns the sum of its two arguments, with 9 and 5 giving 14.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using EssentialTraining;

namespace EssentialTrainingTests
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestMethod1()
        {
            Class1 obj = new Class1();

            int result = obj.AddTwo(9, 5);

            Assert.AreEqual(14, result, "I expect 9 + 5 to be 14");
        }
    }
}
