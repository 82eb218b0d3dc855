/*
 * Describes, in Xamarin binding-definition form, the Objective-C surface of the native purchase
 * library: the static Adapty class, its delegate protocol, the model classes and two exported
 * string constants. The binding generator turns each interface into a C# wrapper. Each Export
 * string must match its native selector exactly, and Field with "__Internal" reads a constant from
 * the statically linked library. Completion blocks become Action delegates marked NullAllowed, so
 * callers may pass null. Store-initiated purchases reach the app through
 * AdaptyDelegate.PaymentQueueWithShouldAddStorePaymentFor, which hands over a
 * NestedCallbackDelegate that the app invokes with a NestedActionDelegate.
 */
using System;
using Foundation;
using AVFoundation;
using Network;
using CallKit;
using MediaPlayer;
using CoreMedia;
using CoreMotion;
using CoreLocation;
using UIKit;
using ObjCRuntime;
using ModelIO;
using SpriteKit;
using SceneKit;
using Contacts;
using GameController;
using CoreGraphics;
using Photos;
using CoreAnimation;
using ContactsUI;
using Metal;
using CloudKit;
using WatchConnectivity;
using CoreImage;
using MetalKit;

using AdaptyBinding;

namespace AdaptyBinding {
	// The second argument of PaymentQueueWithShouldAddStorePaymentFor
	// We'll get an automatically generated trampoline for this argument
	// when we cross the ABI boundary.
	// @callback NestedCallbackDelegate
	delegate void NestedCallbackDelegate (NestedActionDelegate action);

	/// <summary>
	/// Result handler given to a NestedCallbackDelegate when a purchase started from the store is
	/// carried out. Its parameters follow MakePurchaseWithProduct's completion: purchaser info,
	/// receipt string, validation result dictionary and product. The one difference is the error,
	/// which is typed as NSError rather than AdaptyError, so handlers shared with that completion
	/// need separate error handling.
	/// </summary>
	delegate void NestedActionDelegate(PurchaserInfoModel purchaserInfo, NSString receipt, NSDictionary<NSString, NSObject> validationResult, ProductModel product, NSError error);

// @interface Adapty : NSObject
[BaseType (typeof (NSObject), Name = "Adapty")]
interface Adapty {
	// +(void)setLogLevel:(AdaptyLogLevel)level;
	[Static]
	[Export ("setLogLevel:")]
	void SetLogLevel (AdaptyLogLevel level);

	// +(void)activate:(NSString * _Nonnull)APIKey backendConfig:(AdaptyConfig *)backendConfig observerMode:(BOOL)observerMode idfaCollectionDisabled:(BOOL)idfaCollectionDisabled;
	[Static]
	[Export ("activate:backendConfig:observerMode:idfaCollectionDisabled:")]
	void Activate (NSString APIKey, AdaptyConfig backendConfig, bool observerMode, bool idfaCollectionDisabled);

	// +(void)registerDelegate:(id<AdaptyDelegate> _Nonnull)delegate;
	[Static]
	[Export ("registerDelegate:")]
	void RegisterDelegate(IAdaptyDelegate @delegate);

	// +(BOOL)isAdaptyLog:(NSNotification * _Nonnull)notification;
	[Static]
	[Export ("isAdaptyLog:")]
	bool IsAdaptyLog(NSNotification notification);

	// +(void)checkLogDependency:(NSNotification * _Nonnull)notification;
	[Static]
	[Export ("checkLogDependency:")]
	void CheckLogDependency(NSNotification notification);

	// +(void)updateAttributionData:(NSDictionary<NSString *,id> * _Nonnull)data source:(AttributionNetwork)source;
	[Static]
	[Export ("updateAttributionData:source:")]
	void UpdateAttributionData(NSDictionary<NSString, NSObject> data, AttributionNetwork source);

	// +(void)getPaywalls:(void (^ _Nullable)(NSArray<PaywallModel *> * _Nullable, NSArray<ProductModel *> * _Nullable, AdaptyError * _Nullable))completion;
	[Static]
	[Export ("getPaywalls:")]
	void GetPaywalls([NullAllowed] Action<NSArray<PaywallModel>, NSArray<ProductModel>, AdaptyError> completion);

