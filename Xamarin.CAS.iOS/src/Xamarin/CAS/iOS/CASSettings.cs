using System;

using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASSettings : NSObject
	[BaseType (typeof(NSObject))]
	[Sealed]
	[DisableDefaultCtor]
	interface CASSettings
	{
		// @property (atomic) BOOL debugMode;
		[Export ("setDebugMode:")]
		bool DebugMode { set; }

		// @property (atomic) BOOL mutedAdSounds;
		[Export ("setMutedAdSounds:")]
		bool MutedAdSounds { set; }

		// @property (nonatomic, assign) CASAudience taggedAudience __attribute__((deprecated("")));
		[Export ("setTaggedAudience:", ArgumentSemantic.Assign)]
		CASAudience TaggedAudience { set; }

		// @property (nonatomic, assign) CASConsentStatus userConsent;
		[Export ("setUserConsent:", ArgumentSemantic.Assign)]
		CASConsentStatus UserConsent { set; }

		// @property (nonatomic, assign) CASCCPAStatus userCCPAStatus;
		[Export ("setUserCCPAStatus:", ArgumentSemantic.Assign)]
		CASCCPAStatus UserCCPAStatus { set; }

		// @property BOOL audioSessionIsApplicationManaged;
		[Export ("setAudioSessionIsApplicationManaged:")]
		bool AudioSessionIsApplicationManaged { set; }

		// @property NSInteger interstitialInterval;
		[Export ("setInterstitialInterval:")]
		nint InterstitialInterval { set; }

		// @property NSUInteger trialAdFreeInterval;
		[Export ("setTrialAdFreeInterval:")]
		ulong TrialAdFreeInterval { set; }

		// @property NSInteger bannerRefreshInterval;
		[Export ("setBannerRefreshInterval:")]
		nint BannerRefreshInterval { set; }

		// -(void)setTestDeviceWithIds:(NSArray<NSString *> * _Nonnull)ids;
		[Export ("setTestDeviceWithIds:")]
		void SetTestDeviceWithIds (NSObject[] ids);

		// -(void)setInterstitialAdsWhenVideoCostAreLowerWithAllow:(BOOL)allow;
		[Export ("setInterstitialAdsWhenVideoCostAreLowerWithAllow:")]
		void SetInterstitialAdsWhenVideoCostAreLowerWithAllow (bool allow);

		// -(void)restartInterstitialInterval;
		[Export ("restartInterstitialInterval")]
		void RestartInterstitialInterval ();

		// -(void)setLoadingWithMode:(enum CASLoadingManagerMode)mode;
		[Export ("setLoadingWithMode:")]
		void SetLoadingWithMode (CASLoadingManagerMode mode);

		// -(void)setTrackLocationWithEnabled:(BOOL)enabled __attribute__((deprecated("Use TargetingOptions.clearLocation() method instead")));
		[Export ("setTrackLocationWithEnabled:")]
		void SetTrackLocationWithEnabled (bool enabled);
	}
}
