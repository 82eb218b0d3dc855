/*
 * Short message to the user over the current page.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace QRScaner
{
    public class Toast
    {
        public static Toast Current { get; } = new Toast();

        public string LastMessage { get; private set; }

        public Task ShowToast(string message)
        {
            LastMessage = message;
            return Application.Current?.MainPage?.DisplayAlert(null, message, Resx.AppResources.OK) ?? Task.CompletedTask;
        }
    }
}
