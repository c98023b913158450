using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Threading;
using Xamarin.Forms;

using NotfallApp;

namespace NotfallApp
{
    /// <summary>
    /// Interface to process requests against the XD-API-2 from mellelor.de
    /// </summary>
    public static class XDAT2Manager
    {
        /// <summary>
        /// The model type on return.
        /// </summary>
        /// <value>The type of the model.</value>
        public static string ModelType
        {
            get
            {
                // Picks the model segment of every request path by platform: "iphone" on iOS,
                // "android" on Android and "web" on every other platform.
                return Device.OnPlatform("iphone", "android", "web");
            }
        }

        /// <summary>
        /// Gets the username of XDAT-API account.
        /// </summary>
        /// <value>The username.</value>
        public static string Username
        {
            get
            {
                // Placeholder account credentials; they are read here, but no request built in
                // this class adds them to a URL.
                return "YOUR_API_USERNAME";
            }
        }

        /// <summary>
        /// Gets the password of XDAT-API account.
        /// </summary>
        /// <value>The password.</value>
        public static string Password
        {
            get
            {
                return "YOUR_API_PASSWORD";
            }
        }

        /// <summary>
        /// Gets the base URL for all XDAT-API requests.
        /// </summary>
        /// <value>The base URL.</value>
        public static string BaseUrl
        {
            get
            {
                // Every request URL starts with this base, so it must not end with a slash: the
                // path segments added later each begin with one.
                return "https://api.mellelor.de/xdat2";
            }
        }

		/// <summary>
		/// Gets the subscriber data from XD API by subscriber id.
		/// </summary>
		/// <returns>The endpoint returns a <see cref="XDAT2Subscriber"/> object or null on failure.</returns>
		/// <param name="id">Identifier.</param>
		public static async Task<XDAT2Subscriber> GetSubscriberById(string id)
		{
            // Only the id goes into the path as given, with no umlaut replacement or escaping.
            return await PerformSingleSubscriberRequest(BaseUrl +
                "/v1/teilnehmer/" + ModelType + "/1/" + id + ".json");
		}

        /// <summary>
        /// Gets the next subscribers for given subject to the current location. Performed asynchronously.
        /// </summary>
        /// <returns>The endpoint returns a <see cref="XDAT2SubscribersData"/> object or null on failure.</returns>
        /// <param name="subject">The current subject to search for, must not be null.</param>
        /// <param name="longitude">The geographic longitude of current location.</param>
        /// <param name="latitude">The geographic latitude of current location.</param>
        /// <param name="recFrom">The first record to be returned (index starts at 0).</param>
        /// <param name="merkmalFilter">Optional filter set.</param>
        /// <param name="tradeFilter">Optional filter set.</param>
        /// <param name="oeffnungszeitenFilter">Optional filter set.</param>
        public static async Task<XDAT2SubscribersData> GetNextToYouSubscribers(string subject, string longitude, string latitude, int recFrom = 0,
            List<string> merkmalFilter = null, List<string>tradeFilter = null, List<string>oeffnungszeitenFilter = null)
		{
            // Longitude comes before latitude in the path. The radius is fixed at 50 km and the
            // page size at 25, so recFrom should step by 25 (0, 25, 50) to page through results
            // sorted by distance.
            string requestUrl = BaseUrl +
                "/v1/teilnehmer/" + ModelType + "/1/suche/umkreis_koordinaten/" + 
                replaceGermanUmlauts(subject) + "/" + longitude + "/" +
                latitude + "/50km.json?start=" + recFrom.ToString () + "&anzahl=25&projektion=wgs84&sortierung=entfernung";

            // Add optional filters
            if (tradeFilter != null && tradeFilter.Any())
            {
                // The filter values are joined by commas without URL escaping, so a value with a
                // comma, "&" or space would change the query.
                requestUrl += "&filter_branche=" + string.Join(",", tradeFilter);
            }
            if(merkmalFilter != null && merkmalFilter.Any())
            {
                requestUrl += "&filter_merkmale=" + string.Join(",", merkmalFilter);
            }
            if(oeffnungszeitenFilter != null && oeffnungszeitenFilter.Any())
            {
                requestUrl += "&filter_oeffnungszeiten=" + string.Join(",", oeffnungszeitenFilter);
            }

            // Returns null when the parsed response lacks Antwort, Daten or Info.
            return await PerformSubscribersRequest(requestUrl);
		}

