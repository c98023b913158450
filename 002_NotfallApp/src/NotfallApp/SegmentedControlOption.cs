namespace NotfallApp
{
	/// <summary>
	/// One option of a SegmentedControl; its Text becomes the SelectedValue when chosen.
	/// </summary>
	public class SegmentedControlOption : Xamarin.Forms.View
	{
		public string Text { get; set; }
	}
}
