using Xamarin.Forms;

namespace NotfallApp.Helpers
{
	/// <summary>
	/// An image scaled to fit its box.
	/// </summary>
	public class AspectFitImage : Image
	{
		public bool IsClippedToBounds { get; set; }

		public AspectFitImage()
		{
			Aspect = Aspect.AspectFit;
		}
	}
}
