// Stand-in for Android.Content.ContentResolver, CursorLoader and ContentValues (Mono.Android):
// the contacts provider, answering queries from the device state's address book.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Database;
using Android.OS;
using StandIn;

namespace Android.Content
{
	public class ContentResolver : Java.Lang.Object
	{
		/// <summary>Rows of the contacts tables: a contact, its phone rows, its e-mail rows.</summary>
		static IEnumerable<Dictionary<string, string>> Rows (string table, string id)
		{
			foreach (var c in StandIn.Device.Current.Contacts.Where (c => id == null || c.Id == id)) {
				if (table == "contacts")
					yield return new Dictionary<string, string> { { "_id", c.Id }, { "display_name", c.Name },
						{ "photo_thumb_uri", c.Photo }, { "has_phone_number", c.Phones.Count > 0 ? "1" : "0" } };
				var values = table == "phones" ? c.Phones : table == "emails" ? c.Emails : new List<string> ();
				for (int i = 0; i < values.Count; i++)
					yield return new Dictionary<string, string> { { "_id", c.Id + table [0] + i }, { "contact_id", c.Id }, { "data1", values [i] } };
			}
		}

		/// <summary>content://com.android.contacts/{contacts[/id] | data/phones | data/emails}; selection "column = ?".</summary>
		public ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			// Only contacts uris are served; Android resolves any provider's authority.
			var path = uri.ToString ().Substring ("content://com.android.contacts/".Length).Split ('/');
			var table = path [0] == "data" ? path [1] : path [0];
			var rows = Rows (table, path [0] == "contacts" && path.Length > 1 ? path [1] : null);
			if (selection != null) {
				// Only one "column = ?" test against the first argument is read; Android accepts
				// any SQL WHERE clause.
				var column = selection.Split ('=') [0].Trim ();
				rows = rows.Where (r => r.TryGetValue (column, out var v) && v == selectionArgs [0]);
			}
			// sortOrder is ignored, unlike Android, and a null projection throws instead of giving
			// all columns.
			return new MatrixCursor (projection, rows.Select (r => projection.Select (p => r.TryGetValue (p, out var v) ? v : null).ToArray ()));
		}
	}

	public class CursorLoader : Java.Lang.Object
	{
		readonly Context context;
		readonly Android.Net.Uri uri;
		readonly string[] projection, selectionArgs;
		readonly string selection, sortOrder;

		public CursorLoader (Context context, Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			this.context = context; this.uri = uri; this.projection = projection;
			this.selection = selection; this.selectionArgs = selectionArgs; this.sortOrder = sortOrder;
		}

		public Java.Lang.Object LoadInBackground ()
		{
			return (Java.Lang.Object)context.ContentResolver.Query (uri, projection, selection, selectionArgs, sortOrder);
		}
	}

	public class ContentValues : Java.Lang.Object, IParcelable
	{
		readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public void Put (string key, string value) { values [key] = value; }

		public override string ToString () => "{" + string.Join (", ", values.Select (v => v.Key + "=" + v.Value)) + "}";
	}
}
