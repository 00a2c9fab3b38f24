/*
 * Fetches the best-selling book from a new data source, prints its title and copies sold, then
 * passes it a new price.
 */
using PublisherLib;
using PublisherLib.Data;
using System;

namespace BookSellerConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            BookDataSource ds = new BookDataSource();
            Book book = ds.GetBestSellingBook();
            Console.WriteLine(string.Format("Title: {0}, Copies Sold:{1}", book.Title, book.CopiesSold));
            book.UpdatePrice(48.95m);
        }
    }
}
