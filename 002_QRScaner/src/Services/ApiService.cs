using System;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace QRScaner.Services
{
    public static class ApiService
    {
        private const string LogUrl = "http://203.0.113.10:22223/api/values";
        static HttpClient _httpClient = new HttpClient();
        public static async void LogCode(string codeType, string value, string locale, string additionalInfo)
        {
            try
            {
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
