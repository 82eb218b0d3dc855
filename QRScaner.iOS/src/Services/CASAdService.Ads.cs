/*
 * The part of CASAdService that the shared app reaches through IAdService, the awaited
 * interstitial of ICasAds, and the callback's event types.
 */
using System.Threading.Tasks;
using QRScaner.Services;

namespace QRScaner.iOS.Services;

public partial class CASAdService : IAdService
{
    public void InitService() => Init();

    public bool IsInterstisialLoaded() => _manager?.MediationManager.Interstitial?.IsLoaded == true;

    /// <summary>True once a shown interstitial is closed; false when none is ready.</summary>
    public Task<bool> ShowInterstisialAsync()
    {
        if (!IsInterstisialLoaded())
            return Task.FromResult(false);
        var closed = new TaskCompletionSource<bool>();
        var callback = new AppOpenAdsCallback();
        callback.OnClosedAd += () => closed.TrySetResult(true);
        ShowInterstisial(callback);
        return closed.Task;
    }

    public partial class AppOpenAdsCallback
    {
        public delegate void CompleteEventHandler();

        public delegate void CloseAdEventHandler();
    }
}
