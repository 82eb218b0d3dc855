/*
 * Named string keys for purchase updates, history item removal and favourite list updates.
 */
namespace QRScaner
{
    public static class MessagingConsts
    {
        public const string UpdatePurchase = "UpdatePurchase";
        public const string RemoveHistoryItem = "RemoveHistoryItem";
        public const string UpdateFavoriteList = "UpdateFavoriteList";
    }
}
