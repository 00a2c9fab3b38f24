using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

using ProductApp.Library;

namespace ClassLibrary1
{
    // Service class responsible for handling product-related API requests
    public class ProductService
    {
        // Public constructor for the ProductService class
        public ProductService()
        {
        }

        // Base URL for the API endpoint: the PRODUCTS_API_URL environment variable, else this address
        static readonly string API_URL = Environment.GetEnvironmentVariable("PRODUCTS_API_URL") ?? @"https://products.example/api";

        // Static HTTP client instance for making API requests
        static HttpClient _client;

        // Static constructor to initialize the HTTP client
        static ProductService()
        {
            // A single HttpClient is shared by every instance; the static constructor creates it
            // once, before first use, so connections are reused across calls.
            _client = new HttpClient();
        }

        // Asynchronous method to retrieve a list of products from the API
        public async Task<List<Product>> GetProducts()
        {
            // Any exception, including network errors and malformed JSON, ends in an empty list,
            // so callers cannot tell a failure from an empty catalogue.
            try
            {
                // Sending a GET request to the API endpoint to retrieve products
                var response = await _client.GetAsync($"{API_URL}Products");

                // Deserializing the response content directly into a list of Product objects
                List<Product> products = await response.Content.ReadFromJsonAsync<List<Product>>();

                // The status code is never checked, and a JSON body of null yields null here
                // rather than an empty list.
                return products;
            }
            catch
            {
                // If an exception occurs, return an empty list
                return new List<Product>();
            }
        }

        // Asynchronous method to retrieve a single product from the API based on its ID
        public async Task<Product> GetProduct(int ID)
        {
            // The ID goes in as plain decimal text, so 42 gives ".../api/ID/42" and -5 gives
            // ".../api/ID/-5".
            try
            {
                // Sending a GET request to the API endpoint to retrieve product details by ID
                var response = await _client.GetAsync($"{API_URL}/ID/{ID}");

                // Deserializing the response content directly into a Product object
                Product product = await response.Content.ReadFromJsonAsync<Product>();

                // Null here can mean either a failed request or a JSON body of null.
                return product;
            }
            catch
            {
                // If an exception occurs, return null
                return null;
            }
        }
    }
}
