/*
 * Stand-in for the OpenFoodFacts .NET wrapper: looks a barcode up in a local JSON file of
 * products (an array of {"code", "product_name", "brands"}), which the environment variable
 * OPENFOODFACTS_DATA points at. No file or no match answers Success = false.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace OpenFoodFacts.DotNet.Wrapper.Models
{
    public class Product
    {
        [JsonProperty("code")] public string Code { get; set; }
        [JsonProperty("product_name")] public string ProductName { get; set; }
        [JsonProperty("brands")] public string Brands { get; set; }
    }
}

namespace OpenFoodFacts.DotNet.Wrapper.Request
{
    using OpenFoodFacts.DotNet.Wrapper.Models;

    public class ProductResponse
    {
        public bool Success { get; set; }
        public Product Result { get; set; }
    }
}

namespace OpenFoodFacts.DotNet.Wrapper.Interfaces
{
    using OpenFoodFacts.DotNet.Wrapper.Request;

    public interface IProductClient { Task<ProductResponse> GetAsync(string code); }
    public interface IOpenFoodFactsApiClient { IProductClient Product { get; } }
}

namespace OpenFoodFacts.DotNet.Wrapper.Services
{
    using OpenFoodFacts.DotNet.Wrapper.Interfaces;
    using OpenFoodFacts.DotNet.Wrapper.Models;
    using OpenFoodFacts.DotNet.Wrapper.Request;

    public class OpenFoodFactsApiClient : IOpenFoodFactsApiClient, IProductClient
    {
        public IProductClient Product => this;

        public async Task<ProductResponse> GetAsync(string code)
        {
            var path = Environment.GetEnvironmentVariable("OPENFOODFACTS_DATA");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return new ProductResponse();
            var products = JsonConvert.DeserializeObject<Product[]>(await File.ReadAllTextAsync(path));
            var found = products?.FirstOrDefault(p => p.Code == code);
            return new ProductResponse { Success = found != null, Result = found };
        }
    }
}
