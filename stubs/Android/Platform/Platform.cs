// Stand-in for Xamarin.Forms.Platform.Android's Platform: the window holding the main page's
// renderer tree, renderer creation through Xamarin.Forms' Registrar, and alerts and action sheets
// kept for the screen to show and answer. The device host reads the screen from here.
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace StandIn
{
	public static class Platform
	{
		static readonly object subscriber = new object ();

		public static readonly BindableProperty RendererProperty =
			BindableProperty.CreateAttached ("Renderer", typeof (IVisualElementRenderer), typeof (Platform), null);

		/// <summary>The window's root view: always attached, so what is added to it is on screen.</summary>
		public static Android.Views.ViewGroup Window { get; private set; }

		public static Page RootPage { get; private set; }

		/// <summary>The page on screen: the top modal page or the root, down through current pages.</summary>
		public static Page CurrentPage {
			get {
				var stack = RootPage?.Navigation.ModalStack;
				Page page = stack != null && stack.Count > 0 ? stack [stack.Count - 1] : RootPage;
				while (page is IPageContainer<Page> container && container.CurrentPage != null)
					page = container.CurrentPage;
				return page;
			}
		}

		/// <summary>The open alert and action sheet; answer with SetResult, which closes them.</summary>
		public static AlertArguments Alert { get; private set; }
		public static ActionSheetArguments ActionSheet { get; private set; }

		internal static void Init ()
		{
			Window = new Android.Views.ViewGroup (Forms.Context);
			Window.DispatchAttachedToWindow (true);
			MessagingCenter.Subscribe<Page, AlertArguments> (subscriber, Page.AlertSignalName, (page, args) => {
				Alert = args;
				args.Result.Task.ContinueWith (t => { if (Alert == args) Alert = null; });
			});
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (subscriber, Page.ActionSheetSignalName, (page, args) => {
				ActionSheet = args;
				args.Result.Task.ContinueWith (t => { if (ActionSheet == args) ActionSheet = null; });
			});
		}

		public static IVisualElementRenderer GetRenderer (BindableObject element) => (IVisualElementRenderer)element?.GetValue (RendererProperty);

		/// <summary>The registered renderer for the element (or the stock one), with its element set.</summary>
		public static IVisualElementRenderer CreateRenderer (VisualElement element)
		{
			var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer> (element) ?? Stock (element);
			renderer.SetElement (element);
			element.SetValue (RendererProperty, renderer);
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

		/// <summary>Puts the page on screen in place of the last one.</summary>
		public static void SetPage (Page page)
		{
			if (RootPage != null)
				Window.RemoveView (GetRenderer (RootPage).View);
			RootPage = page;
			if (page != null)
				Window.AddView ((GetRenderer (page) ?? CreateRenderer (page)).View);
		}

		/// <summary>The back key: the current navigation pops, or false when there is nothing to go back to.</summary>
		public static bool OnBackPressed ()
		{
			if (RootPage?.Navigation.ModalStack.Count > 0) {
				RootPage.Navigation.PopModalAsync ();
				return true;
			}
			return RootPage?.SendBackButtonPressed () ?? false;
		}
	}
}
