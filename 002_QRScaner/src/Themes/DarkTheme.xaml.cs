using Xamarin.Forms; 
using Xamarin.Forms.Xaml;

namespace QRScaner.Themes	
{		
    [XamlFilePath("Themes/DarkTheme.xaml")]	
    public partial class DarkTheme : ResourceDictionary	
	{	
		public DarkTheme ()	
		{
			InitializeComponent();
		}	
	}	
}
