/*
 * Lets C# code drive a Java library object through JNI. Static methods create, look up and destroy
 * Torvarel instances by a string key, and instance methods pass tracking calls, trace joins and
 * remote-command registration to the Java object behind Handle. The nested Config wraps the
 * settings object that CreateInstance takes together with a key: Config.Create builds one from an
 * Application plus account, profile and environment names, and its setters return a Config so
 * calls can be chained. Every member resolves a JNI method or field ID the first time it runs and
 * keeps it in a static field, turns C# strings and dictionaries into local Java references, makes
 * the call, and deletes the references it created in a finally block. Java can also call Config's
 * setters back into managed code through registered callbacks, and ConfigInvoker is a concrete
 * subclass whose ThresholdType equals its own type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Torvarel.Internal.Tagbridge;
using Java.Lang;
using Java.Util;

namespace Com.Torvarel.Library
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']"
	[global::Android.Runtime.Register("com/torvarel/library/Torvarel", DoNotGenerateAcw=true)]
	public sealed class Torvarel : global::Java.Lang.Object
	{
		/// <summary>
		/// Wrapper over the Java Torvarel object. The class is sealed and its constructor is
		/// internal. Instances come only from the runtime wrapping a Java object, for example
		/// through CreateInstance or GetInstance. Since no managed subclass can exist, every method
		/// makes a plain virtual JNI call with no exact-type test.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class com/torvarel/library/Torvarel. Passing java_class_handle by ref
		/// lets FindClass store the handle on first use and return it on later calls. Every
		/// instance method ID here is resolved against this handle, and the static methods also use
		/// it as the target of their CallStatic calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/torvarel/library/Torvarel", ref java_class_handle);
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base at the Torvarel Java class. No shown code in this class
		/// reads it. Config reads its own ThresholdClass when it has to make a nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass. Because the class is sealed, GetType() on any instance equals
		/// this value, so the exact-type branch that Config's setters need would always pick the
		/// virtual path here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Torvarel); }
		}

		/// <summary>
		/// transfer tells the base class whether the new wrapper takes over javaReference (for
		/// example TransferLocalRef, after which the caller must not use or delete it) or leaves it
		/// with the caller (DoNotTransfer).
		/// </summary>
		internal Torvarel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID, where IntPtr.Zero means not looked up yet. A method ID stays valid
		/// while its class is loaded, so one lookup serves every instance and every later read.
		/// </summary>
		static IntPtr id_getAccountName;
		/// <summary>
		/// Read-only and not cached on the C# side. Each read makes a fresh JNI call to
		/// getAccountName, so two reads can differ if the Java object changes in between.
		/// </summary>
		public string AccountName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getAccountName' and count(parameter)=0]"
			[Register ("getAccountName", "()Ljava/lang/String;", "GetGetAccountNameHandler")]
			get {
				// Lazy lookup guarded by the zero check. The descriptor ()Ljava/lang/String; means
				// no parameters and a java.lang.String result, and it must match the Java method
				// exactly or GetMethodID fails.
				if (id_getAccountName == IntPtr.Zero)
					id_getAccountName = JNIEnv.GetMethodID (class_ref, "getAccountName", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string. With
				// TransferLocalRef, GetString reads the characters and releases that reference, so
				// repeated reads don't pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccountName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDataSources;
		public global::Com.Torvarel.Library.DataSources DataSources {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getDataSources' and count(parameter)=0]"
			[Register ("getDataSources", "()Lcom/torvarel/library/DataSources;", "GetGetDataSourcesHandler")]
			get {
				// Same lazy lookup as above. The descriptor's return type,
				// Lcom/torvarel/library/DataSources;, must name the Java class exactly, with
				// slashes in place of dots.
				if (id_getDataSources == IntPtr.Zero)
					id_getDataSources = JNIEnv.GetMethodID (class_ref, "getDataSources", "()Lcom/torvarel/library/DataSources;");
				// GetObject wraps the returned reference in a DataSources instance and takes
				// ownership of the local reference through TransferLocalRef, so this getter keeps
				// nothing that needs freeing.
				return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.DataSources> (JNIEnv.CallObjectMethod  (Handle, id_getDataSources), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDatasourceId;
		/// <summary>
		/// Reads getDatasourceId on each access, the same way AccountName works. Config has a
		/// property with the same name that reads the settings object instead of this instance.
		/// </summary>
		public string DatasourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getDatasourceId' and count(parameter)=0]"
			[Register ("getDatasourceId", "()Ljava/lang/String;", "GetGetDatasourceIdHandler")]
			get {
				// Uses its own ID field. Every getter needs its own field because an ID identifies
				// exactly one name-and-descriptor pair.
				if (id_getDatasourceId == IntPtr.Zero)
					id_getDatasourceId = JNIEnv.GetMethodID (class_ref, "getDatasourceId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDatasourceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getEnvironmentName;
		/// <summary>
		/// Reads getEnvironmentName with no C# cache, so the Java side alone decides the value.
		/// </summary>
		public string EnvironmentName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getEnvironmentName' and count(parameter)=0]"
			[Register ("getEnvironmentName", "()Ljava/lang/String;", "GetGetEnvironmentNameHandler")]
			get {
				// Zero check and lookup run only on the first read; later reads go straight to the
				// call below.
				if (id_getEnvironmentName == IntPtr.Zero)
					id_getEnvironmentName = JNIEnv.GetMethodID (class_ref, "getEnvironmentName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEnvironmentName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getProfileName;
		/// <summary>
		/// Reads getProfileName through the same string pattern: call, get a local reference, let
		/// GetString convert and free it.
		/// </summary>
		public string ProfileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getProfileName' and count(parameter)=0]"
			[Register ("getProfileName", "()Ljava/lang/String;", "GetGetProfileNameHandler")]
			get {
				if (id_getProfileName == IntPtr.Zero)
					id_getProfileName = JNIEnv.GetMethodID (class_ref, "getProfileName", "()Ljava/lang/String;");
				// If the Java getter throws, the exception surfaces from this call and GetString
				// is never reached.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProfileName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field name keeps the Java parameter type so that overloads of one Java method would
		/// get separate cached IDs.
		/// </summary>
		static IntPtr id_addRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='addRemoteCommand' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.tagbridge.RemoteCommand']]"
		[Register ("addRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V", "")]
		public unsafe void AddRemoteCommand (global::Com.Torvarel.Internal.Tagbridge.RemoteCommand remoteCommand)
		{
			// The descriptor (Lcom/torvarel/internal/tagbridge/RemoteCommand;)V takes one
			// RemoteCommand and returns void; the V is why CallVoidMethod is used below.
			if (id_addRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_ == IntPtr.Zero)
				id_addRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_ = JNIEnv.GetMethodID (class_ref, "addRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V");
			// stackalloc puts the one-slot argument array on this method's stack. It stays valid
			// for the synchronous call below and goes away on return. It is why the method is
			// marked unsafe.
			JValue* __args = stackalloc JValue [1];
			// The RemoteCommand wrapper goes straight into the JValue. Unlike a string argument,
			// nothing is created with NewString, so this method has no try/finally cleanup.
			__args [0] = new JValue (remoteCommand);
			// Handle is this wrapper's Java reference. The method returns nothing, so the only
			// outcome the caller can see is whether the call throws.
			JNIEnv.CallVoidMethod  (Handle, id_addRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_, __args);
		}

		/// <summary>
		/// Cached static method ID for createInstance. It is looked up with GetStaticMethodID
		/// because the Java method belongs to the class, not to an instance.
		/// </summary>
		static IntPtr id_createInstance_Ljava_lang_String_Lcom_torvarel_library_Torvarel_Config_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='createInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvarel.library.Torvarel.Config']]"
		[Register ("createInstance", "(Ljava/lang/String;Lcom/torvarel/library/Torvarel$Config;)Lcom/torvarel/library/Torvarel;", "")]
		public static unsafe global::Com.Torvarel.Library.Torvarel CreateInstance (string key, global::Com.Torvarel.Library.Torvarel.Config config)
		{
			// The descriptor names the nested type as Torvarel$Config, the JVM binary name. With a
			// dot the lookup would not match.
			if (id_createInstance_Ljava_lang_String_Lcom_torvarel_library_Torvarel_Config_ == IntPtr.Zero)
				id_createInstance_Ljava_lang_String_Lcom_torvarel_library_Torvarel_Config_ = JNIEnv.GetStaticMethodID (class_ref, "createInstance", "(Ljava/lang/String;Lcom/torvarel/library/Torvarel$Config;)Lcom/torvarel/library/Torvarel;");
			// The key becomes a new local Java string before the try block, so the finally block
			// always has a reference to delete, whether the call returns or throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// Two slots, in descriptor order: index 0 holds the String key and index 1 holds
				// the Config.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				// The config wrapper is passed as an object reference directly. Only the key
				// needed a reference created and later freed.
				__args [1] = new JValue (config);
				// CallStaticObjectMethod targets class_ref and no instance. The returned Torvarel
				// reference is handed to the new wrapper with TransferLocalRef, while native_key
				// stays owned here.
				global::Com.Torvarel.Library.Torvarel __ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createInstance_Ljava_lang_String_Lcom_torvarel_library_Torvarel_Config_, __args), JniHandleOwnership.TransferLocalRef);
				// Returning from inside try is fine: __ret is computed first, then finally deletes
				// the key reference before the caller gets the result.
				return __ret;
			} finally {
				// Frees the local string. Without this, every call would leave one local reference
				// behind until the surrounding native frame ends.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached static ID for destroyInstance, resolved against the same Torvarel class handle as
		/// createInstance and getInstance.
		/// </summary>
		static IntPtr id_destroyInstance_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='destroyInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("destroyInstance", "(Ljava/lang/String;)V", "")]
		public static unsafe void DestroyInstance (string key)
		{
			// (Ljava/lang/String;)V: one string argument, void result, so CallStaticVoidMethod
			// below.
			if (id_destroyInstance_Ljava_lang_String_ == IntPtr.Zero)
				id_destroyInstance_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "destroyInstance", "(Ljava/lang/String;)V");
			// As in CreateInstance, the key is converted before try so that it is released on
			// every path.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				// Static void call. Which instance is destroyed is up to the Java side, based on
				// the key string alone.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_destroyInstance_Ljava_lang_String_, __args);
			} finally {
				// Frees the key string even when destroyInstance throws.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached static ID for getInstance, which takes the same kind of key string as
		/// createInstance and destroyInstance.
		/// </summary>
		static IntPtr id_getInstance_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getInstance", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel;", "")]
		public static unsafe global::Com.Torvarel.Library.Torvarel GetInstance (string key)
		{
			// The return type in the descriptor is Lcom/torvarel/library/Torvarel;, which is why
			// the result is wrapped as Torvarel below.
			if (id_getInstance_Ljava_lang_String_ == IntPtr.Zero)
				id_getInstance_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel;");
			// One local string for the key, owned by this method until finally.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				// The returned instance reference goes to GetObject with TransferLocalRef, so the
				// wrapper owns it. The key reference does not move and is freed below.
				global::Com.Torvarel.Library.Torvarel __ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes only the key. The returned reference already belongs to the wrapper, and
				// deleting it here would break __ret.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Cached instance method ID for joinTrace. Unlike the static lookups, this one is used
		/// with Handle.
		/// </summary>
		static IntPtr id_joinTrace_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='joinTrace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("joinTrace", "(Ljava/lang/String;)V", "")]
		public unsafe void JoinTrace (string traceId)
		{
			// GetMethodID, not GetStaticMethodID, because joinTrace is called on this object.
			if (id_joinTrace_Ljava_lang_String_ == IntPtr.Zero)
				id_joinTrace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "joinTrace", "(Ljava/lang/String;)V");
			// traceId becomes a local Java string that lives until the finally block.
			IntPtr native_traceId = JNIEnv.NewString (traceId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_traceId);
				// Void instance call on Handle with the one string argument.
				JNIEnv.CallVoidMethod  (Handle, id_joinTrace_Ljava_lang_String_, __args);
			} finally {
				// Frees the trace string whether joinTrace returns or throws.
				JNIEnv.DeleteLocalRef (native_traceId);
			}
		}

		/// <summary>
		/// Cached ID for leaveTrace, which takes no arguments.
		/// </summary>
		static IntPtr id_leaveTrace;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='leaveTrace' and count(parameter)=0]"
		[Register ("leaveTrace", "()V", "")]
		public void LeaveTrace ()
		{
			// ()V: no parameters and no result. This method has no argument array and so needs no
			// unsafe block.
			if (id_leaveTrace == IntPtr.Zero)
				id_leaveTrace = JNIEnv.GetMethodID (class_ref, "leaveTrace", "()V");
			// This overload of CallVoidMethod takes no argument array. The method allocates no
			// references and has nothing to clean up.
			JNIEnv.CallVoidMethod  (Handle, id_leaveTrace);
		}

		/// <summary>
		/// Cached ID for removeRemoteCommand. It has the same descriptor as addRemoteCommand but a
		/// separate field, because the method name is part of the lookup.
		/// </summary>
		static IntPtr id_removeRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='removeRemoteCommand' and count(parameter)=1 and parameter[1][@type='com.torvarel.internal.tagbridge.RemoteCommand']]"
		[Register ("removeRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V", "")]
		public unsafe void RemoveRemoteCommand (global::Com.Torvarel.Internal.Tagbridge.RemoteCommand remoteCommand)
		{
			// Resolved against Torvarel's class handle with the RemoteCommand descriptor.
			if (id_removeRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_ == IntPtr.Zero)
				id_removeRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_ = JNIEnv.GetMethodID (class_ref, "removeRemoteCommand", "(Lcom/torvarel/internal/tagbridge/RemoteCommand;)V");
			// One stack slot, as in AddRemoteCommand.
			JValue* __args = stackalloc JValue [1];
			// The wrapper is passed directly, so there is no local reference to delete afterwards.
			__args [0] = new JValue (remoteCommand);
			// Void call. Matching this command to one added earlier is left to the Java method.
			JNIEnv.CallVoidMethod  (Handle, id_removeRemoteCommand_Lcom_torvarel_internal_tagbridge_RemoteCommand_, __args);
		}

		/// <summary>
		/// Cached ID for track, whose single parameter is a java.util.Map.
		/// </summary>
		static IntPtr id_track_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='track' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("track", "(Ljava/util/Map;)V", "")]
		public unsafe void Track (global::System.Collections.Generic.IDictionary<string, object> data)
		{
			// (Ljava/util/Map;)V: one Map argument, void result.
			if (id_track_Ljava_util_Map_ == IntPtr.Zero)
				id_track_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "track", "(Ljava/util/Map;)V");
			// JavaDictionary.ToLocalJniHandle turns the IDictionary<string, object> into a local
			// reference to a java.util.Map, which the Java method receives in place of the C#
			// dictionary.
			IntPtr native_data = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (data);
			try {
				JValue* __args = stackalloc JValue [1];
				// The map reference fills the only slot. Argument order must follow the
				// descriptor.
				__args [0] = new JValue (native_data);
				JNIEnv.CallVoidMethod  (Handle, id_track_Ljava_util_Map_, __args);
			} finally {
				// Deletes the map reference created above. The C# dictionary passed in is left
				// alone.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Cached ID for trackEvent, which takes a String and then a Map.
		/// </summary>
		static IntPtr id_trackEvent_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='trackEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("trackEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void TrackEvent (string eventTitle, global::System.Collections.Generic.IDictionary<string, object> data)
		{
			// The descriptor order (String, Map) sets the slot order used below.
			if (id_trackEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_trackEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "trackEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			// Both conversions happen before try. The finally block then deletes both references
			// after the call.
			IntPtr native_eventTitle = JNIEnv.NewString (eventTitle);
			IntPtr native_data = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (data);
			try {
				// Two slots: index 0 is eventTitle, index 1 is the map.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_eventTitle);
				__args [1] = new JValue (native_data);
				// Void instance call. Any Java exception still runs the finally block below.
				JNIEnv.CallVoidMethod  (Handle, id_trackEvent_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				// Frees the title string and then the map. Each reference created above is deleted
				// once.
				JNIEnv.DeleteLocalRef (native_eventTitle);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Cached ID for trackEventType, which takes two Strings and then a Map.
		/// </summary>
		static IntPtr id_trackEventType_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='trackEventType' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
		[Register ("trackEventType", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void TrackEventType (string eventType, string eventTitle, global::System.Collections.Generic.IDictionary<string, object> data)
		{
			// Descriptor (String, String, Map)V. Swapping the order here or in the slots below
			// would send the type and title to the wrong parameters.
			if (id_trackEventType_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_trackEventType_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "trackEventType", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			// Three local references are made in parameter order: type, title, map.
			IntPtr native_eventType = JNIEnv.NewString (eventType);
			IntPtr native_eventTitle = JNIEnv.NewString (eventTitle);
			IntPtr native_data = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (data);
			try {
				// For example, TrackEventType("click", "Buy", d) puts "click" in slot 0, "Buy" in
				// slot 1 and the map made from d in slot 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_eventType);
				__args [1] = new JValue (native_eventTitle);
				__args [2] = new JValue (native_data);
				// Void call on Handle with all three arguments.
				JNIEnv.CallVoidMethod  (Handle, id_trackEventType_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				// Deletes all three references created above, each exactly once.
				JNIEnv.DeleteLocalRef (native_eventType);
				JNIEnv.DeleteLocalRef (native_eventTitle);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Cached ID for trackView, which takes a String and then a Map.
		/// </summary>
		static IntPtr id_trackView_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel']/method[@name='trackView' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("trackView", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void TrackView (string screenTitle, global::System.Collections.Generic.IDictionary<string, object> data)
		{
			// Same shape as trackEvent, with the first string naming a screen.
			if (id_trackView_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_trackView_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "trackView", "(Ljava/lang/String;Ljava/util/Map;)V");
			// screenTitle is converted first and data second. Both are freed in finally.
			IntPtr native_screenTitle = JNIEnv.NewString (screenTitle);
			IntPtr native_data = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (data);
			try {
				JValue* __args = stackalloc JValue [2];
				// Slot 0 is the screen title and slot 1 is the map, matching
				// (Ljava/lang/String;Ljava/util/Map;)V.
				__args [0] = new JValue (native_screenTitle);
				__args [1] = new JValue (native_data);
				// Void instance call. The caller gets nothing back.
				JNIEnv.CallVoidMethod  (Handle, id_trackView_Ljava_lang_String_Ljava_util_Map_, __args);
			} finally {
				// Frees both local references made for this call.
				JNIEnv.DeleteLocalRef (native_screenTitle);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']"
		[global::Android.Runtime.Register ("com/torvarel/library/Torvarel$Config", DoNotGenerateAcw=true)]
		public abstract class Config : global::Java.Lang.Object
		{
			/// <summary>
			/// Settings for one Torvarel instance. You get one from Create and adjust it with the
			/// chained setters, each of which returns a Config. Inside this class, class_ref means
			/// Config's own handle, which hides the outer Torvarel one of the same name. Only the
			/// field and method IDs are cached, never the values.
			/// </summary>
			static IntPtr DEFAULT_DATASOURCE_ID_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/field[@name='DEFAULT_DATASOURCE_ID']"
			[Register ("DEFAULT_DATASOURCE_ID")]
			protected static string DefaultDatasourceId {
				// Static field read with no instance involved. The value is fetched from Java on
				// every access and not stored.
				get {
					// Field IDs come from GetStaticFieldID with a type descriptor, here
					// Ljava/lang/String;, which must match the field's declared type.
					if (DEFAULT_DATASOURCE_ID_jfieldId == IntPtr.Zero)
						DEFAULT_DATASOURCE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_DATASOURCE_ID", "Ljava/lang/String;");
					// GetStaticObjectField reads the field of the Config class and returns a local
					// reference to the string.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_DATASOURCE_ID_jfieldId);
					// TransferLocalRef lets GetString convert the string and release the local
					// reference.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr DEFAULT_FORCE_OVERRIDE_LOGLEVEL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/field[@name='DEFAULT_FORCE_OVERRIDE_LOGLEVEL']"
			[Register ("DEFAULT_FORCE_OVERRIDE_LOGLEVEL")]
			protected static string DefaultForceOverrideLoglevel {
				// Same static-field pattern, for DEFAULT_FORCE_OVERRIDE_LOGLEVEL. It is protected,
				// so only Config subclasses can read it.
				get {
					if (DEFAULT_FORCE_OVERRIDE_LOGLEVEL_jfieldId == IntPtr.Zero)
						DEFAULT_FORCE_OVERRIDE_LOGLEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_FORCE_OVERRIDE_LOGLEVEL", "Ljava/lang/String;");
					// Reads the current field value each time. If the Java static changed, the
					// next read shows the new value.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_FORCE_OVERRIDE_LOGLEVEL_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/field[@name='DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL']"
			[Register ("DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL")]
			protected static string DefaultOverrideCollectDispatchUrl {
				// Reads DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL from Java on every access, using the
				// cached field ID after the first.
				get {
					if (DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL_jfieldId == IntPtr.Zero)
						DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL", "Ljava/lang/String;");
					// Local reference to the string, converted and freed on the next line.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/field[@name='DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL']"
			[Register ("DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL")]
			protected static string DefaultOverridePublishSettingsUrl {
				// Reads DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL the same way. Only the ID is kept
				// between calls.
				get {
					if (DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL_jfieldId == IntPtr.Zero)
						DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL", "Ljava/lang/String;");
					// Static object read against Config's class handle.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/field[@name='DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL']"
			[Register ("DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL")]
			protected static string DefaultOverrideTagManagementUrl {
				// Reads DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL in the same way as the other string
				// defaults.
				get {
					if (DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL_jfieldId == IntPtr.Zero)
						DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL", "Ljava/lang/String;");
					// Returns a local reference that GetString frees through TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A C# const and not a JNI read. The value true is compiled into any code that uses
			/// it, so a different value in the Java field would not show up here.
			/// </summary>
			[Register ("DEFAULT_IS_COOKIE_MANAGER_ENABLED")]
			protected const bool DefaultIsCookieManagerEnabled = true;

			/// <summary>
			/// Also a compile-time true that code using it reads without any JNI call.
			/// </summary>
			[Register ("DEFAULT_IS_REMOTE_COMMAND_ENABLED")]
			protected const bool DefaultIsRemoteCommandEnabled = true;

			static IntPtr java_class_handle;
			/// <summary>
			/// This keeps its own cached handle for Torvarel$Config. Every lookup in Config resolves
			/// against it, so the IDs come from the nested Java class and not from Torvarel.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Torvarel$Config is the JVM name of the nested class. A dotted name would not
					// be found.
					return JNIEnv.FindClass ("com/torvarel/library/Torvarel$Config", ref java_class_handle);
				}
			}

			/// <summary>
			/// Config's own ThresholdClass. The setters below use it both as the class for the
			/// nonvirtual call and to look up the method ID for that call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The setters compare GetType() with this value. Config is abstract, so no object's
			/// runtime type is exactly Torvarel.Config, and only a subclass that overrides this
			/// property, such as ConfigInvoker, can pass the test.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Torvarel.Config); }
			}

			/// <summary>
			/// Protected: only subclasses build a Config, by wrapping an existing Java reference.
			/// Managed code gets new ones from Create.
			/// </summary>
			protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This static hides the outer Torvarel.id_getAccountName of the same name. The ID here
			/// is resolved against Config's class, so the two caches never mix.
			/// </summary>
			static IntPtr id_getAccountName;
			/// <summary>
			/// Reads the account name stored in the settings object, the one passed to Create.
			/// </summary>
			public string AccountName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getAccountName' and count(parameter)=0]"
				[Register ("getAccountName", "()Ljava/lang/String;", "GetGetAccountNameHandler")]
				get {
					if (id_getAccountName == IntPtr.Zero)
						id_getAccountName = JNIEnv.GetMethodID (class_ref, "getAccountName", "()Ljava/lang/String;");
					// String result converted by GetString, which releases the local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccountName), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getApplication;
			/// <summary>
			/// Returns the Application the settings object holds, wrapped by GetObject.
			/// </summary>
			public global::Android.App.Application Application {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getApplication' and count(parameter)=0]"
				[Register ("getApplication", "()Landroid/app/Application;", "GetGetApplicationHandler")]
				get {
					if (id_getApplication == IntPtr.Zero)
						id_getApplication = JNIEnv.GetMethodID (class_ref, "getApplication", "()Landroid/app/Application;");
					// GetObject takes ownership of the returned local reference through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Android.App.Application> (JNIEnv.CallObjectMethod  (Handle, id_getApplication), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getDatasourceId;
			/// <summary>
			/// Reads the settings object's data source id. SetDatasourceId below writes it.
			/// </summary>
			public string DatasourceId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getDatasourceId' and count(parameter)=0]"
				[Register ("getDatasourceId", "()Ljava/lang/String;", "GetGetDatasourceIdHandler")]
				get {
					if (id_getDatasourceId == IntPtr.Zero)
						id_getDatasourceId = JNIEnv.GetMethodID (class_ref, "getDatasourceId", "()Ljava/lang/String;");
					// Each read calls Java. Nothing is cached in C#.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDatasourceId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getDefaultTagManagementUrl;
			/// <summary>
			/// Reads getDefaultTagManagementUrl. This class has no setter for it.
			/// </summary>
			public string DefaultTagManagementUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getDefaultTagManagementUrl' and count(parameter)=0]"
				[Register ("getDefaultTagManagementUrl", "()Ljava/lang/String;", "GetGetDefaultTagManagementUrlHandler")]
				get {
					if (id_getDefaultTagManagementUrl == IntPtr.Zero)
						id_getDefaultTagManagementUrl = JNIEnv.GetMethodID (class_ref, "getDefaultTagManagementUrl", "()Ljava/lang/String;");
					// String conversion and release, as in the other getters.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultTagManagementUrl), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getDispatchValidators;
			/// <summary>
			/// Returns the Java list as IList&lt;DispatchValidator&gt;.
			/// </summary>
			public global::System.Collections.Generic.IList<global::Com.Torvarel.Library.DispatchValidator> DispatchValidators {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getDispatchValidators' and count(parameter)=0]"
				[Register ("getDispatchValidators", "()Ljava/util/List;", "GetGetDispatchValidatorsHandler")]
				get {
					if (id_getDispatchValidators == IntPtr.Zero)
						id_getDispatchValidators = JNIEnv.GetMethodID (class_ref, "getDispatchValidators", "()Ljava/util/List;");
					// JavaList.FromJniHandle wraps the returned java.util.List reference. With
					// TransferLocalRef the list wrapper takes ownership of it.
					return global::Android.Runtime.JavaList<global::Com.Torvarel.Library.DispatchValidator>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDispatchValidators), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getEnvironmentName;
			public string EnvironmentName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getEnvironmentName' and count(parameter)=0]"
				[Register ("getEnvironmentName", "()Ljava/lang/String;", "GetGetEnvironmentNameHandler")]
				get {
					if (id_getEnvironmentName == IntPtr.Zero)
						id_getEnvironmentName = JNIEnv.GetMethodID (class_ref, "getEnvironmentName", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEnvironmentName), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getEventListeners;
			/// <summary>
			/// The Java list comes back typed as IList&lt;Java.Util.IEventListener&gt;.
			/// </summary>
			public global::System.Collections.Generic.IList<global::Java.Util.IEventListener> EventListeners {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getEventListeners' and count(parameter)=0]"
				[Register ("getEventListeners", "()Ljava/util/List;", "GetGetEventListenersHandler")]
				get {
					if (id_getEventListeners == IntPtr.Zero)
						id_getEventListeners = JNIEnv.GetMethodID (class_ref, "getEventListeners", "()Ljava/util/List;");
					// Same list wrapping as DispatchValidators, with ownership passed to the
					// wrapper.
					return global::Android.Runtime.JavaList<global::Java.Util.IEventListener>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEventListeners), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getForceOverrideLogLevel;
			/// <summary>
			/// Reads the log-level override string that SetForceOverrideLogLevel writes.
			/// </summary>
			public string ForceOverrideLogLevel {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getForceOverrideLogLevel' and count(parameter)=0]"
				[Register ("getForceOverrideLogLevel", "()Ljava/lang/String;", "GetGetForceOverrideLogLevelHandler")]
				get {
					if (id_getForceOverrideLogLevel == IntPtr.Zero)
						id_getForceOverrideLogLevel = JNIEnv.GetMethodID (class_ref, "getForceOverrideLogLevel", "()Ljava/lang/String;");
					// Returns the current Java value on every read.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getForceOverrideLogLevel), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_isCookieManagerEnabled;
			/// <summary>
			/// ()Z means a Java boolean result, so CallBooleanMethod returns a C# bool directly and
			/// no reference needs freeing.
			/// </summary>
			public bool IsCookieManagerEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='isCookieManagerEnabled' and count(parameter)=0]"
				[Register ("isCookieManagerEnabled", "()Z", "GetIsCookieManagerEnabledHandler")]
				get {
					if (id_isCookieManagerEnabled == IntPtr.Zero)
						id_isCookieManagerEnabled = JNIEnv.GetMethodID (class_ref, "isCookieManagerEnabled", "()Z");
					// SetCookieManagerEnabled changes this value. This getter only reads it.
					return JNIEnv.CallBooleanMethod (Handle, id_isCookieManagerEnabled);
				}
			}

			static IntPtr id_isRemoteCommandEnabled;
			/// <summary>
			/// Boolean getter with the same shape as IsCookieManagerEnabled, paired with
			/// SetRemoteCommandEnabled.
			/// </summary>
			public bool IsRemoteCommandEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='isRemoteCommandEnabled' and count(parameter)=0]"
				[Register ("isRemoteCommandEnabled", "()Z", "GetIsRemoteCommandEnabledHandler")]
				get {
					if (id_isRemoteCommandEnabled == IntPtr.Zero)
						id_isRemoteCommandEnabled = JNIEnv.GetMethodID (class_ref, "isRemoteCommandEnabled", "()Z");
					// Returns the bool directly, with nothing to release.
					return JNIEnv.CallBooleanMethod (Handle, id_isRemoteCommandEnabled);
				}
			}

			static IntPtr id_getOverrideCollectDispatchUrl;
			/// <summary>
			/// Reads the collect-dispatch URL override that SetOverrideCollectDispatchUrl writes.
			/// </summary>
			public string OverrideCollectDispatchUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getOverrideCollectDispatchUrl' and count(parameter)=0]"
				[Register ("getOverrideCollectDispatchUrl", "()Ljava/lang/String;", "GetGetOverrideCollectDispatchUrlHandler")]
				get {
					if (id_getOverrideCollectDispatchUrl == IntPtr.Zero)
						id_getOverrideCollectDispatchUrl = JNIEnv.GetMethodID (class_ref, "getOverrideCollectDispatchUrl", "()Ljava/lang/String;");
					// String result converted and released.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOverrideCollectDispatchUrl), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getOverridePublishSettingsUrl;
			/// <summary>
			/// Reads the publish-settings URL override paired with SetOverridePublishSettingsUrl.
			/// </summary>
			public string OverridePublishSettingsUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getOverridePublishSettingsUrl' and count(parameter)=0]"
				[Register ("getOverridePublishSettingsUrl", "()Ljava/lang/String;", "GetGetOverridePublishSettingsUrlHandler")]
				get {
					if (id_getOverridePublishSettingsUrl == IntPtr.Zero)
						id_getOverridePublishSettingsUrl = JNIEnv.GetMethodID (class_ref, "getOverridePublishSettingsUrl", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOverridePublishSettingsUrl), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getOverrideS2SLegacyDispatchUrl;
			/// <summary>
			/// Reads the value written by SetOverrideS2SLegacyDispatchUrl.
			/// </summary>
			public string OverrideS2SLegacyDispatchUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getOverrideS2SLegacyDispatchUrl' and count(parameter)=0]"
				[Register ("getOverrideS2SLegacyDispatchUrl", "()Ljava/lang/String;", "GetGetOverrideS2SLegacyDispatchUrlHandler")]
				get {
					if (id_getOverrideS2SLegacyDispatchUrl == IntPtr.Zero)
						id_getOverrideS2SLegacyDispatchUrl = JNIEnv.GetMethodID (class_ref, "getOverrideS2SLegacyDispatchUrl", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOverrideS2SLegacyDispatchUrl), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getOverrideTagManagementUrl;
			/// <summary>
			/// Reads the value written by SetOverrideTagManagementUrl, apart from
			/// DefaultTagManagementUrl above.
			/// </summary>
			public string OverrideTagManagementUrl {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getOverrideTagManagementUrl' and count(parameter)=0]"
				[Register ("getOverrideTagManagementUrl", "()Ljava/lang/String;", "GetGetOverrideTagManagementUrlHandler")]
				get {
					if (id_getOverrideTagManagementUrl == IntPtr.Zero)
						id_getOverrideTagManagementUrl = JNIEnv.GetMethodID (class_ref, "getOverrideTagManagementUrl", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOverrideTagManagementUrl), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getProfileName;
			/// <summary>
			/// Reads the profile name given to Create.
			/// </summary>
			public string ProfileName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getProfileName' and count(parameter)=0]"
				[Register ("getProfileName", "()Ljava/lang/String;", "GetGetProfileNameHandler")]
				get {
					if (id_getProfileName == IntPtr.Zero)
						id_getProfileName = JNIEnv.GetMethodID (class_ref, "getProfileName", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProfileName), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getPublishSettings;
			/// <summary>
			/// Returns a PublishSettings object from another package, wrapped by GetObject.
			/// </summary>
			public global::Com.Torvarel.Internal.Data.PublishSettings PublishSettings {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getPublishSettings' and count(parameter)=0]"
				[Register ("getPublishSettings", "()Lcom/torvarel/internal/data/PublishSettings;", "GetGetPublishSettingsHandler")]
				get {
					if (id_getPublishSettings == IntPtr.Zero)
						id_getPublishSettings = JNIEnv.GetMethodID (class_ref, "getPublishSettings", "()Lcom/torvarel/internal/data/PublishSettings;");
					// Ownership of the returned reference passes to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Internal.Data.PublishSettings> (JNIEnv.CallObjectMethod  (Handle, id_getPublishSettings), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getTorvarelDir;
			/// <summary>
			/// Returns a java.io.File wrapper for getTorvarelDir.
			/// </summary>
			public global::Java.IO.File TorvarelDir {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='getTorvarelDir' and count(parameter)=0]"
				[Register ("getTorvarelDir", "()Ljava/io/File;", "GetGetTorvarelDirHandler")]
				get {
					if (id_getTorvarelDir == IntPtr.Zero)
						id_getTorvarelDir = JNIEnv.GetMethodID (class_ref, "getTorvarelDir", "()Ljava/io/File;");
					// The File comes back as a Java.IO.File wrapper that owns the local reference.
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_getTorvarelDir), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached static ID for Config.create. It is resolved against Config's class handle,
			/// not Torvarel's.
			/// </summary>
			static IntPtr id_create_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='create' and count(parameter)=4 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
			[Register ("create", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "")]
			public static unsafe global::Com.Torvarel.Library.Torvarel.Config Create (global::Android.App.Application application, string accountName, string profileName, string environmentName)
			{
				// The four-parameter descriptor is (Application, String, String, String) returning
				// Torvarel$Config.
				if (id_create_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_create_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				// Three strings become three local references before try, and all three are
				// deleted in finally.
				IntPtr native_accountName = JNIEnv.NewString (accountName);
				IntPtr native_profileName = JNIEnv.NewString (profileName);
				IntPtr native_environmentName = JNIEnv.NewString (environmentName);
				try {
					// Four slots: 0 application, 1 accountName, 2 profileName, 3 environmentName,
					// in descriptor order.
					JValue* __args = stackalloc JValue [4];
					// The Application wrapper goes in directly, so it is not among the references
					// freed below.
					__args [0] = new JValue (application);
					__args [1] = new JValue (native_accountName);
					__args [2] = new JValue (native_profileName);
					__args [3] = new JValue (native_environmentName);
					// Static call on the Config class. The new Config reference is wrapped with
					// TransferLocalRef, so the returned wrapper owns it.
					global::Com.Torvarel.Library.Torvarel.Config __ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes the three strings made above. The returned Config is not touched.
					JNIEnv.DeleteLocalRef (native_accountName);
					JNIEnv.DeleteLocalRef (native_profileName);
					JNIEnv.DeleteLocalRef (native_environmentName);
				}
			}

			/// <summary>
			/// Cached delegate for calls coming from Java. It is built once by the handler below
			/// and reused afterwards.
			/// </summary>
			static Delegate cb_setCookieManagerEnabled_Z;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute on SetCookieManagerEnabled, not by C#
			/// calls, which is why warning 0169 is turned off around it.
			/// </summary>
			static Delegate GetSetCookieManagerEnabled_ZHandler ()
			{
				// CreateDelegate wraps n_SetCookieManagerEnabled_Z. The cast fixes its shape:
				// JNIEnv pointer, this reference, the boolean, and a returned reference.
				if (cb_setCookieManagerEnabled_Z == null)
					cb_setCookieManagerEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetCookieManagerEnabled_Z);
				return cb_setCookieManagerEnabled_Z;
			}

			/// <summary>
			/// Entry point when Java calls setCookieManagerEnabled on an object with a managed
			/// peer. It finds the peer, runs the managed virtual method, which may be an override,
			/// and returns the result as a reference Java can use.
			/// </summary>
			static IntPtr n_SetCookieManagerEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isCookieManagerEnabled)
			{
				// DoNotTransfer because native__this belongs to the calling Java frame, so the
				// wrapper must not delete it.
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives Java a new local reference to the Config returned by the
				// managed method. Java receives it as the method's result.
				return JNIEnv.ToLocalJniHandle (__this.SetCookieManagerEnabled (isCookieManagerEnabled));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the virtual path. The nonvirtual path below looks its ID up again on
			/// each call.
			/// </summary>
			static IntPtr id_setCookieManagerEnabled_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setCookieManagerEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCookieManagerEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;", "GetSetCookieManagerEnabled_ZHandler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetCookieManagerEnabled (bool isCookieManagerEnabled)
			{
				// Descriptor (Z)Lcom/torvarel/library/Torvarel$Config;: a boolean in, a Config
				// out.
				if (id_setCookieManagerEnabled_Z == IntPtr.Zero)
					id_setCookieManagerEnabled_Z = JNIEnv.GetMethodID (class_ref, "setCookieManagerEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;");
				JValue* __args = stackalloc JValue [1];
				// A bool argument needs no reference, so this setter has no try/finally.
				__args [0] = new JValue (isCookieManagerEnabled);
				// Picks the call style. For a ConfigInvoker, GetType() equals ThresholdType and
				// the normal virtual call is made. For a managed subclass such as MyConfig,
				// typeof(MyConfig) differs, so the Java Config code is called nonvirtually. A
				// virtual call there could dispatch back through n_SetCookieManagerEnabled_Z into
				// the override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod  (Handle, id_setCookieManagerEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCookieManagerEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate cache for the Java-to-managed path of setDatasourceId.
			/// </summary>
			static Delegate cb_setDatasourceId_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Looked up through the name in the Register attribute on SetDatasourceId.
			/// </summary>
			static Delegate GetSetDatasourceId_Ljava_lang_String_Handler ()
			{
				// The Func shape has three IntPtr inputs (env, this, the Java string) and an
				// IntPtr result.
				if (cb_setDatasourceId_Ljava_lang_String_ == null)
					cb_setDatasourceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDatasourceId_Ljava_lang_String_);
				return cb_setDatasourceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Called from Java: turns the arguments into managed values, calls the virtual setter
			/// and returns its result to Java.
			/// </summary>
			static IntPtr n_SetDatasourceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSourceId)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer: the string reference belongs to the Java caller, so only its text
				// is read here.
				string dataSourceId = JNIEnv.GetString (native_dataSourceId, JniHandleOwnership.DoNotTransfer);
				// The Config the setter returns goes back to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDatasourceId (dataSourceId));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID used when the virtual path is taken.
			/// </summary>
			static IntPtr id_setDatasourceId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setDatasourceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDatasourceId", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetDatasourceId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetDatasourceId (string dataSourceId)
			{
				// Resolved on Config's class with the String-to-Config descriptor.
				if (id_setDatasourceId_Ljava_lang_String_ == IntPtr.Zero)
					id_setDatasourceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDatasourceId", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				// The new id string is created before try so that finally always frees it.
				IntPtr native_dataSourceId = JNIEnv.NewString (dataSourceId);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_dataSourceId);
					global::Com.Torvarel.Library.Torvarel.Config __ret;
					// Same exact-type test as SetCookieManagerEnabled: a ConfigInvoker takes the
					// virtual call, and a managed subclass calls the Java implementation on
					// ThresholdClass directly.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod  (Handle, id_setDatasourceId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDatasourceId", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
					// Either branch has wrapped the returned Config with TransferLocalRef.
					return __ret;
				} finally {
					// Frees only the argument string. The result now belongs to its wrapper.
					JNIEnv.DeleteLocalRef (native_dataSourceId);
				}
			}

			/// <summary>
			/// Delegate cache for setForceOverrideLogLevel calls that come from Java.
			/// </summary>
			static Delegate cb_setForceOverrideLogLevel_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of SetForceOverrideLogLevel, so it is looked up by
			/// that name.
			/// </summary>
			static Delegate GetSetForceOverrideLogLevel_Ljava_lang_String_Handler ()
			{
				if (cb_setForceOverrideLogLevel_Ljava_lang_String_ == null)
					cb_setForceOverrideLogLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetForceOverrideLogLevel_Ljava_lang_String_);
				return cb_setForceOverrideLogLevel_Ljava_lang_String_;
			}

			/// <summary>
			/// Turns the Java call into a call on the managed peer's SetForceOverrideLogLevel.
			/// </summary>
			static IntPtr n_SetForceOverrideLogLevel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forceOverrideLogLevel)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the text of the caller's string without taking ownership of it.
				string forceOverrideLogLevel = JNIEnv.GetString (native_forceOverrideLogLevel, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetForceOverrideLogLevel (forceOverrideLogLevel));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the virtual call below.
			/// </summary>
			static IntPtr id_setForceOverrideLogLevel_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setForceOverrideLogLevel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setForceOverrideLogLevel", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetForceOverrideLogLevel_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetForceOverrideLogLevel (string forceOverrideLogLevel)
			{
				if (id_setForceOverrideLogLevel_Ljava_lang_String_ == IntPtr.Zero)
					id_setForceOverrideLogLevel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setForceOverrideLogLevel", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				// The log-level string becomes a local reference, released in finally.
				IntPtr native_forceOverrideLogLevel = JNIEnv.NewString (forceOverrideLogLevel);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_forceOverrideLogLevel);
					global::Com.Torvarel.Library.Torvarel.Config __ret;
					// The exact-type test chooses between a virtual call and a nonvirtual call on
					// Config's class, as in the other setters.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod  (Handle, id_setForceOverrideLogLevel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForceOverrideLogLevel", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the argument string on every path.
					JNIEnv.DeleteLocalRef (native_forceOverrideLogLevel);
				}
			}

			/// <summary>
			/// Delegate cache for setOverrideCollectDispatchUrl.
			/// </summary>
			static Delegate cb_setOverrideCollectDispatchUrl_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Reached through the Register attribute of SetOverrideCollectDispatchUrl.
			/// </summary>
			static Delegate GetSetOverrideCollectDispatchUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setOverrideCollectDispatchUrl_Ljava_lang_String_ == null)
					cb_setOverrideCollectDispatchUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOverrideCollectDispatchUrl_Ljava_lang_String_);
				return cb_setOverrideCollectDispatchUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry: finds the managed Config and calls SetOverrideCollectDispatchUrl on
			/// it.
			/// </summary>
			static IntPtr n_SetOverrideCollectDispatchUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overrideDispatchURL)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The URL string stays owned by the Java caller (DoNotTransfer).
				string overrideDispatchURL = JNIEnv.GetString (native_overrideDispatchURL, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOverrideCollectDispatchUrl (overrideDispatchURL));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the virtual branch.
			/// </summary>
			static IntPtr id_setOverrideCollectDispatchUrl_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setOverrideCollectDispatchUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOverrideCollectDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideCollectDispatchUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetOverrideCollectDispatchUrl (string overrideDispatchURL)
			{
				if (id_setOverrideCollectDispatchUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setOverrideCollectDispatchUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOverrideCollectDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				// The URL becomes a local Java string for the duration of the call.
				IntPtr native_overrideDispatchURL = JNIEnv.NewString (overrideDispatchURL);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_overrideDispatchURL);
					global::Com.Torvarel.Library.Torvarel.Config __ret;
					// A ConfigInvoker calls virtually. A subclass calls the Java Config
					// implementation nonvirtually and looks the method ID up again each time.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod  (Handle, id_setOverrideCollectDispatchUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverrideCollectDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the URL string.
					JNIEnv.DeleteLocalRef (native_overrideDispatchURL);
				}
			}

			/// <summary>
			/// Delegate cache for setOverridePublishSettingsUrl.
			/// </summary>
			static Delegate cb_setOverridePublishSettingsUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetOverridePublishSettingsUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setOverridePublishSettingsUrl_Ljava_lang_String_ == null)
					cb_setOverridePublishSettingsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOverridePublishSettingsUrl_Ljava_lang_String_);
				return cb_setOverridePublishSettingsUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java call into a call on the managed SetOverridePublishSettingsUrl.
			/// </summary>
			static IntPtr n_SetOverridePublishSettingsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overridePublishSettingsURL)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the argument text without taking ownership.
				string overridePublishSettingsURL = JNIEnv.GetString (native_overridePublishSettingsURL, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOverridePublishSettingsUrl (overridePublishSettingsURL));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the virtual branch.
			/// </summary>
			static IntPtr id_setOverridePublishSettingsUrl_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setOverridePublishSettingsUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOverridePublishSettingsUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverridePublishSettingsUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetOverridePublishSettingsUrl (string overridePublishSettingsURL)
			{
				if (id_setOverridePublishSettingsUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setOverridePublishSettingsUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOverridePublishSettingsUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				// Local reference for the URL, freed below.
				IntPtr native_overridePublishSettingsURL = JNIEnv.NewString (overridePublishSettingsURL);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_overridePublishSettingsURL);
					global::Com.Torvarel.Library.Torvarel.Config __ret;
					// Same choice of call path by exact runtime type.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod  (Handle, id_setOverridePublishSettingsUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverridePublishSettingsUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes the URL reference whether the call returns or throws.
					JNIEnv.DeleteLocalRef (native_overridePublishSettingsURL);
				}
			}

			/// <summary>
			/// Delegate cache for setOverrideS2SLegacyDispatchUrl.
			/// </summary>
			static Delegate cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ == null)
					cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_);
				return cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for SetOverrideS2SLegacyDispatchUrl on the managed peer.
			/// </summary>
			static IntPtr n_SetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overrideS2SLegacyURL)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument reference stays with the caller. Only its characters are copied
				// into a C# string.
				string overrideS2SLegacyURL = JNIEnv.GetString (native_overrideS2SLegacyURL, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOverrideS2SLegacyDispatchUrl (overrideS2SLegacyURL));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the virtual branch.
			/// </summary>
			static IntPtr id_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setOverrideS2SLegacyDispatchUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOverrideS2SLegacyDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetOverrideS2SLegacyDispatchUrl (string overrideS2SLegacyURL)
			{
				if (id_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOverrideS2SLegacyDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				// Local Java string for the URL.
				IntPtr native_overrideS2SLegacyURL = JNIEnv.NewString (overrideS2SLegacyURL);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_overrideS2SLegacyURL);
					global::Com.Torvarel.Library.Torvarel.Config __ret;
					// The exact-type test picks a virtual or a nonvirtual call.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod  (Handle, id_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverrideS2SLegacyDispatchUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the URL reference.
					JNIEnv.DeleteLocalRef (native_overrideS2SLegacyURL);
				}
			}

			/// <summary>
			/// Delegate cache for setOverrideTagManagementUrl.
			/// </summary>
			static Delegate cb_setOverrideTagManagementUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetOverrideTagManagementUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setOverrideTagManagementUrl_Ljava_lang_String_ == null)
					cb_setOverrideTagManagementUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOverrideTagManagementUrl_Ljava_lang_String_);
				return cb_setOverrideTagManagementUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for SetOverrideTagManagementUrl.
			/// </summary>
			static IntPtr n_SetOverrideTagManagementUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overrideTagManagementUrl)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the caller's string with DoNotTransfer.
				string overrideTagManagementUrl = JNIEnv.GetString (native_overrideTagManagementUrl, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetOverrideTagManagementUrl (overrideTagManagementUrl));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the virtual branch.
			/// </summary>
			static IntPtr id_setOverrideTagManagementUrl_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setOverrideTagManagementUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOverrideTagManagementUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;", "GetSetOverrideTagManagementUrl_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetOverrideTagManagementUrl (string overrideTagManagementUrl)
			{
				if (id_setOverrideTagManagementUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setOverrideTagManagementUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOverrideTagManagementUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;");
				// Local reference for the tag management URL.
				IntPtr native_overrideTagManagementUrl = JNIEnv.NewString (overrideTagManagementUrl);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_overrideTagManagementUrl);
					global::Com.Torvarel.Library.Torvarel.Config __ret;
					// Chooses the call path by exact type, as in every setter here.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod  (Handle, id_setOverrideTagManagementUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverrideTagManagementUrl", "(Ljava/lang/String;)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the URL reference.
					JNIEnv.DeleteLocalRef (native_overrideTagManagementUrl);
				}
			}

			/// <summary>
			/// Delegate cache for setRemoteCommandEnabled.
			/// </summary>
			static Delegate cb_setRemoteCommandEnabled_Z;
#pragma warning disable 0169
			static Delegate GetSetRemoteCommandEnabled_ZHandler ()
			{
				// Same Func shape as the cookie setter: env, this, a bool, and a returned
				// reference.
				if (cb_setRemoteCommandEnabled_Z == null)
					cb_setRemoteCommandEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRemoteCommandEnabled_Z);
				return cb_setRemoteCommandEnabled_Z;
			}

			/// <summary>
			/// Java-side entry for SetRemoteCommandEnabled. A Java boolean arrives as a C# bool
			/// with nothing to convert or free.
			/// </summary>
			static IntPtr n_SetRemoteCommandEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isRemoteCommandEnabled)
			{
				global::Com.Torvarel.Library.Torvarel.Config __this = global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the setter's Config to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetRemoteCommandEnabled (isRemoteCommandEnabled));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for the virtual branch.
			/// </summary>
			static IntPtr id_setRemoteCommandEnabled_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']/method[@name='setRemoteCommandEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRemoteCommandEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;", "GetSetRemoteCommandEnabled_ZHandler")]
			public virtual unsafe global::Com.Torvarel.Library.Torvarel.Config SetRemoteCommandEnabled (bool isRemoteCommandEnabled)
			{
				// Descriptor (Z)…Torvarel$Config;: a boolean in, a Config out.
				if (id_setRemoteCommandEnabled_Z == IntPtr.Zero)
					id_setRemoteCommandEnabled_Z = JNIEnv.GetMethodID (class_ref, "setRemoteCommandEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;");
				JValue* __args = stackalloc JValue [1];
				// A bool argument needs no cleanup, so there is no try/finally.
				__args [0] = new JValue (isRemoteCommandEnabled);
				// A ConfigInvoker takes the virtual call. A managed subclass calls the Java
				// implementation on ThresholdClass nonvirtually so it does not loop back into its
				// own override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallObjectMethod  (Handle, id_setRemoteCommandEnabled_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Torvarel.Library.Torvarel.Config> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRemoteCommandEnabled", "(Z)Lcom/torvarel/library/Torvarel$Config;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvarel.library']/class[@name='Torvarel.Config']"
		[global::Android.Runtime.Register ("com/torvarel/library/Torvarel$Config", DoNotGenerateAcw=true)]
		internal class ConfigInvoker : Config {

			/// <summary>
			/// Public constructor that only passes the reference and ownership mode to Config. It
			/// inherits ThresholdClass, so it still points at the Torvarel$Config class.
			/// </summary>
			public ConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning typeof(ConfigInvoker) makes GetType() == ThresholdType true for objects of
			/// exactly this type, so Config's setters use the plain virtual call for them.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ConfigInvoker); }
			}
		}
	}
}
