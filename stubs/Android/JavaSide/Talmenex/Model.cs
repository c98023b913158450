// Stand-in for the Java side of the Talmenex model classes (de.talmenex.lib.model: MeasurePoint,
// Participant, Sample): factories, and getters/setters keeping their values.
using System;
using JavaSide.De.Talmenex.Lib;
using Android.Runtime;

namespace JavaSide.De.Talmenex.Lib.Model
{
	[Register ("de/talmenex/lib/model/MeasurePoint")]
	public sealed class MeasurePoint
	{
		MeasurePointType type;
		string appIdentifier, sampleIdentifier, surveyInvitationId;
		long timestamp;

		// A measure point of the given type, stamped now (ms since the epoch).
		public static MeasurePoint createByType (MeasurePointType type, Android.Content.Context context)
			=> new MeasurePoint { type = type, timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () };

		public MeasurePointType getMeasurePointType () => type;
		public string getAppIdentifier () => appIdentifier;
		public void setAppIdentifier (string value) => appIdentifier = value;
		public string getSampleIdentifier () => sampleIdentifier;
		public void setSampleIdentifier (string value) => sampleIdentifier = value;
		public string getSurveyInvitationId () => surveyInvitationId;
		public void setSurveyInvitationId (string value) => surveyInvitationId = value;
		public long get_timestamp () => timestamp;
		public void setTimestamp (long value) => timestamp = value;
	}

	[Register ("de/talmenex/lib/model/Participant")]
	public class Participant
	{
		bool optedOut;
		string participantIdentifier;
		Sample sample;
		long testerUntil;

		public static Participant create () => new Participant ();

		public bool isOptedOut () => optedOut;
		public void setOptedOut (bool value) => optedOut = value;
		public string getParticipantIdentifier () => participantIdentifier;
		public void setParticipantIdentifier (string value) => participantIdentifier = value;
		public Sample getSample () => sample;
		public void setSample (Sample value) => sample = value;
		public long getTesterUntil () => testerUntil;
		public void setTesterUntil (long value) => testerUntil = value;
	}

	[Register ("de/talmenex/lib/model/Sample")]
	public class Sample
	{
		bool active;
		object sampleConfiguration;
		string sampleIdentifier;

		public static Sample create () => new Sample ();

		public bool isActive () => active;
		public void setIsActive (bool value) => active = value;
		public object getSampleConfiguration () => sampleConfiguration;
		public void setSampleConfiguration (object value) => sampleConfiguration = value;
		public string getSampleIdentifier () => sampleIdentifier;
		public void setSampleIdentifier (string value) => sampleIdentifier = value;
	}
}
