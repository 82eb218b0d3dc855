/*
 * Exposes a static slot for sharing one code creator page view model.
 */
using QRScaner.ViewModels;

namespace QRScaner.Common
{
    #region ViewModelLocator
    public class ViewModelLocator
    {        
        public static CodeCreatorPageViewModel CodeCreatorPageViewModel;
    }
    #endregion ViewModelLocator

}
