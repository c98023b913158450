/*
 * One recipient row in a four-column grid: an optional delete mark, the name, and the SMS and mail
 * toggles. Each button flips its flag and then calls UpdateMarks. The button text is the only
 * thing that shows these flags. Callers read the choices from WantSMSRequest, WantMailRequest and
 * ShouldBeDeleted.
 */
using System;
using System.Collections.Generic;
using NoftallApp;
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// A recipient row: delete mark (only in delete mode), the contact's name and the SMS and e-mail
	/// ticks that choose how the message goes to this contact.
	/// </summary>
	public class ContactButton : ContentView
	{
		public List<ContactToButton> ContactToButtons;
		public Action ShowLoadIndicator;
		public Action HideLoadIndicator;
		/// <summary>
		/// Flipped by the delete button and cleared by ShowHideDeleteButton. ShouldBeDeleted
		/// reports it.
		/// </summary>
		public bool _deleteFlag;

		NotfallAppContact _contact;
		readonly Label _nameLabel = new Label { VerticalOptions = LayoutOptions.Center, LineBreakMode = LineBreakMode.TailTruncation };
		readonly Button _deleteButton = new Button { IsVisible = false, WidthRequest = 44 };
		readonly Button _smsButton = new Button { WidthRequest = 44 };
		readonly Button _mailButton = new Button { WidthRequest = 44 };

		public ContactButton()
		{
			// A new row sends by SMS and not by mail until the user changes it.
			WantSMSRequest = true;
			_deleteButton.Clicked += (sender, e) => { _deleteFlag = !_deleteFlag; UpdateMarks(); };
			_smsButton.Clicked += (sender, e) => { WantSMSRequest = !WantSMSRequest; UpdateMarks(); };
			_mailButton.Clicked += (sender, e) => { WantMailRequest = !WantMailRequest; UpdateMarks(); };
			// Sets the initial tick texts before the buttons go into the grid.
			UpdateMarks();

			var grid = new Grid { ColumnSpacing = 5 };
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			grid.Children.Add(_deleteButton, 0, 0);
			grid.Children.Add(_nameLabel, 1, 0);
			grid.Children.Add(_smsButton, 2, 0);
			grid.Children.Add(_mailButton, 3, 0);
			Content = grid;
		}

		public NotfallAppContact Contact
		{
			get { return _contact; }
			set
			{
				_contact = value;
				// A null contact shows an empty name instead of throwing.
				_nameLabel.Text = value == null ? "" : value.Name;
			}
		}

		public bool WantSMSRequest { get; private set; }

		public bool WantMailRequest { get; private set; }

		public void OnContactChanged(NotfallAppContact contact)
		{
			Contact = contact;
		}

		public bool ShouldBeDeleted()
		{
			return _deleteFlag;
		}

		public void ShowHideDeleteButton(bool show)
		{
			// Entering or leaving delete mode drops any earlier mark, so a row marked before the
			// mark was hidden is not deleted later.
			_deleteFlag = false;
			_deleteButton.IsVisible = show;
			UpdateMarks();
		}

		void UpdateMarks()
		{
			// The unchecked box marks both a cleared delete flag and an unselected channel.
			_deleteButton.Text = _deleteFlag ? "☒" : "☐";
			_smsButton.Text = WantSMSRequest ? "☑" : "☐";
			_mailButton.Text = WantMailRequest ? "☑" : "☐";
		}
	}
}
