/*
 * Pairs a message with its button, and on construction also assigns the message to the button's
 * Message property.
 */
using NotfallApp;

namespace NoftallApp
{
	public class MessageToButton
	{
		public MessageToButton (NotfallAppMessage message, MessageButton messageButton)
		{
			Message = message;

			MessageButton = messageButton;
			MessageButton.Message = message;
		}

		public NotfallAppMessage Message { get; set; }

		public MessageButton MessageButton { get; set; }
	}
}
