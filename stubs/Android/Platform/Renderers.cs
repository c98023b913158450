// Stand-in for Xamarin.Forms.Platform.Android's renderers: VisualElementRenderer (an Android
// ViewGroup holding its element, raising OnElementChanged / OnElementPropertyChanged and rendering
// the element's children), ViewRenderer, and the Label, Entry, Page, Navigation and Tabbed renderers.
using System;
using System.ComponentModel;
using System.Linq;
using Android.Widget;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public interface IVisualElementRenderer : IRegisterable
	{
		VisualElement Element { get; }
		AView View { get; }
		void SetElement (VisualElement element);
	}

	public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer () : base (Forms.Context) { }

		public TElement Element { get; private set; }
		VisualElement IVisualElementRenderer.Element => Element;
		public AView View => this;

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		void IVisualElementRenderer.SetElement (VisualElement element) => SetElement ((TElement)element);

		public void SetElement (TElement element)
		{
			var old = Element;
			if (old != null) {
				old.PropertyChanged -= PropertyChangedHandler;
				old.ChildAdded -= ChildAddedHandler;
				old.ChildRemoved -= ChildRemovedHandler;
			}
			Element = element;
			element.PropertyChanged += PropertyChangedHandler;
			OnElementChanged (new ElementChangedEventArgs<TElement> (old, element));
			if (element is IPageContainer<Page>)
				return;
			// The packager: every visual child gets its renderer, now and when added later.
			element.ChildAdded += ChildAddedHandler;
			element.ChildRemoved += ChildRemovedHandler;
			foreach (var child in ((IElementController)element).LogicalChildren.OfType<VisualElement> ())
				AddView (StandIn.Platform.CreateRenderer (child).View);
		}

		void PropertyChangedHandler (object sender, PropertyChangedEventArgs e) => OnElementPropertyChanged (sender, e);

		void ChildAddedHandler (object sender, ElementEventArgs e)
		{
			if (e.Element is VisualElement child && StandIn.Platform.GetRenderer (child) == null)
				AddView (StandIn.Platform.CreateRenderer (child).View);
		}

		void ChildRemovedHandler (object sender, ElementEventArgs e)
		{
			var renderer = StandIn.Platform.GetRenderer (e.Element);
			if (renderer != null)
				RemoveView (renderer.View);
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) => ElementChanged?.Invoke (this, e);

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e) { }

		// A page appears when its view is attached to the window, unless it is not its container's current page.
		protected internal override void OnAttachedToWindow ()
		{
			if (Element is Page page && !(page.Parent is IPageContainer<Page> c && c.CurrentPage != page))
				page.SendAppearing ();
		}

		protected internal override void OnDetachedFromWindow ()
		{
			(Element as Page)?.SendDisappearing ();
		}

		/// <summary>Shows one child page (a container's current page), detaching the others.</summary>
		internal void ShowPage (Page page)
		{
			foreach (var child in Children.ToArray ())
				if (child != StandIn.Platform.GetRenderer (page)?.View)
					RemoveView (child);
			if (page != null && ChildCount == 0)
				AddView ((StandIn.Platform.GetRenderer (page) ?? StandIn.Platform.CreateRenderer (page)).View);
		}
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		public TNativeView Control { get; private set; }

		protected void SetNativeControl (TNativeView control)
		{
			if (Control != null)
				RemoveView (Control);
			Control = control;
			control.Enabled = Element?.IsEnabled ?? true;
			AddView (control);
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (Control != null && e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
				Control.Enabled = Element.IsEnabled;
		}
	}

	/// <summary>The renderer of views without one of their own.</summary>
	public class ViewRenderer : ViewRenderer<View, AView>
	{
	}

	public class PageRenderer : VisualElementRenderer<Page>
	{
	}

	public class LabelRenderer : ViewRenderer<Label, TextView>
	{
		protected override void OnElementChanged (ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (new TextView (Context));
			if (e.NewElement != null)
				Control.Text = e.NewElement.FormattedText?.ToString () ?? e.NewElement.Text;
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == Label.TextProperty.PropertyName || e.PropertyName == Label.FormattedTextProperty.PropertyName)
				Control.Text = Element.FormattedText?.ToString () ?? Element.Text;
		}
	}

	public class EntryRenderer : ViewRenderer<Entry, EditText>
	{
		protected override void OnElementChanged (ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged (e);
			if (Control == null) {
				SetNativeControl (new EditText (Context));
				Control.EditorAction += (sender, args) => Element?.SendCompleted ();
			}
			if (e.NewElement != null) {
				// Text flows only from the element to the field; Xamarin.Forms' renderer also
				// writes typed text back to Entry.Text.
				Control.Text = e.NewElement.Text;
				Control.Hint = e.NewElement.Placeholder;
			}
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == Entry.TextProperty.PropertyName)
				Control.Text = Element.Text;
			else if (e.PropertyName == Entry.PlaceholderProperty.PropertyName)
				Control.Hint = Element.Placeholder;
		}
	}

	public class NavigationRenderer : VisualElementRenderer<NavigationPage>
	{
		protected override void OnElementChanged (ElementChangedEventArgs<NavigationPage> e)
		{
			base.OnElementChanged (e);
			e.NewElement.PropertyChanged += (sender, args) => {
				if (args.PropertyName == NavigationPage.CurrentPageProperty.PropertyName)
					ShowPage (Element.CurrentPage);
			};
			ShowPage (e.NewElement.CurrentPage);
		}
	}

	public class TabbedRenderer : VisualElementRenderer<TabbedPage>
	{
		protected override void OnElementChanged (ElementChangedEventArgs<TabbedPage> e)
		{
			base.OnElementChanged (e);
			e.NewElement.CurrentPageChanged += (sender, args) => ShowPage (Element.CurrentPage);
			// Only the current page's view is kept as a child; there is no tab bar view, whereas
			// Xamarin.Forms draws one.
			ShowPage (e.NewElement.CurrentPage);
		}
	}

	public static class ColorExtensions
	{
		public static global::Android.Graphics.Color ToAndroid (this Color self)
		{
			// Default becomes Transparent here; Xamarin.Forms' one-argument ToAndroid has no such
			// case and converts the components as they are.
			if (self.IsDefault)
				return global::Android.Graphics.Color.Transparent;
			return new global::Android.Graphics.Color ((byte)(self.R * 255), (byte)(self.G * 255), (byte)(self.B * 255), (byte)(self.A * 255));
		}
	}

	public partial class Resource
	{
		public partial class Attribute
		{
			public static int actionBarSize;
		}
	}
}
