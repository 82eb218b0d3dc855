/*
 * The product lookup that ScannedDataViewModel calls, handed on to CheckProductsService.
 */
using System.Threading.Tasks;
using OpenFoodFacts.DotNet.Wrapper.Models;

namespace QRScaner.Services.OpenFoodFactApiService
{
    public static class OpenFoodFactApiService
    {
        public static Task<Product> SearchProductAsync(string code) => CheckProductsService.GetProduct(code);
    }
}
