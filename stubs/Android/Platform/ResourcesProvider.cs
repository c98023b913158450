// Stand-in for Xamarin.Forms.Platform.Android's ResourcesProvider: the system styles Xamarin.Forms'
// Application asks for when it is made (Device.Styles keys, as Label styles in Android's text sizes).
using Xamarin.Forms;
using Xamarin.Forms.Internals;

[assembly: Dependency (typeof (StandIn.ResourcesProvider))]

namespace StandIn
{
	public class ResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources ()
		{
			var resources = new ResourceDictionary ();
			Add (resources, Xamarin.Forms.Device.Styles.TitleStyleKey, 24);
			Add (resources, Xamarin.Forms.Device.Styles.SubtitleStyleKey, 16);
			Add (resources, Xamarin.Forms.Device.Styles.BodyStyleKey, 16);
			Add (resources, Xamarin.Forms.Device.Styles.CaptionStyleKey, 12);
			Add (resources, Xamarin.Forms.Device.Styles.ListItemTextStyleKey, 16);
			Add (resources, Xamarin.Forms.Device.Styles.ListItemDetailTextStyleKey, 14);
			return resources;
		}

		static void Add (ResourceDictionary resources, string key, double fontSize)
		{
			var style = new Style (typeof (Label));
			style.Setters.Add (new Setter { Property = Label.FontSizeProperty, Value = fontSize });
			resources [key] = style;
		}
	}
}
