/*
 * Base class for view models that supplies property-change notification and ad visibility. Ad
 * visibility combines three inputs: a subscription flag in Preferences under "HaveAds", the
 * language check from Consts, and a set-only ads switch. Each instance subscribes to the
 * "SubscriptionPurchased" message from App and, when it arrives, raises change events for the
 * three subscription-dependent properties so that bindings read Preferences again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QRScaner.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        private bool isAdsVisible;

        public bool IsVisibleForOnluRussia => Consts.IsVisibleForOnlyRussia;

        /// <summary>
        /// This and IsRussianAdsVisible can never both be true. Example: not subscribed, ads
        /// switched on, language "ru" gives Russian ads true and world ads false.
        /// </summary>
        public bool IsWorldAdsVisible => !IsSubscriptionActive && !IsVisibleForOnluRussia && isAdsVisible;

        public bool IsRussianAdsVisible => !IsSubscriptionActive && IsVisibleForOnluRussia && isAdsVisible;

        /// <summary>
        /// Setting this raises no change event, so bound views only see the new value after some
        /// other notification.
        /// </summary>
        public bool IsAdsVisible { get => isAdsVisible; set => isAdsVisible = value; }

        public bool IsSubscriptionActive => Preferences.Get("HaveAds", false);

        bool isBusy;
        public bool IsBusy
        {
            get { return isBusy; }
            set { isBusy = value; }
        }

        string title;
        public string Title
        {
            get { return title; }
            set { title = value; }
        }


        string pageTitle;
        public string PageTitle
        {
            get => pageTitle;
            set => SetProperty(ref pageTitle, value);
        }

        public BaseViewModel()
        {
            try
            { 
                // If subscribing throws, the error message and stack trace are sent to analytics,
                // so that construction of the view model still completes.
                MessagingCenter.Subscribe<App>(this, "SubscriptionPurchased", OnUpdatePurchase);
            }catch(Exception ex)
            {
                var parameters = new Dictionary<string, string>
                {
                    { "error", ex.Message },
                    { "message", ex.StackTrace },
                };

                Consts.AnalyticsService?.TrackEvent("BaseViewModel", parameters);
            }
        }

        private void OnUpdatePurchase(object obj)
        {
            OnPropertyChanged(nameof(IsSubscriptionActive));
            OnPropertyChanged(nameof(IsWorldAdsVisible));
            OnPropertyChanged(nameof(IsRussianAdsVisible));
        }

        /// <summary>
        /// Runs the command with a null parameter, and only when CanExecute(null) returns true.
        /// </summary>
        protected void ExecuteCommand<T>(T command) where T : Command
        {
            if (command.CanExecute(null))
                command.Execute(null);
        }

        /// <summary>
        /// Shows ads unless a subscription is active; the bindings read the three flags again.
        /// </summary>
        protected void BaseInitialize()
        {
            IsAdsVisible = true;
            OnUpdatePurchase(this);
        }

        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = "") => SetProperty(ref field, value, propertyName);

        protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = "") => SetProperty(ref field, value, propertyName);

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
