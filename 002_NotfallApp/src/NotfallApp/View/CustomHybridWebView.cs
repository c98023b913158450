/*
 * Subclasses the XLabs hybrid web view without changes; both constructors only forward to the base
 * ones.
 */
using Xamarin.Forms;
 using XLabs.Serialization;

namespace NotfallApp.View
{
	public class CustomHybridWebView : XLabs.Forms.Controls.HybridWebView
	{
		public CustomHybridWebView () : base()
		{
			
		}

        public CustomHybridWebView(IJsonSerializer jsonSerializer)
            : base(jsonSerializer)
		{
			
		}
	}
}
