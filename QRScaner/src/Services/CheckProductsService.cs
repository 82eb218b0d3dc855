/*
 * Looks up a product by barcode in Open Food Facts through one static client shared by all calls,
 * and returns the product or null.
 */
using OpenFoodFacts.DotNet.Wrapper.Models;
using OpenFoodFacts.DotNet.Wrapper.Request;
using OpenFoodFacts.DotNet.Wrapper.Services;
using OpenFoodFacts.DotNet.Wrapper.Interfaces;
using System.Threading.Tasks;

namespace QRScaner.Services
{
    public class CheckProductsService
    {
        static IOpenFoodFactsApiClient foodClient = new OpenFoodFactsApiClient();

        public async static Task<Product> GetProduct(string code)
        {
            // Null or empty codes return without any network call.
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            var response = await foodClient.Product.GetAsync(code);

            // Gives null when the response is null or Success is false or null; otherwise gives
            // Result.
            return response?.Success != true ? null : response.Result;
        }
    }    
}
