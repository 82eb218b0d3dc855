/*
 * Identifies two user settings: opening links directly and saving scans to history.
 */
namespace QRScaner.Services.Enums
{
    public enum SettingType
    {
        OpenURLsDirectly,
        SaveToHistory
    }
}
