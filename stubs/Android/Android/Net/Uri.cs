// Stand-in for Android.Net.Uri (Mono.Android): a parsed URI string.
namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string uri;

		Uri (string uri) { this.uri = uri; }

		public static Uri Parse (string uriString) => new Uri (uriString);

		public string Scheme {
			get { int i = uri.IndexOf (':'); return i > 0 ? uri.Substring (0, i) : null; }
		}

		public override string ToString () => uri;
	}
}