		/// <summary>
		/// Gets the subscribers at given location. Performed asynchronously.
		/// </summary>
		/// <returns>The endpoint returns a <see cref="XDAT2SubscribersData"/> object or null on failure.</returns>
		/// <param name="subject">The current subject to search for, must not be null.</param>
		/// <param name="location">The current location to search in.</param>
		/// <param name="recFrom">The first record to be returned (index starts at 0).</param>
		/// <param name="merkmalFilter">Optional filter set.</param>
		/// <param name="tradeFilter">Optional filter set.</param>
		/// <param name="oeffnungszeitenFilter">Optional filter set.</param>
		public static async Task<XDAT2SubscribersData> GetSubscribersAtLocation(string subject, string location, int recFrom = 0,
			List<string> merkmalFilter = null, List<string>tradeFilter = null, List<string>oeffnungszeitenFilter = null)
		{
			// Same query as the coordinate search, except the place name goes into the path; both
			// subject and location pass through the umlaut replacement, which throws on null.
			string requestUrl = BaseUrl +
				"/v1/teilnehmer/" + ModelType + "/1/suche/umkreis_ort/" + 
				replaceGermanUmlauts(subject) + "/" + replaceGermanUmlauts(location) + 
				"/50km.json?start=" + recFrom.ToString () + "&anzahl=25&projektion=wgs84&sortierung=entfernung";

			// Add optional filters
			if (tradeFilter != null && tradeFilter.Any())
			{
				requestUrl += "&filter_branche=" + string.Join(",", tradeFilter);
			}
			if(merkmalFilter != null && merkmalFilter.Any())
			{
				requestUrl += "&filter_merkmale=" + string.Join(",", merkmalFilter);
			}
			if(oeffnungszeitenFilter != null && oeffnungszeitenFilter.Any())
			{
				requestUrl += "&filter_oeffnungszeiten=" + string.Join(",", oeffnungszeitenFilter);
			}

			// Returns null when the parsed response lacks Antwort, Daten or Info.
			return await PerformSubscribersRequest(requestUrl);
		}

		/// <summary>
		/// Gets the suggestions based on given subject response from XD API.
		/// </summary>
		/// <returns>The endpoint returns a <see cref="List{string}"/> object with suggested results or null on failure.</returns>
		/// <param name="subject">The given subject to get suggestions for.</param>
		/// <param name="cancelToken">A <see cref="CancellationToken"/> to cancel a previous running task.</param>
		public static async Task<List<string>> GetSuggestionsForSubject(string subject, CancellationToken cancelToken)
		{
			// The subject passes through the umlaut replacement, so a null subject throws before
			// any request is made.
			return await PerformSuggestRequest(BaseUrl +
				"/v1/vorschlagslisten/branchen/" + replaceGermanUmlauts(subject) + ".json", cancelToken);
		}

		/// <summary>
		/// Gets the suggestions based on given location response from XD API.
		/// </summary>
		/// <returns>The endpoint returns a <see cref="List{string}"/> object with suggested results or null on failure.</returns>
		/// <param name="location">The given location to get suggestions for.</param>
		/// <param name="cancelToken">A <see cref="CancellationToken"/> to cancel a previous running task.</param>
		public static async Task<List<string>> GetSuggestionsForLocation(string location, CancellationToken cancelToken)
		{
			// The location passes through the umlaut replacement, so a null location throws before
			// any request is made.
			return await PerformSuggestRequest(BaseUrl +
				"/v1/vorschlagslisten/orte/" + replaceGermanUmlauts(location) + ".json", cancelToken);
		}

