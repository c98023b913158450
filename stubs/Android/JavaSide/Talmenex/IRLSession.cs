// Stand-in for the Java side of the Talmenex measurement library (de.talmenex.lib: IRLSession,
// DebugMode, MeasurePointType), reached through the stand-in JNI from the 001_DE binding.
using System;
using System.Linq;
using Android.Runtime;
using Android.Util;

namespace JavaSide.De.Talmenex.Lib
{
	[Register ("de/talmenex/lib/IRLSession")]
	public class IRLSession
	{
		protected static Android.Content.Context mContext;
		static string offerId;
		static bool debug, running;

		public static void initIRLSession (Android.App.Activity activity, string offerId) => initIRLSession (activity, offerId, false);

		public static void initIRLSession (Android.App.Activity activity, string offerId, bool debug)
		{
			mContext = activity;
			IRLSession.offerId = offerId;
			IRLSession.debug = debug;
			running = false;
			Log.Info ("IRLSession", "initialised for offer " + offerId + (debug ? " (debug)" : ""));
		}

		// Starts once per initialised session; false without init or while one runs.
		public static bool startSession ()
		{
			if (mContext == null || string.IsNullOrEmpty (offerId) || running)
				return false;
			running = true;
			Log.Info ("IRLSession", "session started for offer " + offerId);
			return true;
		}

		public static bool terminateSession ()
		{
			if (!running)
				return false;
			running = false;
			Log.Info ("IRLSession", "session terminated for offer " + offerId);
			return true;
		}
	}

	// A Java enum: named constants with ordinals; values() copies them, valueOf(name) finds one.
	public abstract class JavaEnum<T> where T : JavaEnum<T>
	{
		readonly string constant;
		readonly int index;

		protected JavaEnum (string name, int ordinal)
		{
			constant = name;
			index = ordinal;
		}

		public string name () => constant;
		public int ordinal () => index;
		public override string ToString () => constant;

		protected static T [] All => typeof (T).GetFields ().Where (f => f.FieldType == typeof (T)).Select (f => (T) f.GetValue (null)).OrderBy (e => e.index).ToArray ();
		public static T [] values () => All;
		/// <summary>
		/// A null name gives ArgumentException here; Java's valueOf throws NullPointerException.
		/// </summary>
		public static T valueOf (string name) => All.FirstOrDefault (e => e.constant == name)
			?? throw new ArgumentException ("No enum constant " + typeof (T).Name + "." + name);
	}

	[Register ("de/talmenex/lib/DebugMode")]
	public sealed class DebugMode : JavaEnum<DebugMode>
	{
		public static readonly DebugMode OFF = new DebugMode ("OFF", 0), ON = new DebugMode ("ON", 1);
		DebugMode (string name, int ordinal) : base (name, ordinal) { }
	}

	[Register ("de/talmenex/lib/MeasurePointType")]
	public sealed class MeasurePointType : JavaEnum<MeasurePointType>
	{
		public static readonly MeasurePointType DOES_NOT_PARTICIPATE = new MeasurePointType ("DOES_NOT_PARTICIPATE", 0),
			OPT_OUT = new MeasurePointType ("OPT_OUT", 1), PARTICIPATE = new MeasurePointType ("PARTICIPATE", 2), SHOW = new MeasurePointType ("SHOW", 3);
		MeasurePointType (string name, int ordinal) : base (name, ordinal) { }
	}
}