	// +(void)makePurchaseWithProduct:(ProductModel * _Nonnull)product completion:(void (^ _Nullable)(PurchaserInfoModel * _Nullable, NSString * _Nullable, NSDictionary<NSString *,id> * _Nullable, ProductModel * _Nullable, AdaptyError * _Nullable))completion;
	[Mac (10,12)]
	[Static]
	[Export ("makePurchaseWithProduct:completion:")]
	void MakePurchaseWithProduct(ProductModel product, [NullAllowed] Action<PurchaserInfoModel, NSString, NSDictionary<NSString, NSObject>, ProductModel, AdaptyError> completion);

	// +(void)restorePurchasesWithCompletion:(void (^ _Nullable)(PurchaserInfoModel * _Nullable, NSString * _Nullable, NSDictionary<NSString *,id> * _Nullable, AdaptyError * _Nullable))completion;
	[Mac (10,12)]
	[Static]
	[Export ("restorePurchasesWithCompletion:")]
	void RestorePurchasesWithCompletion([NullAllowed] Action<PurchaserInfoModel, NSString, NSDictionary<NSString, NSObject>, AdaptyError> completion);

	// +(void)updatePurchaserInfoWithCompletion:(void (^ _Nullable)(AdaptyError * _Nullable))completion;
	[Static]
	[Export ("updatePurchaserInfoWithCompletion:")]
	void UpdatePurchaserInfoWithCompletion([NullAllowed] Action<AdaptyError> completion);

	// +(void)promoWithCompletion:(void (^ _Nullable)(PromoModel * _Nullable, AdaptyError * _Nullable))completion;
	[Static]
	[Export ("promoWithCompletion:")]
	void PromoWithCompletion([NullAllowed] Action<PromoModel, AdaptyError> completion);

	// +(void)resetDeviceId;
	[Static]
	[Export ("resetDeviceId")]
	void ResetDeviceId();

	// +(void)identify:(NSString * _Nonnull)customUserId completion:(void (^ _Nullable)(AdaptyError * _Nullable))completion;
	[Static]
	[Export ("identify:completion:")]
	void Identify(NSString customUserId, [NullAllowed] Action<AdaptyError> completion);

	// +(void)logout;
	[Static]
	[Export ("logout")]
	void Logout();

	// +(void)presentCodeRedemptionSheet;
	[Static]
	[Export ("presentCodeRedemptionSheet")]
	void PresentCodeRedemptionSheet();

	// +(void)setFallbackPaywallsWithURL:(NSURL * _Nonnull)fileURL completion:(void (^ _Nullable)(AdaptyError * _Nullable))completion;
	[Static]
	[Export ("setFallbackPaywallsWithURL:completion:")]
	void SetFallbackPaywallsWithURL(NSUrl fileURL, [NullAllowed] Action<AdaptyError> completion);

	// +(void)updateCollectingRefundDataConsent:(BOOL)consent;
	[Static]
	[Export ("updateCollectingRefundDataConsent:")]
	void UpdateCollectingRefundDataConsent(bool consent);
}

// @interface AdaptyPurchaseOperationDelegate : NSObject
[BaseType (typeof (NSObject), Name = "AdaptyPurchaseOperationDelegate")]
interface AdaptyPurchaseOperationDelegate {
}

// @interface ArgumentModel : NSObject
[BaseType (typeof (NSObject), Name = "ArgumentModel")]
interface ArgumentModel {
	// @property (copy, nonatomic) NSString * _Nullable content;
	[NullAllowed, Export ("content")]
	string Content { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable name;
	[NullAllowed, Export ("name")]
	string Name { get; set; }

	// @property AudiencePiece audience;
	[Export ("audience", ArgumentSemantic.Assign)]
	AudiencePiece Audience { get; set; }

	// @property (copy, nonatomic) NSNumber * _Nullable isCustom;
	[NullAllowed, Export ("isCustom", ArgumentSemantic.Copy)]
	NSNumber IsCustom { get; set; }
}

// @interface AdaptyConfig : NSObject
[BaseType (typeof (NSObject), Name = "AdaptyConfig")]
interface AdaptyConfig {
}

// @interface AdaptyDelegate <NSObject>
[Protocol, Model (AutoGeneratedName = true)]
[BaseType (typeof (NSObject), Name = "AdaptyDelegate")]
interface AdaptyDelegate {
	// @optional -(void)paymentQueueWithShouldAddStorePayment:(ProductModel * _Nonnull)product makeDeferredPurchase:(void (^ _Nonnull)(NestedActionDelegate))makeDeferredPurchase;
	[Export ("paymentQueueWithShouldAddStorePayment:makeDeferredPurchase:")]
	void PaymentQueueWithShouldAddStorePaymentFor(ProductModel product, NestedCallbackDelegate makeDeferredPurchase);

