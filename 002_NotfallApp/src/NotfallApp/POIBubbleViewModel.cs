using System;

namespace NotfallApp
{
	/// <summary>
	/// A carousel bubble of the hit list's map; a tap runs the action given (the detail page).
	/// </summary>
	public class POIBubbleViewModel : SubscriberCellViewModel
	{
		public string SubscriberId { get { return Id; } }

		public POIBubbleViewModel(XDAT2Subscriber subscriber, Action onTapped)
			: base(subscriber, onTapped)
		{
		}
	}
}
