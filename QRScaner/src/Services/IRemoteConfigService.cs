/*
 * Remote config contract: fetch and activate values, then read them by key.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace QRScaner.Services
{
    public interface IRemoteConfigService
    {
        public Task FetchAndActivateAsync();
        public Task<TInput> GetAsync<TInput>(string key);
        public string GetString(string key);
    }
}
