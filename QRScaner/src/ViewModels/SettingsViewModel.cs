/*
 * Write-only settings that save each value to Xamarin.Essentials Preferences under the name of its
 * SettingKey member. Also builds timestamped file names for saved codes.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QRScaner.ViewModels
{
    public class SettingsViewModel : BaseViewModel
    {
        #region -------------------- Public Properties --------------------

        /// <summary>
        /// These properties have setters only, with no getter and no change notification. Each key
        /// is the enum member's name, so this one writes "IsBatchScan". Two saves within the same
        /// second give the same code file name.
        /// </summary>
        public bool IsBatchScan { set => Preferences.Set(SettingKey.IsBatchScan.ToString(), value); }
        public bool IsHardScan { set => Preferences.Set(SettingKey.IsHardScan.ToString(), value); }
        public bool OpenURLsDirectlySetting { set => Preferences.Set(SettingKey.OpenURLsDirectly.ToString(), value); }
        public bool SaveToHistorySetting { set => Preferences.Set(SettingKey.SaveToHistory.ToString(), value); }
        public bool IsReview { set => Preferences.Set(SettingKey.IsReview.ToString(), value); }
        public DateTime LastReviewRequest { set => Preferences.Set(SettingKey.LastReviewRequest.ToString(), value); }
        public bool IsAllowVibrate { set => Preferences.Set(SettingKey.IsAllowVibrate.ToString(), value); }
        public bool IsAllowSound { set => Preferences.Set(SettingKey.IsAllowSound.ToString(), value); }
        public bool IsSkipDuplicate { set => Preferences.Set(SettingKey.IsSkipDuplicate.ToString(), value); }
        public bool IsDuplicateNotify { set => Preferences.Set(SettingKey.IsDuplicateNotify.ToString(), value); }
        #endregion

        /// <summary>File name for a saved code, unique to the second.</summary>
        public static string GetIdForBarCode() => $"code_{DateTime.Now:yyyyMMdd_HHmmss}";
    }
}
