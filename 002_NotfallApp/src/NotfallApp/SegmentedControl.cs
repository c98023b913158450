/*
 * A view that holds SegmentedControlOption children and a selected value. It reports each
 * assignment of SelectedValue through the ValueChanged event.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace NotfallApp
{
	public class SegmentedControl : Xamarin.Forms.View, IViewContainer<SegmentedControlOption>
	{
		String selectedValue;

		public delegate void ValueChangedEventHandler(object sender, EventArgs e);

		public event ValueChangedEventHandler ValueChanged;

		public SegmentedControl()
		{
			// Starts with an empty list so callers can add options at once. The setter can replace
			// the whole list.
			Children = new List<SegmentedControlOption>();
	
		}

		public IList<SegmentedControlOption> Children { get; set; }

		public string      SelectedValue { 
			get {
				return selectedValue;
			}
			// The event fires on every assignment, even when the new value equals the old one. The
			// sender is this control and the args are empty.
			set { 
				selectedValue = value;
				//invoke the event handler if registered
				if (ValueChanged != null)
				{
					ValueChanged(this, EventArgs.Empty);

				}				
			}
		}



	}
}
