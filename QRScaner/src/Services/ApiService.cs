/*
 * Posts a scanned code's type, value, locale and extra info as JSON to a logging endpoint through
 * one shared HttpClient, without letting the caller wait for it or see the outcome.
 */
using System;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace QRScaner.Services
{
    public static class ApiService
    {
        // The log endpoint is a setting (QRSCANER_LOG_URL); by default it is this machine.
        private static readonly string LogUrl = Environment.GetEnvironmentVariable("QRSCANER_LOG_URL") ?? "http://127.0.0.1:22223/api/values";
        /// <summary>
        /// Created once and reused by every call.
        /// </summary>
        static HttpClient _httpClient = new HttpClient();
        /// <summary>
        /// Because this is async void, callers cannot await it. Any exception from serializing or
        /// posting ends in the empty catch, and PostAsync does not throw on an error status.
        /// </summary>
        public static async void LogCode(string codeType, string value, string locale, string additionalInfo)
        {
            try
            {
                // The anonymous object's property names become the JSON keys: codeType, value,
                // locale and additionalInfo.
                var json = JsonConvert.SerializeObject(new { codeType, value, locale, additionalInfo });
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                await _httpClient.PostAsync(LogUrl, content);
            }
            catch (Exception e)
            {
            }
        }
    }
}