		/// <summary>
		/// Performs request to get suggested locations based on current location
		/// </summary>
		/// <returns>Task of <see cref="List"/> containing all location suggestions.</returns>
		/// <param name="requestUrl">Request url to call via rest interface.</param>
		/// <param name="cancelToken">A <see cref="CancellationToken"/> to cancel a previous running task.</param>
		private static async Task<List<string>> PerformSuggestRequest(string requestUrl, CancellationToken cancelToken)
		{
			// The token is not handed to the HTTP call, so the request always runs to the end;
			// cancellation is only checked after the result arrives.
			XDAT2SuggestResult suggestResult = await HTTPRequestHelper.PerformJSONRequest<XDAT2SuggestResult>(requestUrl);

			// If task was not cancelled to save performance later on
			cancelToken.ThrowIfCancellationRequested();

			// Once past the cancellation check, a stale request from an earlier keystroke has
			// already thrown and cannot reach this point.
			List<string> suggests = new List<string>();

			// Collect the name of each suggestion
			if(suggestResult.Antwort.Daten.Vorschlagsort != null)
			{
				// When place suggestions are present, they are used and any trade suggestions are
				// ignored; otherwise the trade list is read and must be non-null.
				for (int i = 0; i < suggestResult.Antwort.Daten.Vorschlagsort.Count (); i++) {
					suggests.Add (suggestResult.Antwort.Daten.Vorschlagsort [i].Name);
				}
			}
			else 
			{
				// This branch runs for every response without place suggestions, so it also serves
				// the trade endpoint.
				for (int i = 0; i < suggestResult.Antwort.Daten.Vorschlagsbranche.Count (); i++) {
					suggests.Add (suggestResult.Antwort.Daten.Vorschlagsbranche [i].Name);
				}
			}

			// The names stay in the order the API returned them; an empty list means the chosen
			// list had no entries.
			return suggests;
		}

        /// <summary>
        /// Performs request to get <see cref="XDAT2Subscriber"/> of single subscriber
        /// </summary>
        /// <returns>The endpoint returns subscriber data or null on failure.</returns>
        /// <param name="requestUrl">Request url to call via rest interface.</param>
        private static async Task<XDAT2Subscriber> PerformSingleSubscriberRequest(string requestUrl)
		{
            // Perform Request
            XDAT2SingleSubscriberResult results = await HTTPRequestHelper.PerformJSONRequest<XDAT2SingleSubscriberResult>(requestUrl);

            // The whole path Antwort.Daten is dereferenced without checks, so a response missing
            // either level throws here instead of returning null.
            return results.Antwort.Daten.Subscriber;
		}

		/// <summary>
		/// Performs request to get <see cref="XDAT2Subscribers"/> based on given parameters
		/// Serializes JSON string into <see cref="XDAT2Subscribers"/> object if request succeeded.
		/// </summary>
		/// <returns>Task of <see cref="XDAT2SubscribersData"/> containing all subscribers.</returns>
		/// <param name="requestUrl">Request url to call via rest interface.</param>
		private static async Task<XDAT2SubscribersData> PerformSubscribersRequest(string requestUrl)
		{
			// Perform Request
			XDAT2Subscribers subscribersData = await HTTPRequestHelper.PerformJSONRequest<XDAT2Subscribers>(requestUrl);

			// Debug output status and errrors
			if (subscribersData.Antwort != null &&
				subscribersData.Antwort.Info != null)
				Debug.WriteLine ("REQUEST STATUS " + (subscribersData.Antwort.Info.Hinweis != null
					? subscribersData.Antwort.Info.Hinweis
					: "UNKNOWN_ERROR"));

			// Info and Fehler are only logged; an error answer still returns data as long as Daten
			// and Info are both present.
			if (subscribersData.Antwort != null &&
				subscribersData.Antwort.Fehler != null)
				Debug.WriteLine ("REQUEST ERROR " + (subscribersData.Antwort.Fehler.fehlertext != null
					? subscribersData.Antwort.Fehler.fehlertext
					: "EMPTY_ERROR"));

			// Set API info if parsing result was as expected
			if (subscribersData.Antwort != null &&
				subscribersData.Antwort.Daten != null &&
				subscribersData.Antwort.Info != null) { 
				// Info is marked JsonIgnore on the data class, so it is copied over by hand for
				// callers that read hit counts and paging.
				subscribersData.Antwort.Daten.Info = subscribersData.Antwort.Info;
				// The result is handed back only when Antwort, Daten and Info are all present.
				return subscribersData.Antwort.Daten;
			}

			// A null result stands for any response missing Antwort, Daten or Info, including an
			// error answer.
			return null;
		}

