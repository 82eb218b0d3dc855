/*
 * Code-behind for the dark theme resource dictionary. The constructor loads the resources defined
 * in its XAML.
 */
using Xamarin.Forms; 
using Xamarin.Forms.Xaml;

namespace QRScaner.Themes	
{		
    public partial class DarkTheme : ResourceDictionary	
	{	
		public DarkTheme ()	
		{
			// Without this call, the dictionary would stay empty.
			InitializeComponent();
		}	
	}	
}
