/*
 * MSTest checks on SimpleArray, each on a fresh instance: one checks the four entries its
 * constructor leaves in groceryList, the other how its ToString text opens.
 */
using System;
using EssentialTraining;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace EssentialTrainingTests {
    [TestClass]
    public class SimpleArrayTest {
        [TestMethod]
        public void TestInstantiation()
        {
            SimpleArray obj = new SimpleArray();

            Assert.AreEqual(obj.groceryList.Length, 4);
            Assert.AreEqual(obj.groceryList[1], "milk");

        }

        [TestMethod]
        public void TestToString()
        {
            SimpleArray obj = new SimpleArray();

            // Only the prefix is checked, so the rest of the text may change without failing this
            // test.
            Assert.IsTrue(obj.ToString().StartsWith("There are"));

        }
    }
}
