// Stand-in for Xamarin.Forms.Platform.Android's Platform: the window holding the main page's
// renderer tree (laid out at the screen's size, Xamarin.Forms' own layout doing the rest) and
// renderer creation through Xamarin.Forms' Registrar. The device host reads the screen from here
// (alerts and action sheets reach it through Xamarin.Forms' MessagingCenter).
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace StandIn
{
	public static class Platform
	{
		public static readonly BindableProperty RendererProperty =
			BindableProperty.CreateAttached ("Renderer", typeof (IVisualElementRenderer), typeof (Platform), null);

		/// <summary>The window's root view: always attached, so what is added to it is on screen.</summary>
		public static Android.Views.ViewGroup Window { get; private set; }

		public static Page RootPage { get; private set; }

		internal static void Init ()
		{
			Window = new Android.Views.ViewGroup (Forms.Context);
			Window.DispatchAttachedToWindow (true);
		}

		public static IVisualElementRenderer GetRenderer (BindableObject element) => (IVisualElementRenderer)element?.GetValue (RendererProperty);

		/// <summary>The registered renderer for the element (or the stock one), with its element set.</summary>
		public static IVisualElementRenderer CreateRenderer (VisualElement element)
		{
			var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer> (element) ?? Stock (element);
			renderer.SetElement (element);
			element.SetValue (RendererProperty, renderer);
			// (device host) As Android's Platform.SetRenderer: the element is on a platform now, so its pending DisplayAlert runs.
			((IVisualElementController)element).IsPlatformEnabled = true;
			return renderer;
		}

		static IVisualElementRenderer Stock (VisualElement element)
		{
			if (element is NavigationPage) return new NavigationRenderer ();
			if (element is TabbedPage) return new TabbedRenderer ();
			if (element is Page) return new PageRenderer ();
			if (element is Label) return new LabelRenderer ();
			if (element is Entry) return new EntryRenderer ();
			return new ViewRenderer ();
		}

		/// <summary>Puts the page on screen in place of the last one, laid out at the window's size (in dp).</summary>
		public static void SetPage (Page page)
		{
			if (RootPage != null)
				Window.RemoveView (GetRenderer (RootPage).View);
			RootPage = page;
			if (page == null)
				return;
			var renderer = GetRenderer (page) ?? CreateRenderer (page);
			var screen = StandIn.Device.Current.Screen;
			page.Layout (new Rectangle (0, 0, screen.WidthPixels / screen.Density, screen.HeightPixels / screen.Density));
			Window.AddView (renderer.View);
		}

		/// <summary>The back key: the current navigation pops, or false when there is nothing to go back to.</summary>
		public static bool OnBackPressed ()
		{
			return RootPage?.SendBackButtonPressed () ?? false;
		}
	}
}
