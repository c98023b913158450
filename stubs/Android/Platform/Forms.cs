// Stand-in for Xamarin.Forms.Platform.Android's Forms class and ExportRendererAttribute: Init sets
// Forms.Context, Device.PlatformServices and Device.Info and registers the renderers through
// Xamarin.Forms' own Registrar.
using System;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static Context Context { get; private set; }
		public static bool IsInitialized { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			if (IsInitialized)
				return;
			Device.PlatformServices = new StandIn.PlatformServices ();
			Device.Info = new StandIn.AndroidDeviceInfo ();
			Device.SetIdiom (TargetIdiom.Phone);
			Registrar.RegisterAll (new[] { typeof (ExportRendererAttribute) });
			StandIn.Platform.Init ();
			IsInitialized = true;
		}
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { }
	}
}