	// @optional -(void)didReceivePaywallsForConfigWithPaywalls:(NSArray<PaywallModel *> * _Nonnull)paywalls;
	[Export ("didReceivePaywallsForConfigWithPaywalls:")]
	void DidReceivePaywallsForConfigWithPaywalls(PaywallModel[] paywalls);
}

// @interface AdaptyError : NSObject
[BaseType (typeof (NSObject), Name = "AdaptyError")]
interface AdaptyError {
}

// @interface AdaptyPurchaseItem : NSObject
[BaseType (typeof (NSObject), Name = "AdaptyPurchaseItem")]
interface AdaptyPurchaseItem {
	// @property (copy, nonatomic) NSString * _Nullable productId;
	[NullAllowed, Export ("productId")]
	string ProductId { get; set; }
}

// @interface AdaptyPurchaserInfo : NSObject
[BaseType (typeof (NSObject), Name = "AdaptyPurchaserInfo")]
interface AdaptyPurchaserInfo {
}

interface IAdaptyDelegate { }

// @interface AttributionModel : NSObject
[BaseType (typeof (NSObject), Name = "AttributionModel")]
interface AttributionModel {
	// @property (copy, nonatomic) NSArray<ArgumentModel *> * _Nullable arguments;
	[NullAllowed, Export ("arguments", ArgumentSemantic.Copy)]
	ArgumentModel[] Arguments { get; set; }

	// @property (nonatomic) TimeInterval cacheFatalExpiresIn;
	[Export ("cacheFatalExpiresIn")]
	double CacheFatalExpiresIn { get; set; }

	// @property (nonatomic) TimeInterval cacheSoftExpiresIn;
	[Export ("cacheSoftExpiresIn")]
	double CacheSoftExpiresIn { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable identifier;
	[NullAllowed, Export ("identifier")]
	string Identifier { get; set; }

	// @property (nonatomic) BOOL default;
	[Export ("default")]
	bool Default { get; set; }
}

// @interface DataSourceModel : NSObject
[BaseType (typeof (NSObject), Name = "DataSourceModel")]
interface DataSourceModel {
	// @property (nonatomic) enum DataState state;
	[Export ("state", ArgumentSemantic.Assign)]
	DataState State { get; set; }

	// @property (nonatomic) AdaptyPurchaserInfo * _Nonnull purchaserInfo;
	[Export ("purchaserInfo", ArgumentSemantic.Assign)]
	AdaptyPurchaserInfo PurchaserInfo { get; set; }

