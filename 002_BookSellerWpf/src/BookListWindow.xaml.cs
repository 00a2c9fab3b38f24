/*
 * Puts all books from a BookDataSource, sorted by title, in the window's data context, and the
 * button sets the selected book's price to 22.50.
 */
using PublisherLib.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BookSellerWpf;

public partial class BookListWindow : Window
{
    public BookListWindow()
    {
        InitializeComponent();

        var bookSource = new BookDataSource();
        var books = bookSource.GetAllBooks().OrderBy(x => x.Title);
        DataContext = books;
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
        var book = BooksListBox.SelectedItem as PublisherLib.Book;
        // With no selection, or a selected item that is not a Book, the cast yields null and
        // nothing is updated.
        book?.UpdatePrice(22.50m);
    }
}
