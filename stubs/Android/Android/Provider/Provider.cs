// Stand-in for Android.Provider (Mono.Android): the contacts contract's names, MediaStore and
// Settings.
using System.IO;
using Android.Content;
using Android.Graphics;

namespace Android.Provider
{
	public enum PhoneDataKind
	{
		FaxWork = 4
	}

	public static class ContactsContract
	{
		public static class Contacts
		{
			public const string ContentType = "vnd.android.cursor.dir/contact";
			public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://com.android.contacts/contacts");

			public static class InterfaceConsts
			{
				public const string Id = "_id";
				public const string DisplayName = "display_name";
				public const string PhotoThumbnailUri = "photo_thumb_uri";
				public const string HasPhoneNumber = "has_phone_number";
			}
		}

		public static class Intents
		{
			public static class Insert
			{
				public const string Name = "name";
				public const string Email = "email";
				public const string Phone = "phone";
				public const string SecondaryPhone = "secondary_phone";
				public const string SecondaryPhoneType = "secondary_phone_type";
				public const string Data = "data";
			}
		}

		public static class Data
		{
			public static class InterfaceConsts
			{
				public const string Mimetype = "mimetype";
				public const string Id = "_id";
			}
		}

		public static class CommonDataKinds
		{
			public static class StructuredPostal
			{
				public const string ContentItemType = "vnd.android.cursor.item/postal-address_v2";
				public const string Street = "data4";
				public const string City = "data7";
				public const string Postcode = "data9";
			}

			public static class Website
			{
				public const string ContentItemType = "vnd.android.cursor.item/website";
				public const string Url = "data1";
			}

			public static class Phone
			{
				public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://com.android.contacts/data/phones");

				public static class InterfaceConsts
				{
					public const string Number = "data1";
					public const string ContactId = "contact_id";
					public const string Id = "_id";
				}
			}

			public static class Email
			{
				public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://com.android.contacts/data/emails");

				public static class InterfaceConsts
				{
					public const string ContactId = "contact_id";
				}
			}
		}
	}

	public static class MediaStore
	{
		public static class Images
		{
			public static class Media
			{
				/// <summary>The image file a contact's photo uri names (file path or file:// uri).</summary>
				public static Bitmap GetBitmap (ContentResolver cr, Android.Net.Uri url)
				{
					// The resolver is ignored and the uri is read as a file path; Android opens it
					// through the resolver, so content uris also work.
					var path = url.ToString ().Replace ("file://", "");
					// A missing file gives null here; Android throws FileNotFoundException.
					return File.Exists (path) ? new Bitmap (File.ReadAllBytes (path)) : null;
				}
			}
		}
	}

	public static class Settings
	{
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
	}
}
