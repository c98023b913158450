using Android.Content;
using Xamarin.Forms;

[assembly: Dependency(typeof(NotfallApp.Droid.Dialer))]

namespace NotfallApp.Droid
{
    /// <summary>
    /// Opens the phone app with the number filled in; the user still has to press call, so no
    /// CALL_PHONE permission is needed.
    /// </summary>
    public class Dialer : NoftallApp.IDialer
    {
        public bool Dial(string Number, string Title)
        {
            var intent = new Intent(Intent.ActionDial, Android.Net.Uri.Parse("tel:" + Number));
            Xamarin.Forms.Forms.Context.StartActivity(intent);
            return true;
        }
    }
}