	// @property (nonatomic) PaywallModel * _Nonnull paywall;
	[Export ("paywall", ArgumentSemantic.Assign)]
	PaywallModel Paywall { get; set; }
}

// @interface DateModel : NSObject
[BaseType (typeof (NSObject), Name = "DateModel")]
interface DateModel {
	// @property (copy, nonatomic) NSString * _Nullable day;
	[NullAllowed, Export ("day")]
	string Day { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable month;
	[NullAllowed, Export ("month")]
	string Month { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable year;
	[NullAllowed, Export ("year")]
	string Year { get; set; }
}

// @interface EligibilityModel : NSObject
[BaseType (typeof (NSObject), Name = "EligibilityModel")]
interface EligibilityModel {
	// @property (copy, nonatomic) NSDate * _Nullable expirationDate;
	[NullAllowed, Export ("expirationDate", ArgumentSemantic.Copy)]
	NSDate ExpirationDate { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable duration;
	[NullAllowed, Export ("duration")]
	string Duration { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable durationId;
	[NullAllowed, Export ("durationId")]
	string DurationId { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable productId;
	[NullAllowed, Export ("productId")]
	string ProductId { get; set; }
}

// @interface GetEntitlementModel : NSObject
[BaseType (typeof (NSObject), Name = "GetEntitlementModel")]
interface GetEntitlementModel {
	// @property (nonatomic) BOOL isActive;
	[Export ("isActive")]
	bool IsActive { get; set; }
}

// @interface IdentifyAsyncOperation : AdaptyPurchaseOperationDelegate
[BaseType (typeof (AdaptyPurchaseOperationDelegate), Name = "IdentifyAsyncOperation")]
interface IdentifyAsyncOperation {
}

// @interface PaywallModel : NSObject
[BaseType (typeof (NSObject), Name = "PaywallModel")]
interface PaywallModel {
	// @property (copy, nonatomic) NSNumber * _Nonnull isABTest;
	[Export ("isABTest", ArgumentSemantic.Copy)]
	NSNumber IsABTest { get; set; }

	// @property (copy, nonatomic) SegmentationModel * _Nullable segmentation;
	[NullAllowed, Export ("segmentation", ArgumentSemantic.Copy)]
	SegmentationModel Segmentation { get; set; }

	// @property (copy, nonatomic) NSDictionary<NSString *,NSString *> * _Nullable screenConfiguration;
	[NullAllowed, Export ("screenConfiguration", ArgumentSemantic.Copy)]
	NSDictionary<NSString, NSString> ScreenConfiguration { get; set; }

	// @property (copy, nonatomic) NSString * _Nonnull html;
	[Export ("html")]
	string Html { get; set; }

	// @property (copy, nonatomic) NSString * _Nonnull callback;
	[Export ("callback")]
	string Callback { get; set; }

	// @property (copy, nonatomic) NSString * _Nonnull name;
	[Export ("name")]
	string Name { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable identifier;
	[NullAllowed, Export ("identifier")]
	string Identifier { get; set; }

	// @property (assign, nonatomic) BOOL webview;
	[Export ("webview")]
	bool Webview { get; set; }

	// @property (copy, nonatomic) AttributionModel * _Nonnull attribution;
	[Export ("attribution", ArgumentSemantic.Copy)]
	AttributionModel Attribution { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable storePlacementId;
	[NullAllowed, Export ("storePlacementId")]
	string StorePlacementId { get; set; }
}

[Static]
partial interface Constants {
	// extern NSString *const _Nonnull AdaptyLog;
	[Field ("AdaptyLog", "__Internal")]
	NSString AdaptyLog { get; }

	// extern NSString *const _Nonnull AdaptyFallbackPaywallsFilename;
	[Field ("AdaptyFallbackPaywallsFilename", "__Internal")]
	NSString AdaptyFallbackPaywallsFilename { get; }
}

// @interface AvailabilityModel : NSObject
[BaseType (typeof (NSObject), Name = "AvailabilityModel")]
interface AvailabilityModel {
}

// @interface ConfigModel : NSObject
[BaseType (typeof (NSObject), Name = "ConfigModel")]
interface ConfigModel {
	// @property AttributionModel * _Nonnull attribution;
	[Export ("attribution", ArgumentSemantic.Assign)]
	AttributionModel Attribution { get; set; }

	// @property NSDate * _Nonnull sessionDate;
	[Export ("sessionDate", ArgumentSemantic.Assign)]
	NSDate SessionDate { get; set; }

	// @property (nonatomic) TimeInterval graceCacheExpiresIn;
	[Export ("graceCacheExpiresIn")]
	double GraceCacheExpiresIn { get; set; }

	// @property (nonatomic) TimeInterval cacheExpiresIn;
	[Export ("cacheExpiresIn")]
	double CacheExpiresIn { get; set; }
}

// @interface CustomModel : NSObject
[BaseType (typeof (NSObject), Name = "CustomModel")]
interface CustomModel {
}

// @interface ErrorDetailModel : NSObject
[BaseType (typeof (NSObject), Name = "ErrorDetailModel")]
interface ErrorDetailModel {
}

// @interface ErrorModel : NSObject <NSSecureCoding>
[BaseType (typeof (NSObject), Name = "ErrorModel")]
interface ErrorModel : INSSecureCoding {
	// @property (copy, nonatomic) NSString * _Nonnull code;
	[Export ("code")]
	string Code { get; set; }

	// @property (copy, nonatomic) NSString * _Nonnull message;
	[Export ("message")]
	string Message { get; set; }

	// @property (copy, nonatomic) NSString * _Nonnull statusCode;
	[Export ("statusCode")]
	string StatusCode { get; set; }

	// @property (copy, nonatomic) NSArray<ErrorDetailModel *> * _Nullable details;
	[NullAllowed, Export ("details", ArgumentSemantic.Copy)]
	ErrorDetailModel[] Details { get; set; }

	// @property (copy, nonatomic) NSArray<CustomModel *> * _Nullable customAttributes;
	[NullAllowed, Export ("customAttributes", ArgumentSemantic.Copy)]
	CustomModel[] CustomAttributes { get; set; }
}

// @interface EventErrorModel : NSObject
[BaseType (typeof (NSObject), Name = "EventErrorModel")]
interface EventErrorModel {
}

// @interface LocalizationModel : NSObject
[BaseType (typeof (NSObject), Name = "LocalizationModel")]
interface LocalizationModel {
}

// @interface MetaInfoModel : NSObject
[BaseType (typeof (NSObject), Name = "MetaInfoModel")]
interface MetaInfoModel {
}

// @interface ProductModel : NSObject
[BaseType (typeof (NSObject), Name = "ProductModel")]
interface ProductModel {
}

// @interface PromoModel : NSObject
[BaseType (typeof (NSObject), Name = "PromoModel")]
interface PromoModel {
}

// @interface PurchaseModel : NSObject
[BaseType (typeof (NSObject), Name = "PurchaseModel")]
interface PurchaseModel {
}

// @interface ResultDtoModel : NSObject
[BaseType (typeof (NSObject), Name = "ResultDtoModel")]
interface ResultDtoModel {
}

// @interface SkuDetailModel : NSObject
[BaseType (typeof (NSObject), Name = "SkuDetailModel")]
interface SkuDetailModel {
}

// @interface SubscriptionDetailResponseModel : NSObject
[BaseType (typeof (NSObject), Name = "SubscriptionDetailResponseModel")]
interface SubscriptionDetailResponseModel {
}

// @interface SubscriptionModel : NSObject
[BaseType (typeof (NSObject), Name = "SubscriptionModel")]
interface SubscriptionModel {
	// @property (nonatomic) BOOL isSsubActive;
	[Export ("isSsubActive")]
	bool IsSsubActive { get; set; }

	// @property (nonatomic) BOOL isInGracePeriod;
	[Export ("isInGracePeriod")]
	bool IsInGracePeriod { get; set; }

	// @property (nonatomic) BOOL isInBillingRetryPeriod;
	[Export ("isInBillingRetryPeriod")]
	bool IsInBillingRetryPeriod { get; set; }

	// @property (nonatomic) BOOL isInIntroductoryOfferPeriod;
	[Export ("isInIntroductoryOfferPeriod")]
	bool IsInIntroductoryOfferPeriod { get; set; }

	// @property (copy, nonatomic) NSDate * _Nonnull expirationDate;
	[Export ("expirationDate", ArgumentSemantic.Copy)]
	NSDate ExpirationDate { get; set; }

	// @property (nonatomic) BOOL autoResumeOn;
	[Export ("autoResumeOn")]
	bool AutoResumeOn { get; set; }

	// @property (copy, nonatomic) NSDate * _Nonnull nextBillingIssueDate;
	[Export ("nextBillingIssueDate", ArgumentSemantic.Copy)]
	NSDate NextBillingIssueDate { get; set; }

	// @property (nonatomic) BOOL isActive;
	[Export ("isActive")]
	bool IsActive { get; set; }

	// @property (copy, nonatomic) NSDictionary<NSString *,NSString *> * _Nonnull autoDetails;
	[Export ("autoDetails", ArgumentSemantic.Copy)]
	NSDictionary<NSString, NSString> AutoDetails { get; set; }

	// @property (nonatomic) BOOL hasFreeTrial;
	[Export ("hasFreeTrial")]
	bool HasFreeTrial { get; set; }

	// @property (nonatomic) BOOL isLifetime;
	[Export ("isLifetime")]
	bool IsLifetime { get; set; }
}

// @interface SyncConfigModel : NSObject
[BaseType (typeof (NSObject), Name = "SyncConfigModel")]
interface SyncConfigModel {
	// @property (copy, nonatomic) ConfigModel * _Nonnull config;
	[Export ("config", ArgumentSemantic.Copy)]
	ConfigModel Config { get; set; }
}

// @interface IdentifyModel : Model
[BaseType (typeof (NSObject))]
interface IdentifyModel {
	// @property (copy, nonatomic) NSString * _Nullable customerId;
	[NullAllowed, Export ("customerId")]
	string CustomerId { get; set; }
}

// @interface LogoutModel : Model
[BaseType (typeof (NSObject))]
interface LogoutModel {
	// @property (nonatomic) BOOL refreshToken;
	[Export ("refreshToken")]
	bool RefreshToken { get; set; }
}

// @interface SegmentationModel : NSObject
[BaseType (typeof (NSObject), Name = "SegmentationModel")]
interface SegmentationModel {
}

// @interface ValidateRequest : Model
[BaseType (typeof (NSObject))]
interface ValidateRequest {
	// @property (copy, nonatomic) NSString * _Nonnull receipt;
	[Export ("receipt")]
	string Receipt { get; set; }

	// @property (copy, nonatomic) NSString * _Nonnull productIdentifier;
	[Export ("productIdentifier")]
	string ProductIdentifier { get; set; }

	// @property (nonatomic) BOOL isRestore;
	[Export ("isRestore")]
	bool IsRestore { get; set; }

	// @property (nonatomic) BOOL isOffering;
	[Export ("isOffering")]
	bool IsOffering { get; set; }

	// @property (nonatomic) BOOL trialAvailable;
	[Export ("trialAvailable")]
	bool TrialAvailable { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable paywallIdentifier;
	[NullAllowed, Export ("paywallIdentifier")]
	string PaywallIdentifier { get; set; }

	// @property (nonatomic) AdaptyBinding.PaymentMode paymentMode;
	[Export ("paymentMode", ArgumentSemantic.Assign)]
	PaymentMode PaymentMode { get; set; }
}

// @interface AdaptyLogSystem : NSObject
[BaseType (typeof (NSObject), Name = "AdaptyLogSystem")]
interface AdaptyLogSystem {
}

// @interface AudiencePiece : NSObject
[BaseType (typeof (NSObject), Name = "AudiencePiece")]
interface AudiencePiece {
	// @property (copy, nonatomic) NSString * _Nullable id;
	[NullAllowed, Export ("id")]
	string Id { get; set; }

	// @property (nonatomic) long long date;
	[Export ("date")]
	long Date { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable version;
	[NullAllowed, Export ("version")]
	string Version { get; set; }
}

// @interface CacheModel : NSObject
[BaseType (typeof (NSObject), Name = "CacheModel")]
interface CacheModel {
}

// @interface LogLevel : Model
[BaseType (typeof (NSObject))]
interface LogLevel {
	// @property (nonatomic) AdaptyBinding.AdaptyLogLevel level;
	[Export ("level", ArgumentSemantic.Assign)]
	AdaptyLogLevel Level { get; set; }
}

// @interface MakePurchaseRequestModel : NSObject
[BaseType (typeof (NSObject), Name = "MakePurchaseRequestModel")]
interface MakePurchaseRequestModel {
	// @property (copy, nonatomic) NSString * _Nullable productId;
	[NullAllowed, Export ("productId")]
	string ProductId { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable purchaseToken;
	[NullAllowed, Export ("purchaseToken")]
	string PurchaseToken { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable originalTransactionId;
	[NullAllowed, Export ("originalTransactionId")]
	string OriginalTransactionId { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable transactionId;
	[NullAllowed, Export ("transactionId")]
	string TransactionId { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable transactionLvCurrency;
	[NullAllowed, Export ("transactionLvCurrency")]
	string TransactionLvCurrency { get; set; }

	// @property (nonatomic) double transactionLvCurrencyValue;
	[Export ("transactionLvCurrencyValue")]
	double TransactionLvCurrencyValue { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable userEmail;
	[NullAllowed, Export ("userEmail")]
	string UserEmail { get; set; }

	// @property (copy, nonatomic) NSString * _Nullable environment;
	[NullAllowed, Export ("environment")]
	string Environment { get; set; }

	// @property (nonatomic) long long purchasedAtMs;
	[Export ("purchasedAtMs")]
	long PurchasedAtMs { get; set; }
}

// @interface MetaModel : NSObject
[BaseType (typeof (NSObject), Name = "MetaModel")]
interface MetaModel : INSSecureCoding {
	// @property (assign, nonatomic) BOOL isSandbox;
	[Export ("isSandbox")]
	bool IsSandbox { get; set; }

	// @property (assign, nonatomic) BOOL isTrialAvailable;
	[Export ("isTrialAvailable")]
	bool IsTrialAvailable { get; set; }
}

// @interface PaywallProductsResponse : NSObject
[BaseType (typeof (NSObject), Name = "PaywallProductsResponse")]
interface PaywallProductsResponse {
}

// @interface PurchaseScreenModel : NSObject
[BaseType (typeof (NSObject), Name = "PurchaseScreenModel")]
interface PurchaseScreenModel {
}

// @interface PurchaseTokenModel : NSObject
[BaseType (typeof (NSObject), Name = "PurchaseTokenModel")]
interface PurchaseTokenModel {
}

// @interface PurchaserInfoModel : NSObject <NSSecureCoding>
[BaseType (typeof (NSObject), Name = "PurchaserInfoModel")]
interface PurchaserInfoModel : INSSecureCoding {
}

// @interface ValidateReceiptResultModel : AdaptyPurchaseOperationDelegate
[BaseType (typeof (AdaptyPurchaseOperationDelegate), Name = "ValidateReceiptResultModel")]
interface ValidateReceiptResultModel {
}
}
