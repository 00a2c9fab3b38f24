/*
 * MSTest check that AwesomeSauce treats a name added to its Sauces collection as awesome and a
 * name never added as not.
 */
using EssentialTraining;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace EssentialTrainingTests {
    [TestClass]
    public class AwesomeSauceTest {

        [TestMethod]
        public void AwesomeSauceTest1()
        {
            AwesomeSauce obj = new AwesomeSauce();

            obj.Sauces.Add("Tobasco");
            obj.Sauces.Add("Pizza");
            obj.Sauces.Add("BBQ");

            Assert.IsTrue(obj.isSauceAwesome("BBQ"));
            // The negative case makes sure the check does not simply return true for any input.
            Assert.IsFalse(obj.isSauceAwesome("fart"));
        }
    }
}
