/*
 * Lays out one page per ItemsSource item side by side in a horizontal scroll view, each page as
 * wide as the carousel. The ItemsSource setter rebuilds every page from ItemTemplate. The Scrolled
 * handler turns the scroll offset into a page index and calls OnUserScrolled only when that index
 * changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// A horizontal pager: one page (ItemTemplate bound to an item of ItemsSource) per carousel width.
	/// OnUserScrolled gets the item whose page comes into view.
	/// </summary>
	public class CarouselLayout : ScrollView
	{
		readonly StackLayout _stack = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
		List<object> _items = new List<object>();
		IEnumerable _itemsSource;
		/// <summary>
		/// -1 means no page has been reported yet, so the first scroll event reports its page even
		/// at offset 0.
		/// </summary>
		int _index = -1;

		public Action<object> OnUserScrolled;

		public DataTemplate ItemTemplate { get; set; }

		public CarouselLayout()
		{
			Orientation = ScrollOrientation.Horizontal;
			Content = _stack;
			Scrolled += (sender, e) => OnPageScrolled();
			// Pages built before layout carry the Width of that moment, so every resize sets each
			// page's width again.
			SizeChanged += (sender, e) =>
			{
				foreach (var child in _stack.Children)
					child.WidthRequest = Width;
			};
		}

		public IEnumerable ItemsSource
		{
			get { return _itemsSource; }
			set
			{
				_itemsSource = value;
				_items = new List<object>();
				_stack.Children.Clear();
				_index = -1;
				if (value == null)
					return;
				foreach (var item in value)
				{
					// ItemTemplate must be set before ItemsSource; if it is null, this line throws
					// a NullReferenceException.
					var view = (Xamarin.Forms.View)ItemTemplate.CreateContent();
					view.BindingContext = item;
					view.WidthRequest = Width;
					_items.Add(item);
					_stack.Children.Add(view);
				}
			}
		}

		public Task FlipToAsync(double x, double y)
		{
			return ScrollToAsync(x, y, true);
		}

		void OnPageScrolled()
		{
			if (Width <= 0 || _items.Count == 0)
				return;
			// Example: Width 360 and ScrollX 500 give 1.39, which rounds to page 1. The clamp
			// keeps overscroll past either end within 0 to Count-1.
			var index = Math.Max(0, Math.Min(_items.Count - 1, (int)Math.Round(ScrollX / Width)));
			if (index == _index)
				return;
			_index = index;
			if (OnUserScrolled != null)
				OnUserScrolled(_items[index]);
		}
	}
}
