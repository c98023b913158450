using System;

namespace NotfallApp
{
	/// <summary>
	/// A row of the "Mehr" list; OnTab runs when it is tapped.
	/// </summary>
	public class MoreCellViewModel
	{
		public string Title { get; set; }
		public string Image { get; set; }
		public Action OnTab { get; set; }

		public MoreCellViewModel(string title, string image, Action onTab)
		{
			Title = title;
			Image = image;
			OnTab = onTab;
		}
	}
}
