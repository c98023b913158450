/*
 * Exposes the Java class de/talmenex/lib/model/Participant to .NET on Android through JNI. It
 * covers four properties and a static factory. Each property accessor finds its Java method ID on
 * first use, keeps it in a static field, and calls the method through JNIEnv. The static n_
 * methods and their Get…Handler factories handle the other direction: Java calls into managed code
 * for a .NET subclass, found through the connector names in the Register attributes. All of these
 * share the cached class reference and the method-ID statics.
 */
using System;
using Android.Runtime;

namespace DE.Talmenex.Lib.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Participant']"
    [global::Android.Runtime.Register ("de/talmenex/lib/model/Participant", DoNotGenerateAcw=true)]
    public class Participant : global::Java.Lang.Object
    {

        /// <summary>
        /// Holds the JNI class reference for the Java class. It starts as zero, and FindClass fills
        /// it through the ref argument on the first lookup. The new modifier hides the same-named
        /// member of the base type.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Each access goes through FindClass. Once java_class_handle is set, that call returns the
        /// cached handle instead of looking the class up again.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("de/talmenex/lib/model/Participant", ref java_class_handle);
            }
        }

        /// <summary>
        /// The accessors use this class in their nonvirtual calls, so those calls reach the Java
        /// implementation declared on Participant itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The accessors compare GetType() with this type. They match only when the instance is
        /// exactly Participant and not a managed subclass, and that decides between a virtual and a
        /// nonvirtual Java call.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (Participant); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. transfer says whether this wrapper takes
        /// over that reference, such as a local reference returned from a call, or leaves it with
        /// its owner.
        /// </summary>
        protected Participant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Maps to the Java boolean pair isOptedOut and setOptedOut, with JNI signatures ()Z and
        /// (Z)V.
        /// </summary>
        public virtual unsafe bool OptedOut {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Participant']/method[@name='isOptedOut' and count(parameter)=0]"
            [Register ("isOptedOut", "()Z", "GetIsOptedOutHandler")]
            get {
                const string __id = "isOptedOut.()Z";
                // The method ID is looked up against class_ref once and cached in a static field.
                // Every instance of the type reuses it after that.
                if (id_isOptedOut == IntPtr.Zero)
                    id_isOptedOut = JNIEnv.GetMethodID (class_ref, "isOptedOut", "()Z");
                try {
                    // An exact Participant gets a virtual call with the cached ID. A managed
                    // subclass instead gets a nonvirtual call on ThresholdClass, with the ID found
                    // again on each call, so base access from an override runs the Java code
                    // instead of coming back through the override.
                    if (GetType () == ThresholdType)
                        return  JNIEnv.CallBooleanMethod (Handle, id_isOptedOut);
                    else
                        return  JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOptedOut", "()Z"));
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Participant']/method[@name='setOptedOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setOptedOut", "(Z)V", "GetSetOptedOut_ZHandler")]
            set {
                const string __id = "setOptedOut.(Z)V";
                if (id_setOptedOut_Z == IntPtr.Zero)
                    id_setOptedOut_Z = JNIEnv.GetMethodID (class_ref, "setOptedOut", "(Z)V");
                try {
                    // One stack-allocated JValue carries the boolean argument. It lives only for
                    // this call.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setOptedOut_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOptedOut", "(Z)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Keeps the wrapped delegate for isOptedOut so it is created at most once.
        /// </summary>
        static Delegate cb_isOptedOut;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute names this method as the connector for isOptedOut. It wraps
        /// n_IsOptedOut in a delegate the runtime can bind to the Java native method, and returns
        /// the cached delegate on later calls.
        /// </summary>
        static Delegate GetIsOptedOutHandler ()
        {
            if (cb_isOptedOut == null)
                cb_isOptedOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOptedOut);
            return cb_isOptedOut;
        }

        /// <summary>
        /// Runs when Java calls isOptedOut on a managed subclass. It finds the managed peer for
        /// native__this without taking the caller's reference, then reads the virtual property, so
        /// an override supplies the value.
        /// </summary>
        static bool n_IsOptedOut (IntPtr jnienv, IntPtr native__this)
        {
            DE.Talmenex.Lib.Model.Participant __this = global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Participant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OptedOut;
        }
#pragma warning restore 0169

        static Delegate cb_setOptedOut_Z;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setOptedOut. It builds the wrapped delegate for n_SetOptedOut_Z once and
        /// then reuses it.
        /// </summary>
        static Delegate GetSetOptedOut_ZHandler ()
        {
            if (cb_setOptedOut_Z == null)
                cb_setOptedOut_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOptedOut_Z);
            return cb_setOptedOut_Z;
        }

        /// <summary>
        /// The Java boolean arrives as p0 and goes through the virtual setter, so a managed
        /// override receives it.
        /// </summary>
        static void n_SetOptedOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            DE.Talmenex.Lib.Model.Participant __this = global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Participant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OptedOut = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps to a Java String property. Values are converted between Java strings and .NET
        /// strings at each crossing.
        /// </summary>
        public virtual unsafe string ParticipantIdentifier {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Participant']/method[@name='getParticipantIdentifier' and count(parameter)=0]"
            [Register ("getParticipantIdentifier", "()Ljava/lang/String;", "GetGetParticipantIdentifierHandler")]
            get {
                const string __id = "getParticipantIdentifier.()Ljava/lang/String;";
                if (id_getParticipantIdentifier == IntPtr.Zero)
                    id_getParticipantIdentifier = JNIEnv.GetMethodID (class_ref, "getParticipantIdentifier", "()Ljava/lang/String;");
                try {
                    // GetString with TransferLocalRef turns the returned local reference into a
                    // .NET string and releases that reference.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getParticipantIdentifier), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParticipantIdentifier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Participant']/method[@name='setParticipantIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setParticipantIdentifier", "(Ljava/lang/String;)V", "GetSetParticipantIdentifier_Ljava_lang_String_Handler")]
            set {
                const string __id = "setParticipantIdentifier.(Ljava/lang/String;)V";
                if (id_setParticipantIdentifier_Ljava_lang_String_ == IntPtr.Zero)
                    id_setParticipantIdentifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setParticipantIdentifier", "(Ljava/lang/String;)V");
                // The Java string is created before the try block so that the finally block can
                // always delete it, even if the call throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setParticipantIdentifier_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParticipantIdentifier", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deleting the local reference keeps the JNI local reference table from
                    // growing across repeated sets. If Java stores the string, it holds its own
                    // reference to it.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_getParticipantIdentifier;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getParticipantIdentifier. It creates the wrapped delegate on first use.
        /// </summary>
        static Delegate GetGetParticipantIdentifierHandler ()
        {
            if (cb_getParticipantIdentifier == null)
                cb_getParticipantIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParticipantIdentifier);
            return cb_getParticipantIdentifier;
        }

        /// <summary>
        /// Returns a new Java string local reference as the method result, which hands it to the
        /// Java caller.
        /// </summary>
        static IntPtr n_GetParticipantIdentifier (IntPtr jnienv, IntPtr native__this)
        {
            DE.Talmenex.Lib.Model.Participant __this = global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Participant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ParticipantIdentifier);
        }
#pragma warning restore 0169

        static Delegate cb_setParticipantIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setParticipantIdentifier. It caches its wrapped delegate in the field
        /// above.
        /// </summary>
        static Delegate GetSetParticipantIdentifier_Ljava_lang_String_Handler ()
        {
            if (cb_setParticipantIdentifier_Ljava_lang_String_ == null)
                cb_setParticipantIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParticipantIdentifier_Ljava_lang_String_);
            return cb_setParticipantIdentifier_Ljava_lang_String_;
        }

        static void n_SetParticipantIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DE.Talmenex.Lib.Model.Participant __this = global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Participant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming string reference belongs to the Java caller, so it is copied with
            // DoNotTransfer and not released here.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ParticipantIdentifier = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps to a property typed as the Java class de/talmenex/lib/model/Sample. Values cross as
        /// wrappers around Java references.
        /// </summary>
        public virtual unsafe DE.Talmenex.Lib.Model.Sample Sample {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Participant']/method[@name='getSample' and count(parameter)=0]"
            [Register ("getSample", "()Lde/talmenex/lib/model/Sample;", "GetGetSampleHandler")]
            get {
                const string __id = "getSample.()Lde/talmenex/lib/model/Sample;";
                if (id_getSample == IntPtr.Zero)
                    id_getSample = JNIEnv.GetMethodID (class_ref, "getSample", "()Lde/talmenex/lib/model/Sample;");
                try {
                    // GetObject with TransferLocalRef wraps the returned local reference as a
                    // Sample, and that wrapper takes ownership of the reference.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Sample> (JNIEnv.CallObjectMethod (Handle, id_getSample), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Sample> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSample", "()Lde/talmenex/lib/model/Sample;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Participant']/method[@name='setSample' and count(parameter)=1 and parameter[1][@type='de.talmenex.lib.model.Sample']]"
            [Register ("setSample", "(Lde/talmenex/lib/model/Sample;)V", "GetSetSample_Lde_talmenex_lib_model_Sample_Handler")]
            set {
                const string __id = "setSample.(Lde/talmenex/lib/model/Sample;)V";
                if (id_setSample_Lde_talmenex_lib_model_Sample_ == IntPtr.Zero)
                    id_setSample_Lde_talmenex_lib_model_Sample_ = JNIEnv.GetMethodID (class_ref, "setSample", "(Lde/talmenex/lib/model/Sample;)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The JValue built from the Sample wrapper passes the wrapper's underlying
                    // Java reference as the argument.
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setSample_Lde_talmenex_lib_model_Sample_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSample", "(Lde/talmenex/lib/model/Sample;)V"), __args);
                } finally {
                }
            }
        }

        static Delegate cb_getSample;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getSample. It builds and caches the wrapped delegate for n_GetSample.
        /// </summary>
        static Delegate GetGetSampleHandler ()
        {
            if (cb_getSample == null)
                cb_getSample = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSample);
            return cb_getSample;
        }

        /// <summary>
        /// ToLocalJniHandle gives the Java caller a new local reference to the Java object behind
        /// the managed Sample.
        /// </summary>
        static IntPtr n_GetSample (IntPtr jnienv, IntPtr native__this)
        {
            DE.Talmenex.Lib.Model.Participant __this = global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Participant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Sample);
        }
#pragma warning restore 0169

        static Delegate cb_setSample_Lde_talmenex_lib_model_Sample_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setSample. It creates the wrapped delegate only when the cached field is
        /// still null.
        /// </summary>
        static Delegate GetSetSample_Lde_talmenex_lib_model_Sample_Handler ()
        {
            if (cb_setSample_Lde_talmenex_lib_model_Sample_ == null)
                cb_setSample_Lde_talmenex_lib_model_Sample_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSample_Lde_talmenex_lib_model_Sample_);
            return cb_setSample_Lde_talmenex_lib_model_Sample_;
        }

        static void n_SetSample_Lde_talmenex_lib_model_Sample_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DE.Talmenex.Lib.Model.Participant __this = global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Participant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Sample reference without taking ownership, because the reference
            // belongs to the Java caller.
            DE.Talmenex.Lib.Model.Sample p0 = global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Sample> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Sample = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps to a Java long (signature J), which matches the 64-bit C# long exactly, so no
        /// conversion happens either way.
        /// </summary>
        public virtual unsafe long TesterUntil {
            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Participant']/method[@name='getTesterUntil' and count(parameter)=0]"
            [Register ("getTesterUntil", "()J", "GetGetTesterUntilHandler")]
            get {
                const string __id = "getTesterUntil.()J";
                if (id_getTesterUntil == IntPtr.Zero)
                    id_getTesterUntil = JNIEnv.GetMethodID (class_ref, "getTesterUntil", "()J");
                try {
                    if (GetType () == ThresholdType)
                        return  JNIEnv.CallLongMethod (Handle, id_getTesterUntil);
                    else
                        return  JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTesterUntil", "()J"));
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Participant']/method[@name='setTesterUntil' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register ("setTesterUntil", "(J)V", "GetSetTesterUntil_JHandler")]
            set {
                const string __id = "setTesterUntil.(J)V";
                if (id_setTesterUntil_J == IntPtr.Zero)
                    id_setTesterUntil_J = JNIEnv.GetMethodID (class_ref, "setTesterUntil", "(J)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setTesterUntil_J, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTesterUntil", "(J)V"), __args);
                } finally {
                }
            }
        }

        static Delegate cb_getTesterUntil;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getTesterUntil. It wraps n_GetTesterUntil once and returns the cached
        /// delegate.
        /// </summary>
        static Delegate GetGetTesterUntilHandler ()
        {
            if (cb_getTesterUntil == null)
                cb_getTesterUntil = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTesterUntil);
            return cb_getTesterUntil;
        }

        /// <summary>
        /// Reads the virtual property, so a managed override decides the long returned to Java.
        /// </summary>
        static long n_GetTesterUntil (IntPtr jnienv, IntPtr native__this)
        {
            DE.Talmenex.Lib.Model.Participant __this = global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Participant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TesterUntil;
        }
#pragma warning restore 0169

        static Delegate cb_setTesterUntil_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setTesterUntil. It caches the wrapped delegate for n_SetTesterUntil_J.
        /// </summary>
        static Delegate GetSetTesterUntil_JHandler ()
        {
            if (cb_setTesterUntil_J == null)
                cb_setTesterUntil_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTesterUntil_J);
            return cb_setTesterUntil_J;
        }

        /// <summary>
        /// Passes the Java long straight to the virtual setter.
        /// </summary>
        static void n_SetTesterUntil_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            DE.Talmenex.Lib.Model.Participant __this = global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Participant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.TesterUntil = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// These method-ID caches start at zero, and each is filled by its own accessor on first
        /// use. The nonvirtual subclass path does not read them and looks its ID up on every call.
        /// </summary>
        static IntPtr id_isOptedOut;
        static IntPtr id_setOptedOut_Z;
        static IntPtr id_getParticipantIdentifier;
        static IntPtr id_setParticipantIdentifier_Ljava_lang_String_;
        static IntPtr id_getSample;
        static IntPtr id_setSample_Lde_talmenex_lib_model_Sample_;
        static IntPtr id_getTesterUntil;
        static IntPtr id_setTesterUntil_J;

        // Metadata.xml XPath method reference: path="/api/package[@name='de.talmenex.lib.model']/class[@name='Participant']/method[@name='create' and count(parameter)=0]"
        [Register ("create", "()Lde/talmenex/lib/model/Participant;", "")]
        public unsafe static DE.Talmenex.Lib.Model.Participant Create ()
        {
            // Calls the static Java method create through GetStaticMethodID and
            // CallStaticObjectMethod. Static calls have no virtual dispatch, so no type check is
            // needed here.
            const string __id = "create.()Lde/talmenex/lib/model/Participant;";
            if (id_create == IntPtr.Zero)
                id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lde/talmenex/lib/model/Participant;");
            try {
                // The returned local reference is wrapped as a Participant, and the wrapper takes
                // ownership of it.
                return global::Java.Lang.Object.GetObject<DE.Talmenex.Lib.Model.Participant> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Holds the cached static method ID for create. It stays zero until Create first runs.
        /// </summary>
        static IntPtr id_create;
    }
}
