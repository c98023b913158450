// Stand-in for Xamarin.Forms.Platform.Android.FormsApplicationActivity: LoadApplication makes the
// app Application.Current and puts its MainPage on screen; the activity's lifecycle becomes the
// app's Start, Sleep and Resume.
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsApplicationActivity : Activity
	{
		Xamarin.Forms.Application application;
		bool started;

		protected FormsApplicationActivity () { }

		protected void LoadApplication (Xamarin.Forms.Application application)
		{
			this.application = application;
			Xamarin.Forms.Application.SetCurrentApplication (application);
			application.PropertyChanged += (sender, e) => {
				if (e.PropertyName == nameof (Xamarin.Forms.Application.MainPage))
					StandIn.Platform.SetPage (application.MainPage);
			};
			StandIn.Platform.SetPage (application.MainPage);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			if (started)
				application?.SendResume ();
			else
				application?.SendStart ();
			started = true;
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			application?.SendSleep ();
		}

		public override void OnBackPressed ()
		{
			if (!StandIn.Platform.OnBackPressed ())
				base.OnBackPressed ();
		}
	}
}
