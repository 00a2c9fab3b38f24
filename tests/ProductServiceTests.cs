/*
 * Tests ProductService against a stub products API on loopback, and against an address where
 * nothing listens.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ClassLibrary1;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace PartTests
{
    [TestClass]
    public class ProductServiceTests
    {
        static int port;

        [ClassInitialize]
        public static void PointTheLibraryAtLoopback(TestContext context)
        {
            // ProductService reads the setting once, so both tests share this port.
            port = WebApp.FreePort();
            Environment.SetEnvironmentVariable("PRODUCTS_API_URL", $"http://127.0.0.1:{port}/api");
        }

        [TestMethod]
        public async Task GetsEveryProductAndOneByItsId()
        {
            // The stub listens on the port the variable names, and is killed when the test ends.
            using var api = new WebApp("stubs/ProductsApi", "ProductsApi", port);
            var service = new ProductService();
            var products = await service.GetProducts();
            CollectionAssert.AreEqual(new[] { "Desk Lamp", "Notebook", "Fountain Pen" }, products.Select(p => p.Name).ToArray());
            Assert.AreEqual("LED lamp with an adjustable arm", products[0].Description);
            Assert.AreEqual("Fountain Pen", (await service.GetProduct(3)).Name);
            // An unknown id gives null rather than an exception.
            Assert.IsNull(await service.GetProduct(9));
        }

        [TestMethod]
        public async Task WithNoServerGivesAnEmptyListAndNull()
        {
            // No stub runs here, so the connection fails; the service turns that into an empty
            // list and null instead of throwing.
            var service = new ProductService();
            Assert.AreEqual(0, (await service.GetProducts()).Count);
            Assert.IsNull(await service.GetProduct(1));
        }
    }
}
