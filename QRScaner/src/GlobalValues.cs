/*
 * Holds a single mutable static counter of scanned codes, which starts at zero in each process.
 */
namespace QRScaner
{
    public static class GlobalValues
    {
        public static int ScanCodeCountPerSession = 0;
    }
}
