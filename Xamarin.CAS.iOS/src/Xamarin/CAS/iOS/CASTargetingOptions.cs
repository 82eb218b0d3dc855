using System;

using Foundation;
using UIKit;
using ObjCRuntime;

namespace Xamarin.CAS.iOS
{
	// @interface CASTargetingOptions : NSObject
	[BaseType (typeof(NSObject))]
	[Sealed]
	[DisableDefaultCtor]
	interface CASTargetingOptions
	{
		// -(void)setContentUrl:(NSString * _Nonnull)url;
		[Export ("setContentUrl:")]
		void SetContentUrl (string url);

		// -(void)setKeywords:(NSArray<NSString *> * _Nonnull)keywords;
		[Export ("setKeywords:")]
		void SetKeywords (NSObject[] keywords);

		// -(void)setLocationWithLatitude:(double)latitude longitude:(double)longitude;
		[Export ("setLocationWithLatitude:longitude:")]
		void SetLocationWithLatitude (double latitude, double longitude);

		// -(void)clearLocation;
		[Export ("clearLocation")]
		void ClearLocation ();

		// -(void)setAge:(NSInteger)age;
		[Export ("setAge:")]
		void SetAge (nint age);

		// -(void)setGender:(enum Gender)gender;
		[Export ("setGender:")]
		void SetGender (Gender gender);
	}
}
