/*
 * Code-behind for the light theme resource dictionary. The constructor loads the resources defined
 * in its XAML.
 */
using Xamarin.Forms; 
using Xamarin.Forms.Xaml;

namespace QRScaner.Themes	
{		
	public partial class LightTheme : ResourceDictionary	
	{	
		public LightTheme ()	
		{
			// Without this call, the dictionary would stay empty.
			InitializeComponent();
		}	
	}	
}
