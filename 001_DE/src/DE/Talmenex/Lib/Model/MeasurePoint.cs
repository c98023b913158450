/*
 * Wraps an instance of the Java class de/talmenex/lib/model/MeasurePoint so that C# code can read
 * and write its fields and create new instances through JNI. Every property and method follows the
 * same path: it resolves the Java method ID once, caches it in a static field, marshals any
 * arguments into a stack-allocated JValue array, calls into Java on Handle (or on class_ref for
 * the static factories), and converts the returned JNI reference into a managed object. The cached
 * class handle and method IDs are shared by all instances. Java objects returned by the factories
 * are wrapped through the internal IntPtr constructor.
 */
using System;
using Android.Runtime;

namespace DE.Talmenex.Lib.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='MeasurePoint']"
    [global::Android.Runtime.Register("de/talmenex/lib/model/MeasurePoint", DoNotGenerateAcw = true)]
    public sealed class MeasurePoint : global::Java.Lang.Object
    {

        /// <summary>
        /// Filled in by JNIEnv.FindClass through the ref argument on first use; later reads of
        /// class_ref reuse it instead of looking the class up again.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // The class is named by its JNI binary name, with slashes instead of dots, so it
                // must match the Java package and class exactly or every lookup below fails.
                return JNIEnv.FindClass ("de/talmenex/lib/model/MeasurePoint", ref java_class_handle);
            }
        }

        /// <summary>
        /// Give the Java.Lang.Object base class the Java class and managed type this wrapper binds
        /// to.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (MeasurePoint); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base class whether it takes over
        /// the given local reference or must make its own.
        /// </summary>
        internal MeasurePoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The descriptor "()Ljava/lang/String;" reads as no parameters returning java.lang.String;
        /// it must match the Java signature, or GetMethodID finds no method.
        /// </summary>
        public unsafe
        string AppIdentifier {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='MeasurePoint']/method[@name='getAppIdentifier' and count(parameter)=0]"
            [Register ("getAppIdentifier", "()Ljava/lang/String;", "GetGetAppIdentifierHandler")]
            get {
                const string __id = "getAppIdentifier.()Ljava/lang/String;";
                
                // IntPtr.Zero means the ID is not yet resolved, so only the first call pays for
                // the lookup.
                if (id_getAppIdentifier == IntPtr.Zero)
                    id_getAppIdentifier = JNIEnv.GetMethodID (class_ref, "getAppIdentifier", "()Ljava/lang/String;");
                    // TransferLocalRef hands the returned local reference to GetString, which
                    // converts it to a C# string and releases it, so no local reference is left
                    // behind.
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppIdentifier), JniHandleOwnership.TransferLocalRef);
            }
            
            // "(Ljava/lang/String;)V" takes one String and returns void.
            [Register ("setAppIdentifier", "(Ljava/lang/String;)V", "GetSetAppIdentifier_Ljava_lang_String_Handler")]
            set {
                const string __id = "setAppIdentifier.(Ljava/lang/String;)V";
                
                if (id_setAppIdentifier_Ljava_lang_String_ == IntPtr.Zero)
                    id_setAppIdentifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppIdentifier", "(Ljava/lang/String;)V");
                // The C# string is copied into a new Java string, and that local reference belongs
                // to this setter.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // A single argument slot on the stack, because the Java setter takes exactly
                    // one parameter; the JValue holds the string's reference.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    JNIEnv.CallVoidMethod  (Handle, id_setAppIdentifier_Ljava_lang_String_, __args);
                } finally {
                    // Runs even if the Java call throws, so each call to the setter frees its own
                    // local reference and repeated calls do not build up local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Read-only: only a getter is bound, so the type can be chosen only through CreateByType.
        /// </summary>
        public unsafe
        global::DE.Talmenex.Lib.MeasurePointType MeasurePointType {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='MeasurePoint']/method[@name='getMeasurePointType' and count(parameter)=0]"
            [Register ("getMeasurePointType", "()Lde/talmenex/lib/MeasurePointType;", "GetGetMeasurePointTypeHandler")]
            get {
                const string __id = "getMeasurePointType.()Lde/talmenex/lib/MeasurePointType;";
                
                if (id_getMeasurePointType == IntPtr.Zero)
                    id_getMeasurePointType = JNIEnv.GetMethodID (class_ref, "getMeasurePointType", "()Lde/talmenex/lib/MeasurePointType;");
                    // GetObject wraps the returned reference as a MeasurePointType and takes over
                    // the local reference.
                    return global::Java.Lang.Object.GetObject<global::DE.Talmenex.Lib.MeasurePointType> (JNIEnv.CallObjectMethod (Handle, id_getMeasurePointType), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as AppIdentifier: lazy method ID, string conversion on read, and a
        /// temporary Java string freed in finally on write.
        /// </summary>
        public unsafe
        string SampleIdentifier {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='MeasurePoint']/method[@name='getSampleIdentifier' and count(parameter)=0]"
            [Register ("getSampleIdentifier", "()Ljava/lang/String;", "GetGetSampleIdentifierHandler")]
            get {
                const string __id = "getSampleIdentifier.()Ljava/lang/String;";
                
                if (id_getSampleIdentifier == IntPtr.Zero)
                    id_getSampleIdentifier = JNIEnv.GetMethodID (class_ref, "getSampleIdentifier", "()Ljava/lang/String;");
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSampleIdentifier), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setSampleIdentifier", "(Ljava/lang/String;)V", "GetSetSampleIdentifier_Ljava_lang_String_Handler")]
            set {
                const string __id = "setSampleIdentifier.(Ljava/lang/String;)V";
                
                if (id_setSampleIdentifier_Ljava_lang_String_ == IntPtr.Zero)
                    id_setSampleIdentifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSampleIdentifier", "(Ljava/lang/String;)V");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    JNIEnv.CallVoidMethod  (Handle, id_setSampleIdentifier_Ljava_lang_String_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same getter and setter pattern as AppIdentifier, bound to the Java getSurveyInvitationId
        /// and setSurveyInvitationId.
        /// </summary>
        public unsafe
        string SurveyInvitationId {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='MeasurePoint']/method[@name='getSurveyInvitationId' and count(parameter)=0]"
            [Register ("getSurveyInvitationId", "()Ljava/lang/String;", "GetGetSurveyInvitationIdHandler")]
            get {
                const string __id = "getSurveyInvitationId.()Ljava/lang/String;";
                
                if (id_getSurveyInvitationId == IntPtr.Zero)
                    id_getSurveyInvitationId = JNIEnv.GetMethodID (class_ref, "getSurveyInvitationId", "()Ljava/lang/String;");
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSurveyInvitationId), JniHandleOwnership.TransferLocalRef);
            }
            
            [Register ("setSurveyInvitationId", "(Ljava/lang/String;)V", "GetSetSurveyInvitationId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setSurveyInvitationId.(Ljava/lang/String;)V";
                
                if (id_setSurveyInvitationId_Ljava_lang_String_ == IntPtr.Zero)
                    id_setSurveyInvitationId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSurveyInvitationId", "(Ljava/lang/String;)V");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    JNIEnv.CallVoidMethod  (Handle, id_setSurveyInvitationId_Ljava_lang_String_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='MeasurePoint']/method[@name='createByLocalRequest' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='de.talmenex.lib.model.LocalRequest']]"
        [Register ("createByLocalRequest", "(Landroid/content/Context;Lde/talmenex/lib/model/LocalRequest;)Lde/talmenex/lib/model/MeasurePoint;", "")]
        public unsafe static DE.Talmenex.Lib.Model.MeasurePoint CreateByLocalRequest (global::Android.Content.Context p0, DE.Talmenex.Lib.Model.LocalRequest p1)
        {
            const string __id = "createByLocalRequest.(Landroid/content/Context;Lde/talmenex/lib/model/LocalRequest;)Lde/talmenex/lib/model/MeasurePoint;";
            // A static method, so its ID comes from GetStaticMethodID, and the call goes to
            // class_ref instead of an instance Handle.
            if (id_createByLocalRequest_Landroid_content_Context_Lde_talmenex_lib_model_LocalRequest_ == IntPtr.Zero)
                id_createByLocalRequest_Landroid_content_Context_Lde_talmenex_lib_model_LocalRequest_ = JNIEnv.GetStaticMethodID (class_ref, "createByLocalRequest", "(Landroid/content/Context;Lde/talmenex/lib/model/LocalRequest;)Lde/talmenex/lib/model/MeasurePoint;");
            try {
                // Two argument slots, filled in the Java parameter order, Context then
                // LocalRequest; swapping them would pass the wrong types to Java.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // The new Java object is wrapped by GetObject through the internal constructor,
                // which takes over the local reference.
                return global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.MeasurePoint> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createByLocalRequest_Landroid_content_Context_Lde_talmenex_lib_model_LocalRequest_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='MeasurePoint']/method[@name='createByType' and count(parameter)=2 and parameter[1][@type='de.talmenex.lib.MeasurePointType'] and parameter[2][@type='android.content.Context']]"
        [Register ("createByType", "(Lde/talmenex/lib/MeasurePointType;Landroid/content/Context;)Lde/talmenex/lib/model/MeasurePoint;", "")]
        public unsafe static DE.Talmenex.Lib.Model.MeasurePoint CreateByType (global::DE.Talmenex.Lib.MeasurePointType p0, global::Android.Content.Context p1)
        {
            const string __id = "createByType.(Lde/talmenex/lib/MeasurePointType;Landroid/content/Context;)Lde/talmenex/lib/model/MeasurePoint;";
            // Its parameter order is the reverse of CreateByLocalRequest's: the type first, then
            // the Context.
            if (id_createByType_Lde_talmenex_lib_MeasurePointType_Landroid_content_Context_ == IntPtr.Zero)
                id_createByType_Lde_talmenex_lib_MeasurePointType_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "createByType", "(Lde/talmenex/lib/MeasurePointType;Landroid/content/Context;)Lde/talmenex/lib/model/MeasurePoint;");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                return global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.MeasurePoint> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createByType_Lde_talmenex_lib_MeasurePointType_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='MeasurePoint']/method[@name='get_timestamp' and count(parameter)=0]"
        [Register ("get_timestamp", "()J", "")]
        public unsafe long Get_timestamp ()
        {
            // The descriptor "()J" means no parameters and a Java long, the 64-bit value returned
            // here as a C# long.
            const string __id = "get_timestamp.()J";
            
            if (id_get_timestamp == IntPtr.Zero)
                id_get_timestamp = JNIEnv.GetMethodID (class_ref, "get_timestamp", "()J");
            try {
                // A primitive result needs no reference handling, so nothing is released
                // afterwards.
                return JNIEnv.CallLongMethod  (Handle, id_get_timestamp);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='MeasurePoint']/method[@name='setTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("setTimestamp", "(J)V", "")]
        public unsafe void SetTimestamp (long p0)
        {
            const string __id = "setTimestamp.(J)V";
            
            if (id_setTimestamp_J == IntPtr.Zero)
                id_setTimestamp_J = JNIEnv.GetMethodID (class_ref, "setTimestamp", "(J)V");
            // "(J)V" takes one long; the value goes into the JValue directly, with no Java object
            // created, so there is nothing to free.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod  (Handle, id_setTimestamp_J, __args);
            } finally {
            }
        }

        /// <summary>
        /// Method IDs cached per Java method, each named after its method and signature so that
        /// overloads could not collide; each stays zero until its member is first used.
        /// </summary>
        static IntPtr id_getAppIdentifier;
        static IntPtr id_setAppIdentifier_Ljava_lang_String_;
        static IntPtr id_getMeasurePointType;
        static IntPtr id_getSampleIdentifier;
        static IntPtr id_setSampleIdentifier_Ljava_lang_String_;
        static IntPtr id_getSurveyInvitationId;
        static IntPtr id_setSurveyInvitationId_Ljava_lang_String_;
        static IntPtr id_createByLocalRequest_Landroid_content_Context_Lde_talmenex_lib_model_LocalRequest_;
        static IntPtr id_createByType_Lde_talmenex_lib_MeasurePointType_Landroid_content_Context_;
        static IntPtr id_get_timestamp;
        static IntPtr id_setTimestamp_J;
    }
}
