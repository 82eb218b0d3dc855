/*
 * Declares the contract for showing interstitial and rewarded ads, directly or as an awaitable
 * task, and for registering callbacks for ad completion and ad closing.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Xamarin.CAS.Core
{
    public interface ICasAds
    {
        /// <summary>
        /// Both delegates take no arguments, so a subscriber learns only that the event happened,
        /// not which ad raised it.
        /// </summary>
        public delegate void CompleteAdEventHandler();

        public delegate void CloseAdEventHandler();
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ShowInterstisial();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ShowReward();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> ShowInterstisialAsync();

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SubscribeToCompleteAd(CompleteAdEventHandler handler);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SubscribeToCloseAd(CloseAdEventHandler handler);
    }
}
