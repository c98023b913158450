/*
 * Prepares SMS and email messages for apps installed on the device, through implicit intents. It
 * can check whether any app handles each kind, and it starts an app with recipients and text
 * filled in. Nothing is sent from here; the user finishes sending in the other app.
 */
using System;
using Android.Content;
using Android.Net;
using Xamarin.Forms;

[assembly: Dependency(typeof(NotfallApp.Droid.MessageProvider))]

namespace NotfallApp.Droid
{
    public class MessageProvider : IMessageProvider
    {
        public bool CanSendSms
        {
            get
            {
                // The bare "smsto:" URI only serves the lookup, to see whether any app handles SMS
                // intents at all.
                var smsUri = Android.Net.Uri.Parse("smsto:");
                var smsIntent = new Intent(Intent.ActionSendto, smsUri);
                return IsAvailable(Xamarin.Forms.Forms.Context, smsIntent);
            }
        }

        public bool CanSendEmail
        {
            get
            {
                var emailIntent = new Intent(Intent.ActionSend);

                // The message/rfc822 type narrows the matching apps to mail clients.
                emailIntent.SetType("message/rfc822");
                return IsAvailable(Xamarin.Forms.Forms.Context, emailIntent);
            }
        }

        public void SendSms(string numbers, string message)
        {
            // The numbers string goes into the URI as given, so its format must be one the SMS app
            // accepts.
            var smsUri = Android.Net.Uri.Parse("smsto:" + numbers);
            var smsIntent = new Intent(Intent.ActionSendto, smsUri);
            // "sms_body" is the extra that SMS apps read as the prefilled message text.
            smsIntent.PutExtra("sms_body", message);
            Xamarin.Forms.Forms.Context.StartActivity(smsIntent);
        }

        public void SendEmail(string receipents, string message, string subject)
        {
            string[] emailRecipients = receipents.Split(';');
            
            var emailIntent = new Intent(Intent.ActionSend);
            emailIntent.PutExtra(Intent.ExtraEmail, emailRecipients);
            // Paste your subject text here
            emailIntent.PutExtra(Intent.ExtraSubject, subject);
            // Paste your mail body text here
            emailIntent.PutExtra(Intent.ExtraText, message);
            emailIntent.SetType("message/rfc822");
            Xamarin.Forms.Forms.Context.StartActivity(emailIntent);
            
        }

        public bool IsAvailable(Context ctx, Intent intent)
        {
            // MatchDefaultOnly counts only activities in the default category, the same ones
            // StartActivity can resolve, so true means a launch will find an app.
            var list = ctx.PackageManager.QueryIntentActivities(intent, Android.Content.PM.PackageInfoFlags.MatchDefaultOnly);
            return list.Count > 0;
        }

        public void SendEmailAndSMS(string email_Receipents, string email_Message, string email_Subject, string sms_Receipents, string sms_Message)
        {
            // Both apps start right after each other, so the email app opens on top of the SMS
            // app.
            SendSms(sms_Receipents, sms_Message);
            SendEmail(email_Receipents, email_Message, email_Subject);
        }
    }
}
