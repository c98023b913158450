using System;
using System.Collections.Generic;
using NoftallApp;
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// A message text to choose, one of a group like a radio button. A tap marks it _newSelected and
	/// lets the page (HandleMessageButtonChecked) select it and clear the others; in delete mode a tap
	/// marks it for deletion instead.
	/// </summary>
	public class MessageButton : ContentView
	{
		public List<MessageToButton> MessageToButtons;
		public Action ShowLoadIndicator;
		public Action HideLoadIndicator;
		public Action HandleMessageButtonChecked;
		public bool _newSelected;
		public bool _selected;
		public bool _deleteFlag;

		NotfallAppMessage _message;
		bool _deleteMode;
		readonly Button _button = new Button { HorizontalOptions = LayoutOptions.FillAndExpand };

		public MessageButton()
		{
			_button.Clicked += OnClicked;
			UpdateText();
			Content = _button;
		}

		public NotfallAppMessage Message
		{
			get { return _message; }
			set
			{
				_message = value;
				UpdateText();
			}
		}

		void OnClicked(object sender, EventArgs e)
		{
			if (_deleteMode)
			{
				_deleteFlag = !_deleteFlag;
				UpdateText();
				return;
			}

			_newSelected = true;
			if (HandleMessageButtonChecked != null)
				HandleMessageButtonChecked();
		}

		public void setSelection()
		{
			_selected = true;
			_newSelected = false;
			UpdateText();
		}

		public void resetSelection()
		{
			_selected = false;
			_newSelected = false;
			UpdateText();
		}

		public void setDeleteModus(bool deleteModus)
		{
			_deleteMode = deleteModus;
			_deleteFlag = false;
			UpdateText();
		}

		public bool ShouldBeDeleted()
		{
			return _deleteFlag;
		}

		void UpdateText()
		{
			var title = _message == null ? new MessageButtonViewModel().Title : new MessageButtonViewModel(_message).Title;
			var mark = _deleteMode ? (_deleteFlag ? "☒" : "☐") : (_selected ? "●" : "○");
			_button.Text = mark + " " + title;
		}
	}
}
