using System.Collections.Generic;

namespace NotfallApp
{
	/// <summary>
	/// A hotline: Subtitle is its number, or for a group the prompt above its ChildElements.
	/// </summary>
	public class HotlineCellViewModel
	{
		public bool IsGroup
		{
			get
			{
				return ChildElements != null;
			}
		}
		public string Name { get; set; }
		public string Subtitle { get; set; }
		public List<HotlineCellViewModel> ChildElements;
	}
}
