/*
 * View model whose every setter raises PropertyChanged through Set. Assigning Location formats the
 * position into MessageText and then calls LocationUpdatedAction. The tint, padding, button-text
 * and busy properties are plain bound values.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using NoftallApp;
using Xamarin.Forms;

namespace NotfallApp.ViewModel
{
	/// <summary>
	/// Binding context of SendPositionPage. Setting Location builds the position text appended to the
	/// message and calls LocationUpdatedAction.
	/// </summary>
	public class SendPositionViewModel : INotifyPropertyChanged
	{
		Color _tintColorEmail, _tintColorSMS;
		Thickness _paddingEmail, _paddingSMS;
		/// <summary>
		/// MessageText starts empty rather than null. SendButtonText starts null.
		/// </summary>
		string _sendButtonText, _messageText = "";
		bool _isBusy;
		NotfallAppLocation _location;

		public event PropertyChangedEventHandler PropertyChanged;

		public Action LocationUpdatedAction;

		public Color TintColorEmail { get { return _tintColorEmail; } set { Set(ref _tintColorEmail, value); } }
		public Color TintColorSMS { get { return _tintColorSMS; } set { Set(ref _tintColorSMS, value); } }
		public Thickness PaddingEmail { get { return _paddingEmail; } set { Set(ref _paddingEmail, value); } }
		public Thickness PaddingSMS { get { return _paddingSMS; } set { Set(ref _paddingSMS, value); } }
		public string SendButtonText { get { return _sendButtonText; } set { Set(ref _sendButtonText, value); } }
		public string MessageText { get { return _messageText; } set { Set(ref _messageText, value); } }
		public bool IsBusy { get { return _isBusy; } set { Set(ref _isBusy, value); } }

		public NotfallAppLocation Location
		{
			get { return _location; }
			set
			{
				// PropertyChanged for Location fires before MessageText is rebuilt.
				Set(ref _location, value);
				// A null location leaves the previous message text but still calls
				// LocationUpdatedAction.
				if (value != null)
				{
					// e.g. "Mein Standort: 50° 56' 24'' N, 6° 57' 36'' O (50.94, 6.96)"
					MessageText = string.Format(CultureInfo.InvariantCulture, "Mein Standort: {0} N, {1} O ({2}, {3})\nhttp://maps.google.com/maps?q={2},{3}",
						value.Latitude.ToSexagesimalCoordinates(), value.Longitude.ToSexagesimalCoordinates(), value.Latitude.FixCoordinate(), value.Longitude.FixCoordinate());
				}
				if (LocationUpdatedAction != null)
					LocationUpdatedAction();
			}
		}

		public void ShowIndicator()
		{
			IsBusy = true;
		}

		public void HideIndicator()
		{
			IsBusy = false;
		}

		/// <summary>
		/// Raises PropertyChanged even when the value did not change. CallerMemberName fills in the
		/// calling property's name.
		/// </summary>
		void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
		{
			field = value;
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
