/*
 * Plain book record; UpdatePrice just sets Price, with no check on the value.
 */
namespace PublisherLib
{
    public class Book
    {
        public string Title { get; set; }
        public int CopiesSold { get; set; }
        public decimal Price { get; set; }

        public void UpdatePrice(decimal price)
        {
            Price = price;
        }
    }
}
