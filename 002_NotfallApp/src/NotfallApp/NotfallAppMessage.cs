using Newtonsoft.Json;

namespace NotfallApp
{
	public class NotfallAppMessage
	{

		/// <summary>
		/// If true -> this could be changed
		/// If false -> this is a MUST HAVE message
		/// </summary>
		public bool IsDefault { get; set; }

		/// <summary>
		/// The message text
		/// </summary>
		public string Text { get; set; }

		/// <summary>
		/// Neither argument is checked, so a null text is stored as given and later becomes the
		/// button title.
		/// </summary>
		public NotfallAppMessage (bool isDefault, string text) 
		{
			IsDefault = isDefault;
			Text = text;
		}
	}
}
