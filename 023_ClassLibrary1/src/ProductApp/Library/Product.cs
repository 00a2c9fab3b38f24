namespace ProductApp.Library
{
    // Class representing a product
    public class Product
    {
        // Property representing the name of the product
        public string Name { get; set; }

        // Property representing the description of the product
        public string Description { get; set; }
    }
}
