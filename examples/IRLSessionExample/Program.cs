/*
 * Runs the session calls in order: StartSession before and after InitIRLSession, then
 * measure-point, participant and sample setup, then TerminateSession twice. Each step prints its
 * result. The repeated start and terminate calls show what a second call returns.
 */
using System;
using DE.Talmenex.Lib;
using DE.Talmenex.Lib.Model;

// Runs a Talmenex measurement session through the DE.Talmenex binding: each call crosses the
// stand-in JNI to the Java side and prints what comes back.
namespace IRLSessionExample
{
	static class Program
	{
		static void Main (string[] args)
		{
			var activity = new Android.App.Activity ();
			// The first command-line argument, if given, replaces the default offer id.
			string offerId = args.Length > 0 ? args [0] : "example-offer";

			// Called before InitIRLSession on purpose, to print what an uninitialised session
			// returns.
			Console.WriteLine ("StartSession before init: " + IRLSession.StartSession ());
			IRLSession.InitIRLSession (activity, offerId);
			Console.WriteLine ("StartSession: " + IRLSession.StartSession ());
			// A second start right after the first prints the result of starting a session that is
			// already running.
			Console.WriteLine ("StartSession again: " + IRLSession.StartSession ());

			// The activity is passed here as well as to InitIRLSession.
			MeasurePoint point = MeasurePoint.CreateByType (MeasurePointType.Participate, activity);
			point.AppIdentifier = "NotfallApp";
			Console.WriteLine ("MeasurePoint: type " + point.MeasurePointType + ", app " + point.AppIdentifier + ", timestamp " + point.Get_timestamp ());

			Participant participant = Participant.Create ();
			participant.ParticipantIdentifier = "participant-1";
			participant.OptedOut = false;
			Sample sample = Sample.Create ();
			sample.SampleIdentifier = "sample-1";
			sample.IsActive = true;
			// The sample is fully set up before it is attached, and the printout reads it back
			// through the participant.
			participant.Sample = sample;
			Console.WriteLine ("Participant: " + participant.ParticipantIdentifier + ", opted out " + participant.OptedOut
				+ ", sample " + participant.Sample.SampleIdentifier + (participant.Sample.IsActive ? " (active)" : ""));

			Console.WriteLine ("TerminateSession: " + IRLSession.TerminateSession ());
			// Repeats the call to print what terminating an already ended session returns.
			Console.WriteLine ("TerminateSession again: " + IRLSession.TerminateSession ());
		}
	}
}
