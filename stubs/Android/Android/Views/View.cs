// Stand-in for Android.Views.View (Mono.Android): a view that keeps its state (id, tag, enabled,
// visibility, layout, padding, background) and its place in the tree.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum FocusSearchDirection { Backward = 1, Forward = 2, Left = 17, Up = 33, Right = 66, Down = 130 }

	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object
	{
		public View (Context context) { Context = context; }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public virtual bool Enabled { get; set; } = true;
		public virtual int Id { get; set; } = -1;
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public ViewStates Visibility { get; set; }
		public Java.Lang.Object Tag { get; set; }
		public ViewGroup Parent { get; internal set; }
		public Color BackgroundColor { get; private set; }
		public int[] Padding { get; private set; }
		public bool IsAttachedToWindow { get; private set; }

		/// <summary>
		/// A view without an id (-1) matches -1 here; Android's findViewById returns null for -1.
		/// </summary>
		public virtual View FindViewById (int id) => Id == id ? this : null;

		/// <summary>
		/// Tags match by their ToString text; Android compares them with equals.
		/// </summary>
		public virtual View FindViewWithTag (Java.Lang.Object tag) => Tag != null && Tag.ToString () == tag?.ToString () ? this : null;

		public void SetBackgroundColor (Color color) { BackgroundColor = color; }
		public void SetPadding (int left, int top, int right, int bottom) { Padding = new[] { left, top, right, bottom }; }

		protected internal virtual void OnFocusChanged (bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect) { }
		protected internal virtual void OnAttachedToWindow () { }
		protected internal virtual void OnDetachedFromWindow () { }
		protected internal virtual void OnWindowVisibilityChanged (ViewStates visibility) { }

		/// <summary>Attaches this view and its children to the window, as Android does when it is shown.</summary>
		public virtual void DispatchAttachedToWindow (bool attached)
		{
			if (IsAttachedToWindow == attached)
				return;
			IsAttachedToWindow = attached;
			if (attached) {
				OnAttachedToWindow ();
				OnWindowVisibilityChanged (ViewStates.Visible);
			} else
				OnDetachedFromWindow ();
		}
	}
}
