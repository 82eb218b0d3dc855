/*
 * Keys and choices that the settings, scanner and code creation screens name: preference keys,
 * region, share-or-copy menu entries and the QR content kinds in their picker order.
 */
namespace QRScaner
{
    public enum SettingKey
    {
        IsBatchScan,
        IsHardScan,
        OpenURLsDirectly,
        SaveToHistory,
        IsReview,
        LastReviewRequest,
        IsAllowVibrate,
        IsAllowSound,
        IsSkipDuplicate,
        IsDuplicateNotify
    }

    public enum Country
    {
        WorldWide,
        Russia
    }

    public enum MenuItemEnum
    {
        share,
        copy
    }

    public enum QrCodesString
    {
        Text,
        Email,
        Phone,
        Telegram,
        TikTok
    }
}
