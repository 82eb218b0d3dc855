/*
 * Billing stand-in for the Adapty SDK (Adapty, Adapty.Api*, XamarinAdaptySDK*). It activates,
 * lists products with their prices, and answers every purchase and restore as unpaid: no
 * purchase goes through. Only test code may set IsPaidForTests.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("QRScaner.Tests")]

namespace Adapty.Api { }
namespace Adapty.Api.Models { }
namespace Adapty.Api.Enums { }

namespace Adapty
{
    public static class AdaptySDK
    {
        public static string ActivatedKey { get; private set; }
        public static void Activate(string key, bool observerMode) => ActivatedKey = key;
    }
}

namespace XamarinAdaptySDK.Models
{
    public class Product
    {
        public string VendorProductId { get; set; }
        public string LocalizedPrice { get; set; }
    }

    public class Paywall
    {
        public string Id { get; set; }
        public List<Product> Products { get; set; } = new List<Product>();
    }
}

namespace XamarinAdaptySDK
{
    public class BillingResult
    {
        public bool IsSuccefull { get; set; }
    }

    public class ProductCostModel
    {
        public string price { get; set; }
    }

    public class NorrizoConfig
    {
        public List<ProductCostModel> productCostModels { get; set; } = new List<ProductCostModel>();
    }

    public class NorrizoInfo : BillingResult
    {
        public NorrizoConfig norrizoConfig { get; set; } = new NorrizoConfig();
    }

    public static class NorrizoSDK
    {
        /// <summary>Week, month and year prices as the store would list them.</summary>
        public static Task<NorrizoInfo> GetNorrizoInfo()
        {
            var info = new NorrizoInfo { IsSuccefull = true };
            foreach (var price in new[] { "$0.99", "$2.99", "$19.99" })
                info.norrizoConfig.productCostModels.Add(new ProductCostModel { price = price });
            return Task.FromResult(info);
        }
    }

    public static class InAppBillingService
    {
        /// <summary>Set only by tests; the stand-in otherwise never takes a payment.</summary>
        internal static bool IsPaidForTests;

        public static Task<BillingResult> PurchaseSubscription(int type) =>
            Task.FromResult(new BillingResult { IsSuccefull = IsPaidForTests });

        public static Task<BillingResult> RestorePurchase() =>
            Task.FromResult(new BillingResult { IsSuccefull = IsPaidForTests });
    }
}
