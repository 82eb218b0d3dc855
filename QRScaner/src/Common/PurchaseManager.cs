/*
 * Holds paywall identifiers and caches for subscription prices, paywalls and products, and reports
 * premium status.
 */
using System.Collections.Generic;
using QRScaner.Services.DataService;
using XamarinAdaptySDK;
using XamarinAdaptySDK.Models;

namespace QRScaner.Common
{
    public static class PurchaseManager
    {
        #region PaywallID
        const string PaywallID_A = "paywall_base";
        const string PaywallID_B = "";
        #endregion
        #region Private Properties
        static List<string> _subscriptionsPrices;

        static Paywall[] _paywalls;
        static List<Product> _products;
        #endregion

        /// <summary>
        /// Reads a compile-time constant from DebugConsts, so the value is fixed for the build.
        /// </summary>
        public static bool PurchaseExist { get => DebugConsts.IsActivePremium; }

    }
}
