/*
 * Sends events, ad revenue and errors to Yandex AppMetrica through its shared Implementation
 * instance.
 */
using System;
using QRScaner.Services;

using YandexMetrica;

namespace QRScaner.iOS.Services;

public class AnalyticsService : IAnalytics
{
    public void TrackEvent(string eventName)
    {
        YandexAppMetrica.Implementation.ReportEvent(eventName);
    }

    /// <summary>
    /// The single parameter goes into a one-entry dictionary keyed by paramName. A null paramName
    /// throws on the indexer set.
    /// </summary>
    public void TrackEvent(string eventName, string paramName, object value)
    {
        YandexAppMetrica.Implementation.ReportEvent(eventName, new System.Collections.Generic.Dictionary<string, object?>
            {
                [paramName] = value
            }
        );
    }

    public void ReportRevenue(double price)
    {
        // Revenue is always reported in USD, with price passed as the amount.
        var revenue = new AdRevenueInfo("USD", price, "EVENT_TOKEN_PLACEHOLDER");
        YandexAppMetrica.Implementation.ReportAdRevenue(revenue);
    }

    public void ReportError(Exception ex)
    {
        YandexAppMetrica.Implementation.ReportError(ex.Message, ex);
    }
}
