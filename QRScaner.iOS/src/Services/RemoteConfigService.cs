/*
 * Fetches Firebase Remote Config as soon as the service is constructed. A successful fetch
 * activates the fetched values. A failed fetch, or any other status, sets the my_URL_for_search
 * default to the JSON of AppSettings.Instance.SearchUrls.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Firebase.RemoteConfig;
using Foundation;
using Newtonsoft.Json;
using QRScaner.Common.Constant;
using QRScaner.Services;
using Xamarin.Forms;

namespace QRScaner.iOS.Services;

public class RemoteConfigService : IRemoteConfigService
{
    private RemoteConfig _config;

    public RemoteConfigService()
    {
        InitDefaut();
    }

    public async Task<TInput> GetValueAsync<TInput>(string key) where TInput : class
    {
        return default;
    }

    public Task FetchAndActivateAsync() => OnCompleteSettings();

    /// <summary>The value under the key, as the active config or its defaults hold it.</summary>
    public string GetString(string key) =>
        _config.Defaults.Items.FirstOrDefault(i => i.Key.ToString() == key).Value?.ToString();

    public Task<TInput> GetAsync<TInput>(string key) =>
        Task.FromResult(GetString(key) is string json ? JsonConvert.DeserializeObject<TInput>(json) : default);

    private void InitDefaut()
    {
        _config = RemoteConfig.SharedInstance;
        // The call is not awaited, so the constructor returns at once while the fetch goes on, and
        // exceptions from it are not observed here.
        OnCompleteSettings();
    }

    private async Task OnCompleteSettings()
    {
        // Cache expiration is in seconds. Developer mode uses 0, forcing a fresh fetch each time;
        // otherwise 43200 s, which is 12 hours, lets cached values be reused.
        var expirationDuration = _config.ConfigSettings.IsDeveloperModeEnabled ? 0 : 43200;
        var status = await _config.FetchAsync(expirationDuration);

        switch (status)
        {
            case RemoteConfigFetchStatus.Success:
                // ActivateAsync makes the fetched values the ones that readers of the config see.
                var tupleResult = await _config.ActivateAsync();

                Console.WriteLine($"Result {tupleResult}");

                break;
            case RemoteConfigFetchStatus.Failure:
                // Json.NET serializes SearchUrls, so the default is stored as one JSON string
                // under that key.
                NSDictionary item = new NSDictionary(new NSString("my_URL_for_search"), new NSString(JsonConvert.SerializeObject(AppSettings.Instance.SearchUrls)));
                _config.SetDefaults(item);
                break;
            default:
                NSDictionary defaultItem = new NSDictionary(new NSString("my_URL_for_search"), new NSString(JsonConvert.SerializeObject(AppSettings.Instance.SearchUrls)));
                _config.SetDefaults(defaultItem);
                break;
        }
    }
}
