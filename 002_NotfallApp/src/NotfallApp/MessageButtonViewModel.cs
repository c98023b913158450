/*
 * Holds a button title, taken from a message's text or a fixed German fallback.
 */
namespace NotfallApp
{
	public class MessageButtonViewModel
	{
		public string Title
		{
			get;
			set;
		}

		public MessageButtonViewModel()
		{
			this.Title = "Name nicht verfügbar";
		}

		public MessageButtonViewModel(NotfallAppMessage message)
		{
			this.Title = message.Text;
		}
	}
}
