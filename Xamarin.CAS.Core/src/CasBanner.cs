/*
 * Declares a Xamarin.Forms view type that adds no members or behavior to View.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Xamarin.CAS.Core
{
    public class CasBanner : View
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CasBanner()
        {
        }
    }
}
