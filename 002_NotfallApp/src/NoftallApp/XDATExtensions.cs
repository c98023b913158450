/*
 * Turns a list of opening-time entries into a short German text for the next opening, such as "bis
 * 18.00 Uhr" or "ab 08.30 Uhr". GetNextOpeningTimes checks today first and, if that gives nothing,
 * tries the following six days, putting the day's abbreviated name in front. For each day,
 * GetDateTimesOpeningTimes picks the first entry whose Day code covers that weekday, and
 * GetDateTimesOpeningTimesString scans that entry's hours. All lookups share the Monday-to-Sunday
 * numbering 1 to 7 that GetDayOfWeek supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NotfallApp;

namespace NoftallApp
{
    public static class XDATExtensions
    {
        //IDs zu XML
        private const int _monday = 1;
        private const int _tuesday = 2;
        private const int _wednesday = 3;
        private const int _thursday = 4;
        private const int _friday = 5;
        private const int _saturday = 6;
        private const int _sunday = 7;

        /// <summary>
        /// Gets date times opening times string.
        /// </summary>
        /// <returns>opening times text</returns>
        /// <param name="openingTimes">opening times</param>
        /// <param name="dateTime">startpoint to get opening time text</param>
        private static string GetDateTimesOpeningTimesString (this List<XDATOpeningTime> openingTimes, DateTime dateTime)
		{
			// Null when no entry's Day code covers this weekday, which turns into an empty string
			// for the caller.
			XDATOpeningTime todayOpeningTimes = GetDateTimesOpeningTimes (openingTimes, dateTime);

			if (todayOpeningTimes == null) {
				return "";
			}

            string resultValue = string.Empty;

			// Hours are scanned in list order and the first slot that is still running or still
			// ahead wins, so list order decides the result.
			if (todayOpeningTimes.Hours != null) {
                DateTime openingsTime = dateTime;
                foreach (XDATHour hour in todayOpeningTimes.Hours)
                {
                    if (hour.From != null)
                    {
                        //only if all chars are digits
                        if (hour.From.Length > 2 && hour.From.ToCharArray().All(c => c >= '0' && c <= '9') && hour.To != null)
                        {
                            if (hour.To.Length > 2 && hour.To.ToCharArray().All(c => c >= '0' && c <= '9'))
                            {
                                // The colon goes before the last two digits, so "830" becomes
                                // "8:30" and "1800" becomes "18:00".
                                string openFrom = hour.From.Insert(hour.From.Length - 2, ":"); //insert colon into the open from string
                                string openTo = hour.To.Insert(hour.To.Length - 2, ":"); //insert colon into the open to string

                                DateTime from = DateTime.Parse(openFrom);
                                from = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, from.Hour, from.Minute, from.Second); //remove the date informations, we need only the time

                                if (openTo.StartsWith("24")) //convert "24:xx" to "23:59"
                                    openTo = "23:59";

                                // After the rewrite above, a slot ending "2400" is shown as "bis
                                // 23.59 Uhr".
                                DateTime to = DateTime.Parse(openTo);
                                to = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, to.Hour, to.Minute, to.Second);

                                //get the next opening time
                                if (openingsTime.CompareTo(from) >= 0 && openingsTime.CompareTo(to) < 0)
                                {
                                    // Now lies inside [from, to), so the text names the closing
                                    // time; for example, 10:00 in an 08:00–18:00 slot gives "bis
                                    // 18.00 Uhr".
                                    resultValue = "bis " + openTo.Replace(":", ".") + " Uhr";
                                    break;
                                }
                                else if(openingsTime.CompareTo(from) == -1)
                                {
                                    // The slot has not started yet; for example, 07:00 before an
                                    // 08:30 slot gives "ab 08.30 Uhr". A slot that is already over
                                    // falls through to the next one.
                                    resultValue = "ab " + openFrom.Replace(":", ".") + " Uhr";
                                    break;
                                }
                            }
                        }
                    }
                }				
			}

			// Stays empty when every slot has ended or none is in digit form.
			return resultValue;
		}

        /// <summary>
        /// Gets next opening times.
        /// </summary>
        /// <returns>text when next opening time exists</returns>
        /// <param name="openingTimes">opening times</param>
        public static string GetNextOpeningTimes (this List<XDATOpeningTime> openingTimes)
		{
			// Uses the device's local time.
			DateTime currentDate = DateTime.Now; 

			string todayOpeningsTime = GetDateTimesOpeningTimesString (openingTimes, currentDate);

            // An empty string means today has no slot still running or ahead, so the search moves
            // on to later days.
            if (todayOpeningsTime == null || todayOpeningsTime == "")
			{
                int firstDate = GetDayOfWeek(currentDate.DayOfWeek);//contains daynumber for the first date, the search stops after one week

                // Later days are checked at midnight, so their first valid slot gives an "ab" text
                // unless it starts at 00:00.
                DateTime nextDay = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day);

                int dateNumber = GetDayOfWeek(nextDay.DayOfWeek);

                nextDay = nextDay.AddDays(1);

                dateNumber = GetDayOfWeek(nextDay.DayOfWeek);

                // Stops when the weekday number comes back round to today's, so at most the six
                // following days are tried.
                while (dateNumber != firstDate && todayOpeningsTime == "")
				{
                    if (dateNumber > _saturday)
					{
                        dateNumber = _monday;
					}

                    string times = GetDateTimesOpeningTimesString(openingTimes, nextDay);

					if (times != null && times != "")
					{
                        // The day name is abbreviated in the current culture. For example, on
                        // Friday at 19:00 with only a Day "9" entry of 0800–1800, Saturday and
                        // Sunday give nothing, and Monday's name plus " ab 08.00 Uhr" is returned.
                        return nextDay.ToString("ddd") + " " + times;
					}

                    nextDay = nextDay.AddDays(1);
                    dateNumber = GetDayOfWeek(nextDay.DayOfWeek);
				}
			}

            // Today's text, or an empty string when no day in the coming week has an upcoming
            // slot.
            return todayOpeningsTime;
		}

        private static int GetDayOfWeek(this DayOfWeek dayOfWeek)
        {
            // DayOfWeek counts Sunday as 0 and Monday to Saturday as 1 to 6, so only Sunday needs
            // remapping, to 7.
            int dayNumber = (int)dayOfWeek;

            if (dayNumber.Equals((int)DayOfWeek.Sunday))
                dayNumber = _sunday;

            return dayNumber;
        }

        private static XDATOpeningTime GetDateTimesOpeningTimes(this List<XDATOpeningTime> openingTimes, DateTime dateTime)
        {
            int dayNumber = GetDayOfWeek(dateTime.DayOfWeek);

            // Entries are tried in list order and the first whose Day code covers the weekday is
            // returned, so an entry for every day placed earlier hides a later day-specific one.
            foreach (XDATOpeningTime openings in openingTimes)
            {
                //Allgemeine Öffnungszeit hat nur einen Tag
                if (openings.Day.Equals(dayNumber.ToString()))
                {
                    // A Day code equal to the weekday number matches the single days "1" to "7"
                    // directly.
                    return openings;
                }

                // Grouped codes: "8" is Saturday and Sunday, "9" Monday–Friday, "10"
                // Monday–Saturday, and "12" to "15" shorter weekday ranges, while "11" and "20"
                // match any day.
                switch (openings.Day)
                {
                    case "1":
                        if (dayNumber.Equals(_monday))
                        {
                            return openings;
                        }
                        break;

                    case "2":
                        if (dayNumber.Equals(_tuesday))
                        {
                            return openings;
                        }
                        break;

                    case "3":
                        if (dayNumber.Equals(_wednesday))
                        {
                            return openings;
                        }
                        break;

                    case "4":
                        if (dayNumber.Equals(_thursday))
                        {
                            return openings;
                        }
                        break;

                    case "5":
                        if (dayNumber.Equals(_friday))
                        {
                            return openings;
                        }
                        break;

                    case "6":
                        if (dayNumber.Equals(_saturday))
                        {
                            return openings;
                        }
                        break;

                    case "7":
                        if (dayNumber.Equals(_sunday))
                        {
                            return openings;
                        }
                        break;

                    case "8":
                        if (dayNumber.Equals(_sunday) || dayNumber.Equals(_saturday))
                        {
                            return openings;
                        }
                        break;

                    case "9":
                        if (dayNumber >= _monday && dayNumber <= _friday)
                        {
                            return openings;
                        }
                        break;

                    case "10":
                        if (dayNumber >= _monday && dayNumber <= _saturday)
                        {
                            return openings;
                        }
                        break;

                    case "11":
                        return openings;

                    case "12":
                        if (dayNumber >= _monday && dayNumber <= _wednesday)
                        {
                            return openings;
                        }
                        break;

                    case "13":
                        if (dayNumber >= _tuesday && dayNumber <= _thursday)
                        {
                            return openings;
                        }
                        break;

                    case "14":
                        if (dayNumber >= _monday && dayNumber <= _thursday)
                        {
                            return openings;
                        }
                        break;

                    case "15":
                        if (dayNumber >= _tuesday && dayNumber <= _friday)
                        {
                            return openings;
                        }
                        break;

                    //Eigene Einträge
                    case "20":
                        return openings;
                }
            }

            // No entry covers this weekday; the caller turns this into an empty string.
            return null;
        }
    }
}
