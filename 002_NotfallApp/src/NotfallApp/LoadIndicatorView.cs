using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// A running activity indicator over a dimmed page, shown while something loads.
	/// </summary>
	public class LoadIndicatorView : ContentView
	{
		public LoadIndicatorView()
		{
			BackgroundColor = new Color(0, 0, 0, 0.3);
			Content = new ActivityIndicator
			{
				IsRunning = true,
				Color = Color.Black,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};
		}
	}
}
