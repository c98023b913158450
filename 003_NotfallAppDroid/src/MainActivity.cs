/*
 * Hosts the Xamarin.Forms app as the portrait launcher activity and owns device services that
 * other classes reach through it. OnCreate records the screen width in density-independent units
 * and starts fused location updates when Google Play Services is available, leaving the client
 * null otherwise. It then initializes Forms and the Torvarel tracker before loading the app.
 * Permission results for the location and contacts request codes become a location refresh or a
 * toast. Each activity started through StartActivityForResultAsync gets a fresh request code and a
 * pending entry; OnActivityResult stores its result, and OnResume then completes the awaiting
 * task.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Locations;
using Xamarin.Forms;
using Android.Runtime;

using Android.Util;
using Android.Widget;

using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android;
using Xamarin.Forms.Platform.Android;
using NotfallApp;
using Java.Util;
using Com.Torvarel.Library;

namespace NotfallApp.Droid
{
    /// <summary>
    /// Listing Orientation in ConfigurationChanges keeps Android from recreating the activity when
    /// the device rotates.
    /// </summary>
    [Activity(Label = "@string/app_name",Icon = "@mipmap/icon", MainLauncher = true, ConfigurationChanges = ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : FormsApplicationActivity
    {
        private static readonly int RC_LAST_LOCATION_PERMISSION_CHECK = 1000;
        private static readonly int RC_LOCATION_UPDATES_PERMISSION_CHECK = 1100;
        /// <summary>
        /// Durations are in milliseconds, as LocationRequest expects: one minute is 60000, so five
        /// minutes is 300000 and two minutes 120000.
        /// </summary>
        private const long ONE_MINUTE = 60 * 1000;
        private const long FIVE_MINUTES = 5 * ONE_MINUTE;
        private const long TWO_MINUTES = 2 * ONE_MINUTE;

        /// <summary>
        /// Stays null when Play Services is unavailable; MapProvider reads it through
        /// GetFusedLocationProviderClient and falls back to the platform LocationManager on null.
        /// </summary>
        private FusedLocationProviderClient fusedLocationProviderClient;
        private LocationCallback locationCallback;
        private LocationRequest locationRequest;

        /// <summary>
        /// Static, so request codes keep counting up across activity instances; the first async
        /// activity gets 1000, the next 1001.
        /// </summary>
        static int _nextAsyncActivityRequestCode = 1000;

        /// <summary>
        /// Maps a request code to its result for activities that were started but have not reported
        /// back yet.
        /// </summary>
        readonly Dictionary<int, AsyncActivityResult> _pendingAsyncActivities = new Dictionary<int, AsyncActivityResult>();
        /// <summary>
        /// Results already received in OnActivityResult, held until OnResume completes their tasks.
        /// </summary>
        readonly List<AsyncActivityResult> _finishedAsyncActivityResults = new List<AsyncActivityResult>();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Converts physical pixels to density-independent units; for example, 1080 px at
            // density 2.625 gives 411.43, which the cast truncates to 411.
            NoftallApp.App.ScreenWidth = (int)(Resources.DisplayMetrics.WidthPixels / Resources.DisplayMetrics.Density);

            if (IsGooglePlayServicesInstalled())
            {
                // High accuracy with a regular interval of five minutes; the fastest interval caps
                // delivery at one update every two minutes, even when other clients ask for faster
                // fixes.
                locationRequest = new LocationRequest()
                    .SetPriority(LocationRequest.PriorityHighAccuracy)
                    .SetInterval(FIVE_MINUTES)
                    .SetFastestInterval(TWO_MINUTES);

                locationCallback = new FusedLocationProviderCallback(this);
                fusedLocationProviderClient = Android.Gms.Location.LocationServices.GetFusedLocationProviderClient(this);
                // The returned task is not awaited, so OnCreate carries on while the registration
                // completes.
                fusedLocationProviderClient.RequestLocationUpdatesAsync(locationRequest, locationCallback);
            }
            else
            {
                fusedLocationProviderClient = null;
            }
            Xamarin.Forms.Forms.Init(this, bundle);
            // Torvarel is created before LoadApplication, so views tracked while the app loads
            // find the "uniqueInstanceID" instance.
            Torvarel.Config config = Torvarel.Config.Create(this.Application, "your-torvarel-account", "your-torvarel-profile", "prod");
            Torvarel.CreateInstance("uniqueInstanceID", config);
            LoadApplication(new NoftallApp.App());
            this.ApplicationContext.ApplicationInfo.LabelRes = Resource.String.app_name;
        }
        public FusedLocationProviderClient GetFusedLocationProviderClient()
        {
            return fusedLocationProviderClient;
        }
        protected override void OnStart()
        {
            base.OnStart();
        }
        protected override void OnStop()
        {
            base.OnStop();
            
            
        }

        private bool IsGooglePlayServicesInstalled()
        {
            // Only ConnectionResult.Success counts as installed. Every other code returns false
            // and is logged only when the error is user-resolvable.
            var queryResult = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (queryResult == ConnectionResult.Success)
            {
                Log.Info("MainActivity", "Google Play Services is installed on this device.");
                return true;
            }

            if (GoogleApiAvailability.Instance.IsUserResolvableError(queryResult))
            {
                // Check if there is a way out of the error
                var errorString = GoogleApiAvailability.Instance.GetErrorString(queryResult);
                Log.Error("MainActivity",
                    "There is a problem with Google Play Services on this device: {0} - {1}",
                    queryResult, errorString);

                // Alternately, display the error to the user.
            }

            return false;
        }
        public Task<IAsyncActivityResult> StartActivityForResultAsync<TActivity>(CancellationToken cancellationToken = default(CancellationToken))
        {
            return StartActivityForResultAsyncCore(requestCode => StartActivityForResult(typeof(TActivity), requestCode), cancellationToken);
        }
        public Task<IAsyncActivityResult> StartActivityForResultAsync(Intent intent, CancellationToken cancellationToken = default(CancellationToken))
        {
            return StartActivityForResultAsyncCore(requestCode => StartActivityForResult(intent, requestCode), cancellationToken);
        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Case labels must be compile-time constants; MapProvider.RequestLocationId is 0.
            switch (requestCode)
            {
                case MapProvider.RequestLocationId:
                    // An interrupted request delivers empty arrays, which are ignored rather than
                    // treated as a denial. Only the first entry is checked, and for MapProvider's
                    // request that entry is coarse location.
                    if (grantResults == null || grantResults.Length == 0)
                        break;
                    // Check if the location permission has been granted
                    if (grantResults[0] == Permission.Granted)
                    {
                        // Location permission has been granted, proceed with displaying the details.

                        DependencyService.Get<IMapProvider>().RefreshLocation();
                    }
                    else
                    {
                        Toast.MakeText(this, "Der Zugriff auf den Ortung wurde verweigert.", ToastLength.Long).Show();
                    }
                    break;
                // The contacts request code is only handled to report a denied contacts permission.
                case ContactsProvider.RequestContactsId:
                    // A granted or empty result passes silently.
                    if (grantResults != null && grantResults.Length > 0 && grantResults[0] != Permission.Granted)
                    {
                        Toast.MakeText(this, "Der Zugriff auf die Kontakte wurde verweigert.", ToastLength.Long).Show();
                    }
                    break;
            }
        }
        /// <summary>
        /// The result is only recorded here. Android calls OnResume after OnActivityResult, and the
        /// task is completed there, so awaiting code resumes with the activity in the foreground.
        /// Request codes missing from the pending map are passed only to the base class.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            AsyncActivityResult pendingActivity;
            if (_pendingAsyncActivities.TryGetValue(requestCode, out pendingActivity))
            {
                pendingActivity.SetResult(resultCode, data);
                // Removing the entry means a later result with the same code is no longer matched.
                _pendingAsyncActivities.Remove(requestCode);
                _finishedAsyncActivityResults.Add(pendingActivity);
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }
        protected override void OnResume()
        {
            base.OnResume();
            FlushPendingAsyncActivityResults();
        }
        /// <summary>
        /// The request code is allocated and registered before the activity is launched, so its
        /// result can be matched in the pending map.
        /// </summary>
        Task<IAsyncActivityResult> StartActivityForResultAsyncCore(Action<int> startActivity, CancellationToken cancellationToken)
        {
            AsyncActivityResult pendingActivity = SetupAsyncActivity();
            startActivity(pendingActivity.RequestCode);

            // If user cancels the task via the token...
            if (cancellationToken.CanBeCanceled)
            {
                var registration = cancellationToken.Register(() =>
                {
                    // Finish the original activity to release devices resources. The result will be 
                    // handled by the IAsyncActivityResult Task as cancellation and should be handled
                    // properly going forward.
                    FinishActivity(pendingActivity.RequestCode);
                });
                // Released once the result arrives, so the token no longer holds the activity.
                pendingActivity.Task.ContinueWith(t => registration.Dispose());
            }
            return pendingActivity.Task;
        }

        /// <summary>
        /// Calling Complete twice would throw in TaskCompletionSource.SetResult, so the list is
        /// cleared after every flush. A resume with no finished results does nothing.
        /// </summary>
        private void FlushPendingAsyncActivityResults()
        {
            foreach (var completedActivity in _finishedAsyncActivityResults)
                completedActivity.Complete();
            _finishedAsyncActivityResults.Clear();
        }
        // A helper class to create async activity results
        private class AsyncActivityResult : IAsyncActivityResult
        {
            /// <summary>
            /// Completed with this object itself, so the awaiting caller reads RequestCode,
            /// ResultCode and Data from the task's result.
            /// </summary>
            private readonly TaskCompletionSource<IAsyncActivityResult> _taskCompletionSource = new TaskCompletionSource<IAsyncActivityResult>();

            public AsyncActivityResult(int requestCode)
            {
                RequestCode = requestCode;
            }

            public int RequestCode { get; private set; }
            public Result ResultCode { get; private set; }
            public Intent Data { get; private set; }

            public Task<IAsyncActivityResult> Task
            {
                get { return _taskCompletionSource.Task; }
            }

            /// <summary>
            /// Stores the outcome without completing the task; Complete must follow, once, to
            /// release awaiters.
            /// </summary>
            public void SetResult(Result resultCode, Intent data)
            {
                ResultCode = resultCode;
                Data = data;
            }

            public void Complete()
            {
                _taskCompletionSource.SetResult(this);
            }
        }
        // Creates a new async activity result referring to a new unique request code
        AsyncActivityResult SetupAsyncActivity()
        {
            // Post-increment hands out the current value and advances the shared counter;
            // Dictionary.Add throws if the code is already pending.
            var requestCode = _nextAsyncActivityRequestCode++;
            var pendingResult = new AsyncActivityResult(requestCode);
            _pendingAsyncActivities.Add(requestCode, pendingResult);
            return pendingResult;
        }
    }
}
