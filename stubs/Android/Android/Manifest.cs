// Stand-in for Android.Manifest (Mono.Android): the permission names.
namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			/// <summary>
			/// Android defines far more permissions than these.
			/// </summary>
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string ReadContacts = "android.permission.READ_CONTACTS";
			public const string WriteContacts = "android.permission.WRITE_CONTACTS";
		}
	}
}
