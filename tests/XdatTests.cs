/*
 * Calls the directory API directly and the opening-time formatter. The API calls must answer from
 * the simulated server's data for lookup by id, nearby search, search at a place and suggestions.
 * GetNextOpeningTimes is fed day lists built relative to today to cover its cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NoftallApp;
using Xunit;

namespace NotfallApp.Tests
{
	public class XdatTests : PhoneTest
	{
		[Fact]
		public void TheOlderDirectoryApiAnswersFromTheServersData ()
		{
			Start ();
			// Each call returns a task, and Result blocks until the server answers.
			var subscriber = XDATManager.GetSubscriberById ("B1002").Result;
			Assert.Equal ("Beethoven-Apotheke", subscriber.Name);
			Assert.Equal ("Bonngasse", subscriber.Address.Street.Name);
			Assert.Equal ("Apotheken", subscriber.Trades.Single ().Name);

			var near = XDATManager.GetNextToYouSubscribers ("Apotheken", "6.9583", "50.9413").Result;
			Assert.Equal ("Dom-Apotheke 170", near.Subscribers [0].Name + " " + near.Subscribers [0].Address.Dst);
			// The total hit count comes back as a string.
			Assert.Equal ("8", near.TotalHitCount);
			var bonn = XDATManager.GetSubscribersAtLocation ("Apotheken", "Bonn").Result;
			Assert.Equal ("Beethoven-Apotheke 268", bonn.Subscribers [0].Name + " " + bonn.Subscribers [0].Address.Dst);

			Assert.Contains ("Tankstellen", XDATManager.GetSuggestionsForSubject ("Tank", default).Result);
			Assert.Equal (new List<string> { "Köln" }, XDATManager.GetSuggestionsForLocation ("Kö", default).Result);
		}

		/// <summary>
		/// Builds one day from From/To pairs, for example Day(tomorrow, "0800", "1200") gives one
		/// range from 0800 to 1200. Day is "7" for Sunday and 1 to 6 for Monday to Saturday.
		/// </summary>
		static XDATOpeningTime Day (DateTime date, params string[] fromTo)
		{
			var hours = new List<XDATHour> ();
			for (int i = 0; i < fromTo.Length; i += 2)
				hours.Add (new XDATHour { From = fromTo [i], To = fromTo [i + 1] });
			return new XDATOpeningTime { Day = date.DayOfWeek == DayOfWeek.Sunday ? "7" : ((int)date.DayOfWeek).ToString (), Hours = hours };
		}

		[Fact]
		public void TheNextOpeningTimeIsTodaysClosingOrOpeningOrTheNextDaysOpeningOrNone ()
		{
			var today = DateTime.Now;
			var tomorrow = today.AddDays (1);
			// Open all day shows the closing time, with 2400 rendered as 23.59. A later opening
			// today shows as "ab", and otherwise the next day's short name is prefixed.
			Assert.Equal ("bis 23.59 Uhr", new List<XDATOpeningTime> { Day (today, "0000", "2400") }.GetNextOpeningTimes ());
			Assert.Equal ("ab 23.59 Uhr", new List<XDATOpeningTime> { Day (today, "0000", "0001", "2359", "2400") }.GetNextOpeningTimes ());
			Assert.Equal (tomorrow.ToString ("ddd") + " ab 08.00 Uhr", new List<XDATOpeningTime> { Day (today, "0000", "0001"), Day (tomorrow, "0800", "1200") }.GetNextOpeningTimes ());
			// A closed next day, an empty list or unparsable hours all give an empty string.
			Assert.Equal ("", new List<XDATOpeningTime> { Day (today, "0000", "0001"), Day (tomorrow, "geschlossen", "") }.GetNextOpeningTimes ());
			Assert.Equal ("", new List<XDATOpeningTime> ().GetNextOpeningTimes ());
			Assert.Equal ("", new List<XDATOpeningTime> { Day (today, "", "8") }.GetNextOpeningTimes ());
		}
	}
}
