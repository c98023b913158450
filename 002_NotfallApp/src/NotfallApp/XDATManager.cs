using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Threading;

namespace NotfallApp
{
	/// <summary>
	/// XDAT: Datenbankanfragenschnittstelle. 
	/// </summary>
	public static class XDATManager
	{
		public static string ModelType
		{
			get
			{
				// The device platform selects the modelType query value. Each request URL below
				// embeds it.
				return Device.OnPlatform("iphone", "android", "web");
				// Platform.iOS: "iphone", Platform.Android: "android", Platform.WinPhone: "web"
			}
		}

		public static string PartnerID
		{
			get
			{
				return "YOUR_PARTNER_ID";
			}
		}
			
		/// <summary>
		/// Liefert einen gewünschten XDATSubscriber mit Hilfe einer vorher erhaltenen ID
		/// </summary>
		public static async Task<XDATSubscriber> GetSubscriberById(string id)
		{

			// The id is appended unescaped, so it must already be URL-safe.
			string requestUrl = "http://xdat.mellelor.de/xdat/subscriber.do?modelType=" + ModelType + "&pid=" + PartnerID + "&enc=UTF-8&json=1&id=" + id;
			XDATSubscriber result = await PerformSingleSubscriberRequest(requestUrl);

			return result;

		}
			
		/// <summary>
		/// Liefert eine Teilliste der in der Nähe (radius=50000m) befindlichen eintragungen, die dem Suchbegriff subject entspricht. 
		/// recfrom gibt an ab welchem eintrag es weitergeht. 25 weitere eintragungen sind mit jeder Anfrage moeglich.
		/// </summary>
		public static async Task<XDATSubscribersData> GetNextToYouSubscribers(string subject, string longitude, string latitude, int recFrom = 0, List<string> merkmalFilter = null, string tradeFilter = null)
		{
			// Coordinates are passed as strings and inserted verbatim. The caller must format them
			// with a dot decimal separator, matching prj=wgs84. The radius is 50000 metres and
			// each page holds 25 entries, so recFrom should advance in steps of 25.
			string requestUrl = "http://xdat.mellelor.de/xdat/subscribers.do?sbj=" + Uri.EscapeDataString(replaceGermanUmlauts(subject)) + "&cx=" + longitude + "&cy=" + latitude + "&prj=wgs84&radius=50000&stype=u&modelType=" + ModelType + "&recfrom=" + recFrom.ToString() + "&reccount=25&orderby=dist&return=&pid=" + PartnerID + "&enc=UTF-8&json=1";

			if (!string.IsNullOrEmpty(tradeFilter))
				requestUrl += "&filter_branche=" + tradeFilter;

			// Detail filters are sent as one comma-separated value. A null or empty list adds no
			// parameter.
			if (merkmalFilter != null && merkmalFilter.Any()) { 
				requestUrl += "&filter_details=" + string.Join(",", merkmalFilter);
			}
				
			var result = await PerformSubscribersRequest(requestUrl);
			return result;
		}

		/// <summary>
		/// Liefert eine Teilliste der Eintragungen am aktuellen Ort, die dem Suchbegriff subject entspricht. 
		/// recfrom gibt an ab welchem eintrag es weitergeht (Zwischenstrecker werden subject zugefuegt oder stadtteil zugeordnet)). 25 weitere eintragungen sind mit jeder Anfrage moeglich.
		/// </summary>
		public static async Task<XDATSubscribersData> GetSubscribersAtLocation(string subject, string location, int recFrom = 0, List<string> merkmalFilter = null, string tradeFilter = null)
		{
			// The search subject and the location both pass through umlaut replacement and are
			// URL-encoded, so spaces or '&' in user input stay part of their values.
			string requestUrl = "http://xdat.mellelor.de/xdat/subscribers.do?sbj=" + Uri.EscapeDataString(replaceGermanUmlauts(subject)) + "&loc=" + Uri.EscapeDataString(replaceGermanUmlauts(location)) + "&stype=u&radius=50000&modelType=" + ModelType + "&recfrom=" + recFrom.ToString() + "&reccount=25&do=1,2,3,4,5&orderby=dist&return=&detail=0&pid=" + PartnerID + "&enc=UTF-8&json=1";

			if (!string.IsNullOrEmpty(tradeFilter))
				requestUrl += "&filter_branche=" + tradeFilter;

			if (merkmalFilter != null && merkmalFilter.Any()) { 
				requestUrl += "&filter_details=" + string.Join(",", merkmalFilter);
			}


			var result = await PerformSubscribersRequest(requestUrl);
			return result;
		}

