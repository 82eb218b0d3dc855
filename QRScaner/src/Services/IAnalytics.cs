/*
 * Analytics contract for named events, events with one parameter, revenue amounts and caught
 * exceptions.
 */
using System;
using System.Collections.Generic;

namespace QRScaner.Services
{
    public interface IAnalytics
    {
        public void TrackEvent(string eventName);
        public void TrackEvent(string eventName, string paramName, object value);
        public void TrackEvent(string eventName, Dictionary<string, string> parameters)
        {
            foreach (var parameter in parameters)
                TrackEvent(eventName, parameter.Key, parameter.Value);
        }
        public void ReportRevenue(double price);
        public void ReportError(Exception ex);
    }
}
