// Stand-in for Android.Runtime.JNIEnv (Mono.Android). There is no JVM: a handle is a key in a table of
// Java-side objects (the C# stand-ins in JavaSide/, strings, maps as Dictionary, lists as List, arrays).
// Class, method and field ids record name, signature and static-ness; a call reads its arguments by the
// kinds in the signature and goes, by reflection, to the stand-in class registered under the JNI name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		sealed class JClass { public string Name; public Type Type; }
		sealed class JMember { public JClass Class; public string Name, Sig; public bool Static; }

		static readonly object gate = new object ();
		/// <summary>
		/// Handles are sequence numbers keyed into this table, not JVM references: an entry lives
		/// until it is deleted, whereas JNI frees local references when the native frame returns.
		/// </summary>
		static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();
		static Dictionary<string, Type> javaTypes;
		static long next;

		// --- the handle table
		internal static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				IntPtr h = (IntPtr) (++next);
				table [h] = target;
				return h;
			}
		}

		internal static object Target (IntPtr handle)
		{
			lock (gate)
				return table.TryGetValue (handle, out object o) ? o : null;
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => NewRef (Target (jobject));
		public static void DeleteLocalRef (IntPtr jobject) { lock (gate) table.Remove (jobject); }
		/// <summary>
		/// Global and local handles are the same kind of table entry here, so either delete works
		/// on either; JNI keeps them as separate reference kinds.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) => DeleteLocalRef (jobject);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		public static IntPtr NewString (string text) => NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			object s = Target (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (value);
			return (string) s;
		}

		// --- classes, methods, fields
		static IntPtr Id (string key, Func<object> make)
		{
			lock (gate) {
				if (!ids.TryGetValue (key, out IntPtr h))
					ids [key] = h = NewRef (make ());
				return h;
			}
		}

		// JNI name -> Java-side class: stand-ins in JavaSide/ first, else a [Register]ed type of this assembly.
		static Type JavaType (string name)
		{
			lock (gate) {
				if (javaTypes == null) {
					javaTypes = new Dictionary<string, Type> ();
					foreach (Type t in typeof (JNIEnv).Assembly.GetTypes ().OrderBy (t => (t.Namespace ?? "").StartsWith ("JavaSide") ? 1 : 0)) {
						var r = t.GetCustomAttribute<RegisterAttribute> (false);
						if (r != null)
							javaTypes [r.Name] = t;
					}
				}
				return javaTypes.TryGetValue (name, out Type type) ? type : null;
			}
		}

		/// <summary>
		/// An unknown class name still gets a handle, with a null Type, so the failure shows only
		/// at a later call; JNI's FindClass fails at once with NoClassDefFoundError.
		/// </summary>
		public static IntPtr FindClass (string classname) => Id (classname, () => new JClass { Name = classname, Type = JavaType (classname) });

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		static IntPtr Member (IntPtr jclass, string name, string sig, bool isStatic)
		{
			var c = (JClass) Target (jclass);
			return Id (c.Name + "." + name + sig + isStatic, () => new JMember { Class = c, Name = name, Sig = sig, Static = isStatic });
		}

		/// <summary>
		/// Nothing checks that the member exists, where JNI raises NoSuchMethodError or
		/// NoSuchFieldError; a missing one surfaces as MissingMethodException or
		/// MissingFieldException at its first use.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Member (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => Member (jclass, name, sig, true);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => Member (jclass, name, sig, true);

		static string ClassName (object o)
		{
			for (Type t = o.GetType (); t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					return r.Name;
			}
			return o is string ? "java/lang/String" : o is IDictionary ? "java/util/HashMap" : o is IList ? "java/util/ArrayList" : "java/lang/Object";
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => NewGlobalRef (FindClass (ClassName (Target (jobject))));
		public static string GetClassNameFromInstance (IntPtr jobject) => ClassName (Target (jobject)).Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			object o = Target (obj);
			var c = (JClass) Target (clazz);
			// A null object gives false, whereas JNI counts null as an instance of every class.
			return o != null && (c.Name == "java/lang/Object" || c.Name == ClassName (o) || (c.Type != null && c.Type.IsInstanceOfType (o)));
		}

		static FieldInfo Field (IntPtr jfieldID)
		{
			var f = (JMember) Target (jfieldID);
			return f.Class.Type?.GetField (f.Name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingFieldException (f.Class.Name, f.Name);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => NewRef (Field (jfieldID).GetValue (null));
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => Field (jfieldID).SetValue (null, Target (val));

		// --- calls
		// The kinds of a signature's parameters ('L' for any reference, arrays included) and its return kind.
		static List<char> Kinds (string sig, out char ret)
		{
			var kinds = new List<char> ();
			int i = 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				kinds.Add (i > start ? 'L' : sig [i]);
				i++;
			}
			ret = sig [i + 1] == '[' ? 'L' : sig [i + 1];
			return kinds;
		}

		static object [] Args (string sig, JValue* a, out char ret)
		{
			List<char> kinds = Kinds (sig, out ret);
			var args = new object [kinds.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = kinds [i] switch {
					'Z' => a [i].z, 'B' => a [i].b, 'C' => a [i].c, 'S' => a [i].s, 'I' => a [i].i,
					'J' => a [i].j, 'F' => a [i].f, 'D' => a [i].d, _ => Target (a [i].l),
				};
			return args;
		}

		/// <summary>
		/// Overloads are chosen by name and the runtime types of the arguments, and the first match
		/// wins with no widening (a boxed int never fits a long parameter); JNI binds the exact
		/// signature instead.
		/// </summary>
		static T Find<T> (IEnumerable<T> candidates, string name, object [] args, string where) where T : MethodBase
		{
			foreach (T m in candidates) {
				ParameterInfo [] ps = m.GetParameters ();
				if (m.Name == name && ps.Length == args.Length
						&& ps.Zip (args, (p, a) => a == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType (a)).All (ok => ok))
					return m;
			}
			throw new MissingMethodException (where);
		}

		static object Invoke (MethodBase m, object self, object [] args)
		{
			try {
				return m is ConstructorInfo c ? c.Invoke (args) : m.Invoke (self, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// Runs the Java method behind jmethod on the object behind jobject (or on its class when static).
		static object Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var m = (JMember) Target (jmethod);
			object self = m.Static ? null : Target (jobject) ?? throw new NullReferenceException (m.Class.Name + "." + m.Name + " on null");
			Type type = m.Static ? m.Class.Type : self.GetType ();
			object [] args = Args (m.Sig, parms, out char ret);
			var flags = BindingFlags.Public | BindingFlags.FlattenHierarchy | (m.Static ? BindingFlags.Static : BindingFlags.Instance);
			object result = Invoke (Find (type?.GetMethods (flags) ?? new MethodInfo [0], m.Name, args, m.Class.Name + "." + m.Name + m.Sig), self, args);
			return ret == 'L' ? NewRef (result) : result;
		}

		static object Call (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			fixed (JValue* p = parms)
				return Call (jobject, jmethod, p);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (IntPtr) Call (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (bool) Call (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (int) Call (jobject, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (long) Call (jobject, jmethod, parms);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (long) Call (jobject, jmethod, parms);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (float) Call (jobject, jmethod, parms);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (float) Call (jobject, jmethod, parms);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (double) Call (jobject, jmethod, parms);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (double) Call (jobject, jmethod, parms);

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jclass, jmethod, parms);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call (jclass, jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jclass, jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (IntPtr) Call (jclass, jmethod, parms);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Call (jclass, jmethod, parms);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (bool) Call (jclass, jmethod, parms);

		// The Java-side stand-ins have no overriding subclasses: a non-virtual call is a plain call.
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jobject, jmethod, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (IntPtr) Call (jobject, jmethod, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (bool) Call (jobject, jmethod, parms);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (long) Call (jobject, jmethod, parms);
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (double) Call (jobject, jmethod, parms);

		// --- object creation: Start runs the Java constructor, Finish has nothing left to do
		static IntPtr Create (Type type, string sig, JValue* parms)
		{
			object [] args = Args (sig, parms, out _);
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return NewRef (Invoke (Find (type.GetConstructors (flags), ".ctor", args, type + sig), null, args));
		}

		static Type JavaTypeOf (Type managed)
		{
			for (Type t = managed; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				Type java = r == null ? null : JavaType (r.Name);
				if (java != null && java != t)
					return java;
			}
			throw new MissingMethodException (managed + " has no Java class");
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* parms) => Create (JavaTypeOf (type), jniCtorSignature, parms);
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] parms)
		{
			fixed (JValue* p = parms)
				return StartCreateInstance (type, jniCtorSignature, p);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* parms)
		{
			var m = (JMember) Target (constructorId);
			return Create (m.Class.Type ?? throw new MissingMethodException (m.Class.Name), m.Sig, parms);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] parms)
		{
			fixed (JValue* p = parms)
				return StartCreateInstance (jclass, constructorId, p);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* parms) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] parms) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* parms) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] parms) { }

		// --- arrays and values crossing over
		// A managed value as the Java side holds it: peers by their Java object, maps and lists copied.
		internal static object ToJava (object value)
		{
			switch (value) {
			case null: return null;
			case IJavaObject j: return Target (j.Handle);
			case string s: return s;
			case IDictionary d:
				var map = new Dictionary<object, object> ();
				foreach (DictionaryEntry e in d)
					map [ToJava (e.Key)] = ToJava (e.Value);
				return map;
			case IEnumerable l:
				return l.Cast<object> ().Select (ToJava).ToList ();
			default: return value;
			}
		}

		// A Java-side value as the managed type wants it.
		internal static object FromJava (object value, Type type)
		{
			if (value == null)
				return null;
			if (typeof (IJavaObject).IsAssignableFrom (type) || (type == typeof (object) && !(value is string) && !value.GetType ().IsPrimitive))
				return Java.Lang.Object.GetObject (NewRef (value), JniHandleOwnership.TransferLocalRef, type == typeof (object) ? typeof (Java.Lang.Object) : type);
			if (type.IsGenericType && value is IDictionary d) {
				Type [] kv = type.GetGenericArguments ();
				var result = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (kv));
				foreach (DictionaryEntry e in d)
					result [FromJava (e.Key, kv [0])] = FromJava (e.Value, kv [1]);
				return result;
			}
			if (type.IsGenericType && value is IList l) {
				Type t = type.GetGenericArguments () [0];
				var result = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (t));
				foreach (object o in l)
					result.Add (FromJava (o, t));
				return result;
			}
			return value;
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) Target (array_ptr);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (array_ptr);
			if (source == null)
				return null;
			Array result = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (FromJava (source.GetValue (i), element_type), i);
			return result;
		}

		public static IntPtr NewArray (byte [] array) => NewRef (array?.Clone ());
		/// <summary>
		/// The result is always an object array, even for primitive elements, where JNI would
		/// create a typed array such as int[]; only the byte[] overload keeps a byte array.
		/// </summary>
		public static IntPtr NewArray<T> (T [] array) => NewRef (array?.Select (e => ToJava (e)).ToArray ());
		public static void CopyArray (byte [] src, IntPtr dest) => Array.Copy (src, (byte []) Target (dest), src.Length);
		public static void CopyArray (IntPtr src, byte [] dest) => Array.Copy ((byte []) Target (src), dest, dest.Length);
	}
}
