/*
 * Exposes a sealed Java settings object to managed code as read-only properties, along with two
 * static factories and an indented text form. Instances come only from From, which takes a string
 * or a JSONObject and returns the Java result as a managed peer, or from wrapping an existing
 * handle. Each getter looks up its Java method ID once, stores it in a static field, and then
 * calls the method on the wrapped object, so every read goes to Java rather than to a managed
 * copy. The Key constants mirror Java string constants, and the nested exception type can be
 * created from managed code.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Com.Torvarel.Internal.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']"
	[global::Android.Runtime.Register ("com/torvarel/internal/data/PublishSettings", DoNotGenerateAcw=true)]
	public sealed class PublishSettings : global::Java.Lang.Object {
		/// <summary>
		/// Hides the inherited field of the same name; it holds this class's handle once class_ref
		/// has found it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass fill it on the first read and return the
		/// stored handle on later reads, so the class is looked up by name only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/internal/data/PublishSettings", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PublishSettings); }
		}

		/// <summary>
		/// Only wraps an existing Java object: the handle and its ownership pass to the base, and
		/// no Java instance is created here.
		/// </summary>
		internal PublishSettings (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method IDs are static here, unlike in the invokers, because the class is sealed and
		/// class_ref always names the same Java class, so one ID serves every instance.
		/// </summary>
		static IntPtr id_getDispatchExpiration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getDispatchExpiration' and count(parameter)=0]"
		public float DispatchExpiration {
			[Register ("getDispatchExpiration", "()F", "GetGetDispatchExpirationHandler")]
			get {
				// The first read looks up getDispatchExpiration with signature ()F, which returns
				// a float; every later read reuses that ID.
				if (id_getDispatchExpiration == IntPtr.Zero)
					id_getDispatchExpiration = JNIEnv.GetMethodID (class_ref, "getDispatchExpiration", "()F");
				return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getDispatchExpiration);
			}
		}

		static IntPtr id_getEventBatchSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getEventBatchSize' and count(parameter)=0]"
		public int EventBatchSize {
			[Register ("getEventBatchSize", "()I", "GetGetEventBatchSizeHandler")]
			get {
				if (id_getEventBatchSize == IntPtr.Zero)
					id_getEventBatchSize = JNIEnv.GetMethodID (class_ref, "getEventBatchSize", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getEventBatchSize);
			}
		}

		static IntPtr id_isBatterySaver;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='isBatterySaver' and count(parameter)=0]"
		public bool IsBatterySaver {
			[Register ("isBatterySaver", "()Z", "GetIsBatterySaverHandler")]
			get {
				// ()Z is a Java boolean, which CallBooleanMethod returns as a C# bool; the boolean
				// getters that follow differ only in the method name.
				if (id_isBatterySaver == IntPtr.Zero)
					id_isBatterySaver = JNIEnv.GetMethodID (class_ref, "isBatterySaver", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isBatterySaver);
			}
		}

		static IntPtr id_isCollectEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='isCollectEnabled' and count(parameter)=0]"
		public bool IsCollectEnabled {
			[Register ("isCollectEnabled", "()Z", "GetIsCollectEnabledHandler")]
			get {
				if (id_isCollectEnabled == IntPtr.Zero)
					id_isCollectEnabled = JNIEnv.GetMethodID (class_ref, "isCollectEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCollectEnabled);
			}
		}

		static IntPtr id_isS2SLegacyEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='isS2SLegacyEnabled' and count(parameter)=0]"
		public bool IsS2SLegacyEnabled {
			[Register ("isS2SLegacyEnabled", "()Z", "GetIsS2SLegacyEnabledHandler")]
			get {
				if (id_isS2SLegacyEnabled == IntPtr.Zero)
					id_isS2SLegacyEnabled = JNIEnv.GetMethodID (class_ref, "isS2SLegacyEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isS2SLegacyEnabled);
			}
		}

		static IntPtr id_isTagManagementEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='isTagManagementEnabled' and count(parameter)=0]"
		public bool IsTagManagementEnabled {
			[Register ("isTagManagementEnabled", "()Z", "GetIsTagManagementEnabledHandler")]
			get {
				if (id_isTagManagementEnabled == IntPtr.Zero)
					id_isTagManagementEnabled = JNIEnv.GetMethodID (class_ref, "isTagManagementEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isTagManagementEnabled);
			}
		}

		static IntPtr id_isWifiOnlySending;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='isWifiOnlySending' and count(parameter)=0]"
		public bool IsWifiOnlySending {
			[Register ("isWifiOnlySending", "()Z", "GetIsWifiOnlySendingHandler")]
			get {
				if (id_isWifiOnlySending == IntPtr.Zero)
					id_isWifiOnlySending = JNIEnv.GetMethodID (class_ref, "isWifiOnlySending", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isWifiOnlySending);
			}
		}

		static IntPtr id_getMinutesBetweenRefresh;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getMinutesBetweenRefresh' and count(parameter)=0]"
		public float MinutesBetweenRefresh {
			[Register ("getMinutesBetweenRefresh", "()F", "GetGetMinutesBetweenRefreshHandler")]
			get {
				// Read fresh from Java on every access, like every getter here; nothing is cached
				// except the method ID.
				if (id_getMinutesBetweenRefresh == IntPtr.Zero)
					id_getMinutesBetweenRefresh = JNIEnv.GetMethodID (class_ref, "getMinutesBetweenRefresh", "()F");
				return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getMinutesBetweenRefresh);
			}
		}

		static IntPtr id_getOfflineDispatchLimit;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getOfflineDispatchLimit' and count(parameter)=0]"
		public int OfflineDispatchLimit {
			[Register ("getOfflineDispatchLimit", "()I", "GetGetOfflineDispatchLimitHandler")]
			get {
				if (id_getOfflineDispatchLimit == IntPtr.Zero)
					id_getOfflineDispatchLimit = JNIEnv.GetMethodID (class_ref, "getOfflineDispatchLimit", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getOfflineDispatchLimit);
			}
		}

		static IntPtr id_getOverrideLog;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getOverrideLog' and count(parameter)=0]"
		public string OverrideLog {
			[Register ("getOverrideLog", "()Ljava/lang/String;", "GetGetOverrideLogHandler")]
			get {
				// The Java String comes back as a local reference; GetString with TransferLocalRef
				// converts it and takes over that reference.
				if (id_getOverrideLog == IntPtr.Zero)
					id_getOverrideLog = JNIEnv.GetMethodID (class_ref, "getOverrideLog", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getOverrideLog), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSource;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='getSource' and count(parameter)=0]"
		public string Source {
			[Register ("getSource", "()Ljava/lang/String;", "GetGetSourceHandler")]
			get {
				// Uses the same conversion as OverrideLog, applied to getSource.
				if (id_getSource == IntPtr.Zero)
					id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSource), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_from_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("from", "(Ljava/lang/String;)Lcom/torvarel/internal/data/PublishSettings;", "")]
		public static unsafe global::Com.Torvarel.Internal.Data.PublishSettings From (string source)
		{
			// Because this is a static method, the ID comes from GetStaticMethodID and the call
			// goes to the class, not an instance. This overload keeps its own ID because its JNI
			// signature differs from the JSONObject overload.
			if (id_from_Ljava_lang_String_ == IntPtr.Zero)
				id_from_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "from", "(Ljava/lang/String;)Lcom/torvarel/internal/data/PublishSettings;");
			// Copies the managed string into a new Java string, a local reference that this method
			// owns and must free.
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// managed PublishSettings takes over the reference.
				global::Com.Torvarel.Internal.Data.PublishSettings __ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.PublishSettings> (JNIEnv.CallStaticObjectMethod  (PublishSettings.class_ref, id_from_Ljava_lang_String_, new JValue (native_source)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether or not the Java call throws, so the temporary string reference
				// never outlives this call.
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		static IntPtr id_from_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='from' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("from", "(Lorg/json/JSONObject;)Lcom/torvarel/internal/data/PublishSettings;", "")]
		public static unsafe global::Com.Torvarel.Internal.Data.PublishSettings From (global::Org.Json.JSONObject source)
		{
			if (id_from_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_from_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "from", "(Lorg/json/JSONObject;)Lcom/torvarel/internal/data/PublishSettings;");
			// The JSONObject is passed by its existing handle, which this method does not own, so
			// unlike the string overload there is no local reference to delete.
			global::Com.Torvarel.Internal.Data.PublishSettings __ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.PublishSettings> (JNIEnv.CallStaticObjectMethod  (PublishSettings.class_ref, id_from_Lorg_json_JSONObject_, new JValue (source)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_toString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string ToString (string indentation)
		{
			// This is an overload, not an override of object.ToString(); it calls the Java
			// toString(String) method, which takes an indentation argument.
			if (id_toString_Ljava_lang_String_ == IntPtr.Zero)
				id_toString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/String;)Ljava/lang/String;");
			// Follows the same pattern as From(string): the indentation copy is freed in finally,
			// and the result string is converted with its local reference transferred.
			IntPtr native_indentation = JNIEnv.NewString (indentation);
			try {
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString_Ljava_lang_String_, new JValue (native_indentation)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_indentation);
			}
		}

		/// <summary>
		/// Each constant is a C# const, so its value is compiled into every assembly that reads it;
		/// changing a value here has no effect on such an assembly until that assembly is rebuilt.
		/// </summary>
		[Register ("KEY_BATTERY_SAVER")]
		public const string KeyBatterySaver = "battery_saver";

		[Register ("KEY_COLLECT_ENABLED")]
		public const string KeyCollectEnabled = "enable_collect";

		[Register ("KEY_DISPATCH_EXPIRATION")]
		public const string KeyDispatchExpiration = "dispatch_expiration";

		[Register ("KEY_EVENT_BATCH_SIZE")]
		public const string KeyEventBatchSize = "event_batch_size";

		[Register ("KEY_MINUTES_BETWEEN_REFRESH")]
		public const string KeyMinutesBetweenRefresh = "minutes_between_refresh";

		[Register ("KEY_OFFLINE_DISPATCH_LIMIT")]
		public const string KeyOfflineDispatchLimit = "offline_dispatch_limit";

		[Register ("KEY_OVERRIDE_LOG")]
		public const string KeyOverrideLog = "override_log";

		[Register ("KEY_S2S_LEGACY_ENABLED")]
		public const string KeyS2sLegacyEnabled = "enable_s2s_legacy";

		[Register ("KEY_TAG_MANAGEMENT_ENABLED")]
		public const string KeyTagManagementEnabled = "enable_tag_management";

		[Register ("KEY_WIFI_ONLY_SENDING")]
		public const string KeyWifiOnlySending = "wifi_only_sending";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings.DisabledLibraryException']"
		[global::Android.Runtime.Register ("com/torvarel/internal/data/PublishSettings$DisabledLibraryException", DoNotGenerateAcw=true)]
		public class DisabledLibraryException : global::Java.Lang.Exception {
			/// <summary>
			/// Constructor ID for the ()V constructor, looked up only when this exact class is
			/// created from managed code.
			/// </summary>
			static IntPtr id_ctor;
			/// <summary>
			/// Hides the inherited members of the same names, so the nested exception keeps its own
			/// cached class handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/torvarel/internal/data/PublishSettings$DisabledLibraryException", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Torvarel.Internal.Data.PublishSettings.DisabledLibraryException); }
			}

			/// <summary>
			/// Wraps an existing Java exception handle without creating a new Java object.
			/// </summary>
			protected DisabledLibraryException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvarel.internal.data']/class[@name='PublishSettings.DisabledLibraryException']/constructor[@name='PublishSettings.DisabledLibraryException' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DisabledLibraryException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, a Java instance is already bound to this peer, and
				// creating another would duplicate it.
				if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
					return;

				// For a managed subclass, the instance is created from that subclass's type with a
				// ()V constructor, so the Java object matches the subclass rather than this class.
				if (((object) this).GetType () != typeof (DisabledLibraryException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Throwable) this).Handle, "()V");
					return;
				}

				// For this exact type, the constructor ID is cached on first use.
				// StartCreateInstance then allocates the object, SetHandle binds it to this peer,
				// and FinishCreateInstance runs the constructor, so the peer is bound before
				// construction finishes.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Throwable) this).Handle, class_ref, id_ctor);
			}

		}
	}
}
