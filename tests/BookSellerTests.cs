/*
 * Checks the book seller samples against the shipped book data: the console's best seller line,
 * and the window's title order and price update.
 */
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PublisherLib.Data;

namespace PartTests
{
    [TestClass]
    public class BookSellerTests
    {
        [TestMethod]
        public void BookSellerConsolePrintsTheBestSellerOfTheShippedData()
        {
            Assert.AreEqual("Title: A Winter Harvest, Copies Sold:48200",
                ConsoleRun.Main("BookSellerConsole").Trim());
        }

        [TestMethod]
        public void BookListWindowListsBooksByTitleAndUpdatesTheChosenPrice()
        {
            // BookListWindow's path: every book ordered by title, then "Update Price" on one.
            var books = new BookDataSource().GetAllBooks().OrderBy(x => x.Title).ToList();
            CollectionAssert.AreEqual(new[] { "A Winter Harvest", "Counting the Stars", "Lanterns at Dusk", "The River Road" },
                books.Select(b => b.Title).ToArray());
            // Index 2 is Lanterns at Dusk; the check on index 3 shows the update touches no other
            // book.
            books[2].UpdatePrice(22.50m);
            Assert.AreEqual(22.50m, books[2].Price);
            Assert.AreEqual(18.99m, books[3].Price);
        }
    }
}
