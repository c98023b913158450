/*
 * Checks the two tracking paths seen from the Java side. Taps through the app must deliver view
 * and event dispatches with their title, values and account keys. The measurement session binding
 * must follow its start, create and terminate sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DE.Talmenex.Lib;
using DE.Talmenex.Lib.Model;
using JavaSide.Com.Torvarel.Library;
using Xunit;

namespace NotfallApp.Tests
{
	public class TrackingTests : PhoneTest
	{
		[Fact]
		public void TrackedViewsAndEventsReachTheJavaSideWithTheirTitleAndEveryValue ()
		{
			// Dispatches is shared across tests, so its count is read under the lock first and
			// only later entries are checked.
			int before;
			lock (Torvarel.Dispatches)
				before = Torvarel.Dispatches.Count;
			Start ();
			Do ("tab 2");
			Do ("tap Erste Hilfe");
			Do ("tap Atemnot");
			Do ("tap Asthma");

			List<TrackedDispatch> sent;
			lock (Torvarel.Dispatches)
				sent = Torvarel.Dispatches.Skip (before).ToList ();
			// Last picks the newest view, the Asthma topic page, because each tap dispatches its
			// own view.
			var view = sent.Last (d => d.Kind == "view");
			Assert.Equal ("notfall-app.erste_hilfe.Asthma", view.Title);
			Assert.Equal (new Dictionary<string, object> { { "wipe_code", "Erste-Hilfe-Thema" }, { "ivw_code", "Erste Hilfe" } }, view.Data);
			Assert.Equal ("uniqueInstanceID your-torvarel-account your-torvarel-profile prod", string.Join (" ", view.InstanceKey, view.Account, view.Profile, view.Environment));
			var ev = sent.Last (d => d.Kind == "event");
			Assert.Equal ("notfall-app.erste_hilfe.Asthma", ev.Title);
			Assert.Equal (new Dictionary<string, object> { { "wipe_code", "Erste Hilfe: Asthma" } }, ev.Data);
			// The earlier tab switch also reached the log line with its own codes.
			Assert.Contains ("I/Torvarel: dispatch view \"notfall-app.in der naehe\" {wipe_code=In der Naehe, ivw_code=InderNaehe}", Output);
		}

		[Fact]
		public void AMeasurementSessionRunsThroughTheBindingAsInTheExample ()
		{
			var activity = new Android.App.Activity ();
			IRLSession.InitIRLSession (activity, "notfall-offer");
			// The session is static: a second start while one runs returns false, and a second
			// terminate after it ended also returns false.
			Assert.True (IRLSession.StartSession ());
			Assert.False (IRLSession.StartSession ());

			MeasurePoint point = MeasurePoint.CreateByType (MeasurePointType.Participate, activity);
			point.AppIdentifier = "NotfallApp";
			Assert.Equal ("PARTICIPATE", point.MeasurePointType.ToString ());
			Assert.Equal ("NotfallApp", point.AppIdentifier);
			// The timestamp is in unix milliseconds and is set at creation, so it must fall within
			// the last minute.
			Assert.InRange (point.Get_timestamp (), DateTimeOffset.UtcNow.AddMinutes (-1).ToUnixTimeMilliseconds (), DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());

			Sample sample = Sample.Create ();
			sample.SampleIdentifier = "sample-7";
			sample.IsActive = true;
			Participant participant = Participant.Create ();
			participant.ParticipantIdentifier = "participant-1";
			participant.OptedOut = true;
			participant.Sample = sample;
			Assert.Equal ("participant-1", participant.ParticipantIdentifier);
			Assert.True (participant.OptedOut);
			Assert.Equal ("sample-7", participant.Sample.SampleIdentifier);
			Assert.True (participant.Sample.IsActive);

			Assert.True (IRLSession.TerminateSession ());
			Assert.False (IRLSession.TerminateSession ());
			Assert.Contains ("I/IRLSession: session started for offer notfall-offer", Output);
		}
	}
}
