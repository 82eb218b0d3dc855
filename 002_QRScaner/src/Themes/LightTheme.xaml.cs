using Xamarin.Forms; 
using Xamarin.Forms.Xaml;

namespace QRScaner.Themes	
{		
	[XamlFilePath("Themes/LightTheme.xaml")]	
	public partial class LightTheme : ResourceDictionary	
	{	
		public LightTheme ()	
		{
			InitializeComponent();
		}	
	}	
}
