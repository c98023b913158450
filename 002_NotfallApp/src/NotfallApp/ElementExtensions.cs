using Xamarin.Forms;

namespace NotfallApp
{
	public static class ElementExtensions
	{
		/// <summary>
		/// The page the element sits on, or null while it is on none.
		/// </summary>
		public static Page GetParentPage(this Element element)
		{
			var parent = element.Parent;
			while (parent != null && !(parent is Page))
				parent = parent.Parent;
			return (Page)parent;
		}
	}
}
