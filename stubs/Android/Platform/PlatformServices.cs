// Stand-in for Xamarin.Forms.Platform.Android's AndroidPlatformServices and AndroidDeviceInfo: the
// main loop, timers, view intents, assemblies, MD5, named sizes and the screen for Xamarin.Forms.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace StandIn
{
	public class PlatformServices : IPlatformServices
	{
		static readonly HttpClient http = new HttpClient ();

		public bool IsInvokeRequired => !MainLoop.IsMainThread;
		public string RuntimePlatform => Xamarin.Forms.Device.Android;
		/// <summary>
		/// Always Light; Xamarin.Forms reads dark or light from the Android configuration's night
		/// mode.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => MainLoop.Post (action);

		public Ticker CreateTicker () => new LoopTicker ();

		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

		public string GetHash (string input) => GetMD5Hash (input);

		public string GetMD5Hash (string input) => xBrainLab.Security.Cryptography.MD5.GetHashString (input);

		// Android's text sizes in sp.
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Small: return 14;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			case NamedSize.Body: return 16;
			case NamedSize.Caption: return 12;
			case NamedSize.Header: return 96;
			case NamedSize.Subtitle: return 16;
			case NamedSize.Title: return 24;
			default: return 14;
			}
		}

		public Color GetNamedColor (string name) => Color.Default;

		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
		{
			return http.GetStreamAsync (Android.Webkit.WebView.Rewrite (uri.ToString ()));
		}

		/// <summary>
		/// Throws here; Xamarin.Forms returns the app's isolated storage.
		/// </summary>
		public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotSupportedException ("no isolated storage on the stand-in");

		/// <summary>A view intent leaving the app, printed like every other.</summary>
		public void OpenUriAction (Uri uri)
		{
			Forms.Context.StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse (uri.ToString ())));
		}

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			Timer timer = null;
			timer = new Timer (_ => MainLoop.Post (() => {
				if (!callback ())
					timer.Dispose ();
			}), null, interval, interval);
		}

		public void QuitApplication () => Console.Out.WriteLine ("QUIT");

		// A native view's own size: a line of its text (8 dp a character and a margin; 40 without text) in the width given, 40 high.
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint)
		{
			// Estimated from the text here, where Xamarin.Forms measures the element's native
			// view: a Label "Hello" gives 5 × 8 + 16 = 56 wide (less if the width constraint is
			// smaller) and 40 high.
			var text = (view as Label)?.Text ?? (view as Button)?.Text ?? (view as InputView)?.Placeholder;
			return new SizeRequest (new Size (Math.Min (string.IsNullOrEmpty (text) ? 40 : text.Length * 8 + 16, widthConstraint), 40));
		}

		class LoopTicker : Ticker
		{
			Timer timer;

			protected override void EnableTimer ()
			{
				timer = new Timer (_ => MainLoop.Post (() => SendSignals ()), null, 16, 16);
			}

			protected override void DisableTimer ()
			{
				timer?.Dispose ();
				timer = null;
			}
		}
	}

	public class AndroidDeviceInfo : DeviceInfo
	{
		static Device.ScreenState Screen => Device.Current.Screen;

		public override Size PixelScreenSize => new Size (Screen.WidthPixels, Screen.HeightPixels);
		public override Size ScaledScreenSize => new Size (Screen.WidthPixels / Screen.Density, Screen.HeightPixels / Screen.Density);
		public override double ScalingFactor => Screen.Density;
	}
}
