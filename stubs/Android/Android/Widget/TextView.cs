// Stand-in for Android.Widget.TextView, EditText, CompoundButton and RadioButton (Mono.Android):
// they keep their text, paint flags, size, IME options and checked state.
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	public class TextView : View
	{
		public TextView (Context context) : base (context) { }
		/// <summary>
		/// Attributes and style are ignored, where Android applies them.
		/// </summary>
		public TextView (Context context, IAttributeSet attrs) : base (context) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context) { }

		public string Text { get; set; } = "";
		public PaintFlags PaintFlags { get; set; }
		public ImeAction ImeOptions { get; set; }
		public string ImeActionLabel { get; private set; }
		public float TextSize { get; private set; }
		public string Hint { get; set; }

		/// <summary>
		/// The action id is ignored.
		/// </summary>
		public void SetImeActionLabel (string label, ImeAction actionId) { ImeActionLabel = label; }
		/// <summary>
		/// Unit ignored: TextSize keeps the raw number, where Android converts it to pixels.
		/// </summary>
		public void SetTextSize (ComplexUnitType unit, float size) { TextSize = size; }

		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>The user pressed the keyboard's action key.</summary>
		public bool OnEditorAction (ImeAction actionCode)
		{
			var args = new EditorActionEventArgs (actionCode);
			EditorAction?.Invoke (this, args);
			return args.Handled;
		}

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (ImeAction actionId) { ActionId = actionId; }

			public ImeAction ActionId { get; }
			public bool Handled { get; set; } = true;
		}
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
	}

	public class CompoundButton : TextView
	{
		public CompoundButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		public bool Checked { get; set; }
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : this (context, null, 0) { }
		public RadioButton (Context context, IAttributeSet attrs) : this (context, attrs, 0) { }
		public RadioButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}
}
