/*
 * Analytics contract for named events, events with one parameter, revenue amounts and caught
 * exceptions.
 */
using System;

namespace QRScaner.Services
{
    public interface IAnalytics
    {
        public void TrackEvent(string eventName);
        public void TrackEvent(string eventName, string paramName, object value);
        public void ReportRevenue(double price);
        public void ReportError(Exception ex);
    }
}
