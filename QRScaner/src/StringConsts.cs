/*
 * Holds the plain and secure URL scheme prefixes as shared constants.
 */
namespace QRScaner
{
    public static class StringConsts
    {
        public const string Http = "http://";
        public const string Https = "https://";
    }
}
