using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace PublisherLib.Data
{
    /// <summary>
    /// Reads the books from books.json, which ships with PublisherLib and is copied beside every
    /// program that uses it.
    /// </summary>
    public class BookDataSource
    {
        private static readonly string DataFile = Path.Combine(AppContext.BaseDirectory, "books.json");

        public List<Book> GetAllBooks()
        {
            return JsonSerializer.Deserialize<List<Book>>(File.ReadAllText(DataFile));
        }

        public Book GetBestSellingBook()
        {
            return GetAllBooks().OrderByDescending(b => b.CopiesSold).First();
        }
    }
}
