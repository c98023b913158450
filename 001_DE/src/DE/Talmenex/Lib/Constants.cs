using System;
using Android.Runtime;

namespace DE.Talmenex.Lib {
    /// <summary>
	///  Constants class containing all necessary keys to read the preference file
	/// </summary>
	[global::Android.Runtime.Register ("de/talmenex/lib/Constants", DoNotGenerateAcw=true)]
	public partial class Constants : global::Java.Lang.Object {

		/// <summary>
		/// Cached global reference to the Java class, filled on first access by FindClass and
		/// reused for every later field or method lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("de/talmenex/lib/Constants", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where this binding sits in the
		/// hierarchy, so calls from managed subclasses dispatch correctly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Constants); }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java instance. It is protected, so subclasses
		/// can forward the handle and ownership flag unchanged.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a derived constructor has already created the Java peer, nothing more is needed;
			// a second creation would orphan the first object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses are created through their own generated Java class, which the runtime
				// finds by managed type, so the cached constructor ID below does not apply to
				// them.
				if (GetType () != typeof (Constants)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Zero means the constructor ID has not been fetched; after the first call the
				// same ID serves every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The local reference returned by StartCreateInstance is handed to the wrapper,
				// which keeps its own reference. The caller must not delete it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// The following are fields from: de.talmenex.lib.Constants

		/// <summary>
		///  API version to be used
		/// </summary>
		[global::Android.Runtime.Register ("API_VERSION")]
		public const string ApiVersion = "v3";

		/// <summary>
		///  Preference key for the app identifier
		/// </summary>
		[global::Android.Runtime.Register ("APP_IDENTIFIER")]
		public const string AppIdentifier = "appIdentifier";

		/// <summary>
		///  Preference key for the backlink
		/// </summary>
		[global::Android.Runtime.Register ("BACK_LINK")]
		public const string BackLink = "backURL";

		/// <summary>
		///  Blocking time for the invitation dialog if the user hits the back button or touches outside
		/// </summary>
		[global::Android.Runtime.Register ("BLOCKING_TIME")]
		public const string BlockingTime = "blockingTime";

		/// <summary>
		///  Preference key for the creation date
		/// </summary>
		[global::Android.Runtime.Register ("DATE_CREATED")]
		public const string DateCreated = "dateCreated";

		/// <summary>
		///  Preference key for the blocking property
		/// </summary>
		[global::Android.Runtime.Register ("DO_NOT_ASK_UNTIL")]
		public const string DoNotAskUntil = "doNotAskUntil";

		/// <summary>
		///  Preference key for the "do not participate button" text
		/// </summary>
		[global::Android.Runtime.Register ("DO_NOT_PARTICIPATE_BUTTON_TEXT")]
		public const string DoNotParticipateButtonText = "doNotParticipateButtonText";

		/// <summary>
		///  Host
		/// </summary>
		[global::Android.Runtime.Register ("HOST")]
		public const string Host = "survey-app.example";

		/// <summary>
		///  Preference key for the invitation text
		/// </summary>
		[global::Android.Runtime.Register ("INVITATION_TEXT")]
		public const string InvitationText = "invitationText";

		/// <summary>
		///  Preference key for the invitation title
		/// </summary>
		[global::Android.Runtime.Register ("INVITATION_TITLE")]
		public const string InvitationTitle = "invitationTitle";

		/// <summary>
		///  Indicates whether the session is active or not
		/// </summary>
		[global::Android.Runtime.Register ("IS_ACTIVE")]
		public const string IsActive = "isActive";

		/// <summary>
		///  Indicates whether the client is blocked or not
		/// </summary>
		[global::Android.Runtime.Register ("IS_BLOCKED")]
		public const string IsBlocked = "is_blocked";

		/// <summary>
		///  Preference key for the library version
		/// </summary>
		[global::Android.Runtime.Register ("LIB_VERSION")]
		public const string LibVersion = "libraryVersion";

		/// <summary>
		///  Preference key for the logo url
		/// </summary>
		[global::Android.Runtime.Register ("LOGO_URL")]
		public const string LogoUrl = "logoUrl";

		/// <summary>
		///  Preference key for measure configuration type
		/// </summary>
		[global::Android.Runtime.Register ("MEASURE_TYPE")]
		public const string MeasureType = "measureEventType";

		/// <summary>
		///  Opt out key for the blocking property
		/// </summary>
		[global::Android.Runtime.Register ("OPT_OUT_BLOCKING_TIME")]
		public const string OptOutBlockingTime = "optOutBlockingTime";

		/// <summary>
		///  Preference key for the optOutButtonText
		/// </summary>
		[global::Android.Runtime.Register ("OPT_OUT_BUTTON_TEXT")]
		public const string OptOutButtonText = "optOutButtonText";

		/// <summary>
		///  Preference key boolean value for participant property (see remote)
		/// </summary>
		[global::Android.Runtime.Register ("PARTICIPANT")]
		public const string Participant = "participant";

		/// <summary>
		///  Preference key for the participant's unique identifier
		/// </summary>
		[global::Android.Runtime.Register ("PARTICIPANT_IDENTIFIER")]
		public const string ParticipantIdentifier = "participantIdentifier";

		/// <summary>
		///  Preference key for the "participate button" text
		/// </summary>
		[global::Android.Runtime.Register ("PARTICIPATE_BUTTON_TEXT")]
		public const string ParticipateButtonText = "participateButtonText";

		/// <summary>
		///  HTTP protocol
		/// </summary>
		[global::Android.Runtime.Register ("PROTOCOL")]
		public const string Protocol = "https";

		/// <summary>
		///  Preference key for the sample configuration
		/// </summary>
		[global::Android.Runtime.Register ("SAMPLE_CONFIGURATION")]
		public const string SampleConfiguration = "sampleConfiguration";

		/// <summary>
		///  Preference key for the sample identifier
		/// </summary>
		[global::Android.Runtime.Register ("SAMPLE_IDENTIFIER")]
		public const string SampleIdentifier = "sampleIdentifier";

		/// <summary>
		///  IRL preference key name
		/// </summary>
		[global::Android.Runtime.Register ("SESSION_PREFERENCE")]
		public const string SessionPreference = "TALMENEX_DATA";

		/// <summary>
		///  Preference key for the survey invitation id
		/// </summary>
		[global::Android.Runtime.Register ("SURVEY_INVITATION_ID")]
		public const string SurveyInvitationId = "surveyInvitationId";

		/// <summary>
		///  Preference key for the survey link
		/// </summary>
		[global::Android.Runtime.Register ("SURVEY_URL")]
		public const string SurveyUrl = "surveyURL";

		/// <summary>
		///  Preference key for tester property (see remote)
		/// </summary>
		[global::Android.Runtime.Register ("TESTER")]
		public const string Tester = "tester";

		/// <summary>
		///  Preference key for the tester session property
		/// </summary>
		[global::Android.Runtime.Register ("TESTER_UNTIL")]
		public const string TesterUntil = "testerUntil";

		/// <summary>
		///  Version number of the software which is used in clients beacon
		/// </summary>
		[global::Android.Runtime.Register ("VERSION_NUMBER")]
		public const string VersionNumber = "1.3.2";

		/// <summary>
		///  Version string of the software which is used in clients beacon and SessionInfo
		/// </summary>
		[global::Android.Runtime.Register ("VERSION_NUMBER_STRING")]
		public const string VersionNumberString = "Android_1.3.2";
	}
}
