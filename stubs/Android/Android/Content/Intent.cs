// Stand-in for Android.Content.Intent (Mono.Android): action, data, type and extras; it prints as
// "INTENT <action> <data> {extras}" when it leaves the app.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.Content
{
	public class Intent : Java.Lang.Object
	{
		public const string ActionInsert = "android.intent.action.INSERT";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";

		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context context, Type type) { Component = type; }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string DataString => Data?.ToString ();
		public string Type { get; private set; }
		public Type Component { get; }
		public IDictionary<string, object> Extras { get; } = new Dictionary<string, object> ();

		/// <summary>
		/// Unlike Android, SetType keeps Data and SetData keeps Type; Android's setters clear the
		/// other.
		/// </summary>
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public Intent PutExtra (string name, string value) { Extras [name] = value; return this; }
		public Intent PutExtra (string name, string[] value) { Extras [name] = value; return this; }
		public Intent PutExtra (string name, int value) { Extras [name] = value; return this; }
		public Intent PutParcelableArrayListExtra (string name, IList<IParcelable> value) { Extras [name] = value; return this; }

		static string Show (object value)
		{
			var list = value as System.Collections.IEnumerable;
			return value is string || list == null ? value?.ToString () : "[" + string.Join ("; ", list.Cast<object> ().Select (Show)) + "]";
		}

		public override string ToString ()
		{
			return "INTENT " + (Action ?? Component?.FullName) + " " + (DataString ?? "-") + (Type != null ? " type=" + Type : "")
				+ " {" + string.Join (", ", Extras.Select (e => e.Key + "=" + Show (e.Value))) + "}";
		}
	}
}
