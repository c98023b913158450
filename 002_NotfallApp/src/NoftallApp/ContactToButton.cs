/*
 * Holds a contact together with its button in one object; both properties stay settable after
 * construction.
 */
using NotfallApp;

namespace NoftallApp
{
	public class ContactToButton
	{
		public ContactToButton (NotfallAppContact contact, ContactButton contactButton)
		{
			Contact = contact;
			ContactButton = contactButton;
		}

		public NotfallAppContact Contact { get; set; }

		public ContactButton ContactButton { get; set; }
	}
}
