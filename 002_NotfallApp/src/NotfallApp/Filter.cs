using System.Collections.ObjectModel;
using System.ComponentModel;

namespace NotfallApp
{
	/// <summary>
	/// One choice of a filter group; Value "-1" stands for all of the group, "jetzt" for open now.
	/// </summary>
	public class Filter : INotifyPropertyChanged
	{
		bool _checked;

		public event PropertyChangedEventHandler PropertyChanged;

		public string Title { get; set; }
		public string Value { get; set; }
		public string groupID { get; set; }

		public bool Checked
		{
			get { return _checked; }
			set
			{
				if (_checked == value)
					return;
				_checked = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("Checked"));
			}
		}
	}

	/// <summary>
	/// A group of filters, shown with its items only while Expanded.
	/// </summary>
	public class FilterGroup : ObservableCollection<Filter>
	{
		bool _expanded;

		public string Title { get; private set; }
		public string ShortName { get; private set; }

		public bool Expanded
		{
			get { return _expanded; }
			set
			{
				if (_expanded == value)
					return;
				_expanded = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Expanded"));
			}
		}

		public FilterGroup(string title, string shortName, bool expanded)
		{
			Title = title;
			ShortName = shortName;
			_expanded = expanded;
		}
	}
}