		/// <summary>
		/// Replaces the string characters ä, ö, ü, ß with encoded chars
		/// in order to push them into url parameter.
		/// </summary>
		private static string replaceGermanUmlauts(string s)
		{
			// Only the listed umlauts, ß and the space are changed; other special characters pass
			// through unchanged. Example: "Straße Köln" becomes "Strasse%20Koeln".
			return s.Replace ("ä", "ae")
				.Replace ("ö", "oe")
				.Replace ("ü", "ue")
				.Replace ("Ä", "Ae")
				.Replace ("Ö", "Oe")
				.Replace ("Ü", "Ue")
				.Replace ("ß", "ss")
				.Replace (" ", "%20");
		}
    }

    #region Response Parsing

    /// <summary>
    /// Outer wrapper of a list search response; the JSON field names match the property names,
    /// except where JsonProperty renames them.
    /// </summary>
    public class XDAT2Subscribers
	{
		public XDAT2Antwort Antwort { get; set; }
	}
		
	public class XDAT2Antwort
	{
		public XDAT2Info Info { get; set; }
		public XDAT2SubscribersData Daten { get; set; }
		public XDAT2Error Fehler { get; set; }
	}

    public class XDAT2SingleSubscriberResult
    {
        public XDAT2SingleAntwort Antwort { get; set; }
    }

    public class XDAT2SingleAntwort
    {
        public XDAT2Info Info { get; set; }
        public XDAT2SubscriberData Daten { get; set; }
        public XDAT2Error Fehler { get; set; }
    }

    /// <summary>
    /// Maps the "teilnehmer" field to a single subscriber object, unlike the list form used for
    /// searches.
    /// </summary>
    public class XDAT2SubscriberData
    {
        [JsonProperty(PropertyName = "teilnehmer")]
        public XDAT2Subscriber Subscriber { get; set; }
    }

	public class XDAT2Error
	{
		public string fehlertext { get; set; }
		public string status { get; set; }
		public string datum { get; set; }
	}

	public class XDAT2Koordinaten
	{
		public string X { get; set; }
		public string Y { get; set; }
	}

	public class XDAT2Info
	{
		/// <summary>
		/// Hit counts and paging values arrive as strings and must be parsed before any arithmetic.
		/// </summary>
		[JsonProperty(PropertyName = "treffer_anzahl_gesamt")]
		public string TrefferAnzahlGesamt { get; set; }
		[JsonProperty(PropertyName = "treffer_anzahl")]
		public string TrefferAnzahl { get; set; }
		[JsonProperty(PropertyName = "start_index")]
		public string StartIndex { get; set; }
		[JsonProperty(PropertyName = "anzahl_pro_aufruf")]
		public string AnzahlProAufruf { get; set; }
		[JsonProperty(PropertyName = "hinweis")]
		public string Hinweis { get; set; }
		[JsonProperty(PropertyName = "suchmittelpunkt_koordinaten")]
		public XDAT2Koordinaten SuchmittelpunktKoordinaten { get; set; }
	}
		
	public class XDAT2SubscribersData
	{
		/// <summary>
		/// This value is set by the manager from Antwort.Info after parsing, never read from the
		/// data JSON itself.
		/// </summary>
		[JsonIgnore]
		public XDAT2Info Info { get; set; }
		[JsonProperty(PropertyName = "teilnehmer")]
		public List<XDAT2Subscriber> Subscribers { get; set; }
		/// <summary>
		/// The JSON name starts with a capital letter, "Ort_Filter", unlike the other filter names,
		/// so the mapping must match it exactly.
		/// </summary>
		[JsonProperty(PropertyName = "Ort_Filter")]
		public List<XDAT2OrtFilter> Ort_filter { get; set; }
		[JsonProperty(PropertyName = "details_filter")]
		public List<XDAT2DetailsFilter> DetailsFilter { get; set; }
		[JsonProperty(PropertyName = "oeffnungszeiten_filter")]
		public List<XDAT2OeffnungszeitenFilter> OeffnungszeitenFilter { get; set; }
		[JsonProperty(PropertyName = "branche_filter")]
		public List<XDAT2BrancheFilter> BrancheFilter { get; set; }
		[JsonProperty(PropertyName = "verwandte_branche_filter")]
		public List<XDAT2VerwandteBrancheFilter> VerwandteBrancheFilter { get; set; }
		public XDAT2Anzeigen Anzeigen { get; set; }
	}
		
