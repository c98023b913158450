// Stand-in for Android.Webkit.WebView (Mono.Android): loads its URL over HTTP (scheme, host and port
// replaced by NOTFALL_SERVER when set; file:///android_asset/ from the app's Assets/), then calls the
// client's OnPageFinished on the main loop (LoadDataWithBaseURL: the given HTML at its base URL).
// The page's links are what the screen offers to tap.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw=true)]
	public class WebView : Android.Views.View
	{
		static readonly HttpClient http = new HttpClient ();
		WebViewClient client;

		public WebView (Context context) : base (context) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public WebSettings Settings { get; } = new WebSettings ();
		public WebChromeClient ChromeClient { get; private set; }
		public string Url { get; private set; }
		public string Html { get; private set; }
		public string[] Links { get; private set; } = new string[0];

		public void SetWebViewClient (WebViewClient client) { this.client = client; }
		public void SetWebChromeClient (WebChromeClient client) { ChromeClient = client; }

		/// <summary>The URL the request really goes to: NOTFALL_SERVER in place of scheme, host and port.</summary>
		public static string Rewrite (string url)
		{
			var server = Environment.GetEnvironmentVariable ("NOTFALL_SERVER");
			if (string.IsNullOrEmpty (server) || !Uri.TryCreate (url, UriKind.Absolute, out var u) || !u.Scheme.StartsWith ("http"))
				return url;
			return server.TrimEnd ('/') + u.PathAndQuery;
		}

		public void LoadUrl (string url)
		{
			Url = url;
			Load (url).ContinueWith (t => StandIn.MainLoop.Post (() => {
				if (Url != url)
					return;
				if (t.IsFaulted)
					Android.Util.Log.Error ("WebView", url + ": " + t.Exception.InnerException.Message);
				Show (url, t.IsFaulted ? "" : t.Result);
			}));
		}

		public void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			Url = baseUrl;
			StandIn.MainLoop.Post (() => Show (baseUrl, data));
		}

		void Show (string url, string html)
		{
			Html = html;
			Links = Regex.Matches (Html, "href\\s*=\\s*[\"']([^\"']*)[\"']", RegexOptions.IgnoreCase)
				.Select (m => Resolve (url, System.Net.WebUtility.HtmlDecode (m.Groups [1].Value))).ToArray ();
			client?.OnPageFinished (this, url);
		}

		static Task<string> Load (string url)
		{
			const string assets = "file:///android_asset/";
			if (url.StartsWith (assets))
				return File.ReadAllTextAsync (Path.Combine (StandIn.App.Dir, "Assets", url.Substring (assets.Length)));
			// Like a browser, the page shows whatever the server answers, error pages included.
			return http.GetAsync (Rewrite (url)).ContinueWith (t => t.Result.Content.ReadAsStringAsync ()).Unwrap ();
		}

		static string Resolve (string page, string href)
		{
			if (Regex.IsMatch (href, "^[A-Za-z][A-Za-z0-9+.-]*:") || !Uri.TryCreate (page, UriKind.Absolute, out var b))
				return href;
			return new Uri (b, href).ToString ();
		}

		/// <summary>The user taps a link: the client may take it over, otherwise the view loads it.</summary>
		public void Click (string url)
		{
			if (client == null || !client.ShouldOverrideUrlLoading (this, url))
				LoadUrl (url);
		}
	}

	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
		public virtual void OnPageFinished (WebView view, string url) { }
	}

	public class WebChromeClient : Java.Lang.Object
	{
	}
}
