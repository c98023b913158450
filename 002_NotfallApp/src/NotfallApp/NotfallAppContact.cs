using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace NotfallApp
{
	/// <summary>
	/// A recipient from the address book. The platform fills it from ContentUri; it is kept as JSON in
	/// the settings, without the image.
	/// </summary>
	public class NotfallAppContact
	{
		public string ContentUri { get; set; }

		public string Id { get; set; }

		public string Name { get; set; }

		/// <summary>
		/// Data row id to e-mail address.
		/// </summary>
		public Dictionary<string, string> Emails { get; set; }

		/// <summary>
		/// Data row id to phone number.
		/// </summary>
		public Dictionary<string, string> PhoneNumbers { get; set; }

		[JsonIgnore]
		public ImageSource Image { get; set; }

		/// <summary>
		/// The first e-mail address, or null.
		/// </summary>
		[JsonIgnore]
		public string Email
		{
			get { return Emails == null ? null : Emails.Values.FirstOrDefault(); }
		}

		/// <summary>
		/// The first phone number, or null.
		/// </summary>
		[JsonIgnore]
		public string PhoneNumber
		{
			get { return PhoneNumbers == null ? null : PhoneNumbers.Values.FirstOrDefault(); }
		}

		/// <summary>
		/// Reads name, numbers and addresses afresh from the address book; the photo is kept only when
		/// loadImage is true.
		/// </summary>
		public async Task Init(bool loadImage)
		{
			await DependencyService.Get<IContactsProvider>().InitContact(this);
			if (!loadImage)
				Image = null;
		}
	}
}
