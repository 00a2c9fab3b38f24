// Stand-in for the products API server that 023_ClassLibrary1's ProductService calls: serves the
// products of products.json (shipped beside it) at GET /apiProducts and one of them by its Id at
// GET /api/ID/{id}, 404 when there is none. Its address comes from --urls.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace ProductsApi
{
    public class Program
    {
        public record Product(int Id, string Name, string Description);

        public static void Main(string[] args)
        {
            var products = JsonSerializer.Deserialize<Product[]>(
                File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "products.json")));
            var app = WebApplication.CreateBuilder(args).Build();
            app.MapGet("/apiProducts", () => products);
            app.MapGet("/api/ID/{id}", (int id) =>
                products.FirstOrDefault(p => p.Id == id) is Product p ? Results.Ok(p) : Results.NotFound());
            app.Run();
        }
    }
}