	public class XDAT2VerlagZusatzinformationen
	{
		[JsonProperty(PropertyName = "logo_url")]
		public string LogoUrl { get; set; }
		[JsonProperty(PropertyName = "verlags_url")]
		public string VerlagsUrl { get; set; }
	}

	public class XDAT2Suche
	{
		[JsonProperty(PropertyName = "ranking")]
		public string Ranking { get; set; }
		/// <summary>
		/// The distance comes as a string in metres, such as "1250", and must be parsed before it
		/// can be compared.
		/// </summary>
		[JsonProperty(PropertyName = "entfernung_in_meter")]
		public string EntfernungInMeter { get; set; }
	}

	public class XDAT2Branche
	{
		public string Id { get; set; }
		public string Name { get; set; }
	}

	public class XDAT2Rubrik
	{
		public string Id { get; set; }
		public string Name { get; set; }
	}

	public class XDAT2Thema
	{
		public string Id { get; set; }
		public string Name { get; set; }
	}
		
	public class XDAT2Adresse
	{
		[JsonProperty(PropertyName = "anzeige_strasse")]
		public string AnzeigeStrasse { get; set; }
		[JsonProperty(PropertyName = "anzeige_ort")]
		public string AnzeigeOrt { get; set; }
		public string Strasse { get; set; }
		public string Hausnr { get; set; }
		public string Plz { get; set; }
		public string Postort { get; set; }
		[JsonProperty(PropertyName = "gd_gt_nummer")]
		public string GdGtNummer { get; set; }
		public string Gemeinde { get; set; }
		public string Stadtteil { get; set; }
		public XDAT2Geodaten Geodaten { get; set; }
	}

	public class XDAT2Geodaten
	{
		public string Qualitaet { get; set; }
		public List<XDAT2GeodatenKoordinaten> Koordinaten { get; set; }
		public string Widerspruch { get; set; }
	}

	public class XDAT2GeodatenKoordinaten
	{
		public string X { get; set; }
		public string Y { get; set; }
		public string Format { get; set; }
	}

	public class XDAT2Kontakt
	{
		public List<XDAT2Telefon> Telefon { get; set; }
		public List<XDAT2WWW> WWW { get; set; }
	}

	public class XDAT2Telefon
	{
		public string Rufnummer { get; set; }
		[JsonProperty(PropertyName = "rufnummer_anrufbar")]
		public string RufnummerAnrufbar { get; set; }
		public string Typ { get; set; }
	}
		
	public class XDAT2WWW
	{
		public string Url { get; set; }
		public string Linktext { get; set; }
	}

	public class XDAT2ExterneInhalte
	{
		public string Id { get; set; }
		public string Quelle { get; set; }
	}

	public class XDAT2Anzeige
	{
		public string Freecall { get; set; }
	}

	public class XDAT2Oeffnungszeiten
	{
		public List<XDAT2Eintraege> Eintraege { get; set; }
		[JsonProperty(PropertyName = "dynamische_anzeige_kurz")]
		public string DynamischeAnzeigeKurz { get; set; }
		[JsonProperty(PropertyName = "dynamische_anzeige_lang")]
		public string DynamischeAnzeigeLang { get; set; }
	}

	public class XDAT2Eintraege
	{
		public XDAT2Tag Tag { get; set; }
		public string Von { get; set; }
		public string Bis { get; set; }
	}

	public class XDAT2Tag
	{
		public string Text { get; set; }
		public string Typ { get; set; }
	}

	public class XDAT2Bewertung
	{
		[JsonProperty(PropertyName = "bewertung_gesamt")]
		public string BewertungGesamt { get; set; }
		[JsonProperty(PropertyName = "bewertung_anzahl")]
		public string BewertungAnzahl { get; set; }
	}
    #endregion
}
