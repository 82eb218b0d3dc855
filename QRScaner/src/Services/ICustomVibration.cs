/*
 * Platform contract for triggering a device vibration through a single call.
 */
namespace QRScaner.Services
{
    public interface ICustomVibration
    {
        public void Vibrate();
    }
}
