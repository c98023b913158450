// Stand-in for Android.Views.ViewGroup (Mono.Android): a view with children and layout params.
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }

		public int ChildCount => children.Count;
		public IReadOnlyList<View> Children => children;

		public virtual void AddView (View child)
		{
			// No parent check here; Android throws IllegalStateException when the child already
			// has a parent.
			children.Add (child);
			child.Parent = this;
			if (IsAttachedToWindow)
				child.DispatchAttachedToWindow (true);
		}

		public virtual void RemoveView (View child)
		{
			if (children.Remove (child)) {
				child.Parent = null;
				child.DispatchAttachedToWindow (false);
			}
		}

		public int IndexOfChild (View child) => children.IndexOf (child);
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public override View FindViewById (int id)
		{
			var found = base.FindViewById (id);
			for (int i = 0; found == null && i < children.Count; i++)
				found = children [i].FindViewById (id);
			return found;
		}

		public override View FindViewWithTag (Java.Lang.Object tag)
		{
			var found = base.FindViewWithTag (tag);
			for (int i = 0; found == null && i < children.Count; i++)
				found = children [i].FindViewWithTag (tag);
			return found;
		}

		public override void DispatchAttachedToWindow (bool attached)
		{
			if (IsAttachedToWindow == attached)
				return;
			base.DispatchAttachedToWindow (attached);
			foreach (var child in children.ToArray ())
				child.DispatchAttachedToWindow (attached);
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int FillParent = -1;
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }

			public int LeftMargin, TopMargin, RightMargin, BottomMargin;

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom;
			}
		}
	}
}
