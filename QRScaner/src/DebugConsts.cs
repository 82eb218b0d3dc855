/*
 * Compile-time switch that PurchaseManager returns as the premium subscription status.
 */
namespace QRScaner
{
    public static class DebugConsts
    {
        public const bool IsActivePremium = true;
    }
}