		/// <summary>
		/// Liefert eine Liste von Vorschlaegen
		/// </summary>
		public static async Task<List<string>> GetSuggestionsForSubject(string subject, System.Threading.CancellationToken cancelToken)
		{
			// A subject search returns at most 10 suggestions.
			string requestUrl = "http://xdat.mellelor.de/xdat/suggest.do?reccount=10&mode=sbj&sbj=" + Uri.EscapeDataString(replaceGermanUmlauts(subject)) + "&pid=" + PartnerID + "&enc=UTF-8&json=1";
			return await PerformSuggestRequest(requestUrl, cancelToken);
		}

		/// <summary>
		/// Liefert eine einfache Liste von Vorschlaegen
		/// </summary>
		public static async Task<List<string>> GetSuggestionsForLocation(string location, System.Threading.CancellationToken cancelToken)
		{
			// A location search returns up to 15 suggestions. Each one is expected to contain a
			// '|', for example "Berlin|…" becomes "Berlin".
			string requestUrl = "http://xdat.mellelor.de/xdat/suggest.do?reccount=15&mode=loc&loc=" + Uri.EscapeDataString(replaceGermanUmlauts(location)) + "&pid=" + PartnerID + "&enc=UTF-8&json=1";

			var superList = await PerformSuggestRequest(requestUrl, cancelToken);
			var simpleList = superList.Select (x => {
				// IndexOf returns -1 when there is no '|', and Substring then throws
				// ArgumentOutOfRangeException. Every suggestion must therefore contain the
				// separator.
				return x.Substring (0, x.IndexOf ('|'));
			}).ToList ();

			return simpleList;
		}
			
		private async static Task<List<string>> PerformSuggestRequest(string requestUrl, CancellationToken cancelToken)
		{
			// The token is only checked after the request completes, so the network call itself is
			// not cancelled. A stale answer is dropped by throwing OperationCanceledException
			// instead of returning.
			XDATSuggestResult response = await HTTPRequestHelper.PerformJSONRequest<XDATSuggestResult>(requestUrl);
			// evtl. Abbrechen einer noch laufenden UI Interaktion
			cancelToken.ThrowIfCancellationRequested ();
			return response.Suggests;
		}
			
		/// <summary>
		/// Stellt eine XDAT Einzelanfrage, die einen XDATSubscriber liefert
		/// </summary>
		private async static Task<XDATSubscriber> PerformSingleSubscriberRequest(string requestUrl)
		{
			XDATSingleSubscriberResult subscriberResult = await HTTPRequestHelper.PerformJSONRequest<XDATSingleSubscriberResult>(requestUrl);
			// A null Data in the response throws NullReferenceException here rather than returning
			// null.
			return subscriberResult.Data.Subscriber;
		}
			
		/// <summary>
		/// Stellt eine XDAT Anfrage, die mehrere SUbscriber und Info-Objekte verarbeitet.
		/// </summary>
		private async static Task<XDATSubscribersData> PerformSubscribersRequest(string requestUrl)
		{
			// Only Data is passed on, and the Info block is dropped.
			XDATSubscribers subscribersResult = await HTTPRequestHelper.PerformJSONRequest<XDATSubscribers>(requestUrl);

			return subscribersResult.Data;
		}

		/// <summary>
		/// XDAT kann kein ü, ö, ä oder ß mit JSON. Daher muss ein temporaerer Fix rein. Siehe STDVAMWEB-353
		/// </summary>
		private static string replaceGermanUmlauts(string s)
		{ 
			// Lowercase and uppercase umlauts are mapped separately because Replace is
			// case-sensitive. "Münster" becomes "Muenster" and "Straße" becomes "Strasse". A null
			// input throws.
			return s.Replace ("ä", "ae").Replace ("ö", "oe").Replace ("ü", "ue").Replace ("Ä", "Ae").Replace ("Ö", "Oe").Replace ("Ü", "Ue").Replace ("ß", "ss");


		}

	}
}
