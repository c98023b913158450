/*
 * Json.NET-bound types for XDAT subscriber responses. XDATManager deserializes list searches into
 * XDATSubscribers and returns its Data: a page of subscribers with district, category and feature
 * filters and ads. Single lookups go through XDATSingleSubscriberResult and yield Data.Subscriber.
 * Each wrapper also carries an XDATInfo block with a return type and info text. Most scalar
 * values, including counts and coordinates, arrive as strings, so conversion happens where they
 * are used, as in XDATSubscriber's location helper.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Globalization;

namespace NotfallApp
{
	public class XDATSubscribers
	{

		public XDATInfo Info { get; set;}
		public XDATSubscribersData Data { get; set;}
	}

	/// <summary>
	/// Wraps a single-subscriber lookup. The subscriber sits one level deeper, under
	/// Data.Subscriber, which XDATManager.PerformSingleSubscriberRequest returns.
	/// </summary>
	public class XDATSingleSubscriberResult
	{
		
		public XDATInfo Info { get; set;}
		public XDATSubscriberData Data { get; set;}

	}

	public class XDATSubscriberData
	{

		public XDATSubscriber Subscriber { get; set;}

	}

	public class XDATReturn
	{
		public string Type { get; set;}
	}

	public class XDATInfo
	{
		
		public XDATReturn Return { get; set;}

		[JsonProperty(PropertyName = "info_text")]
		public string InfoText { get; set;}

	}

	public class XDATStadtteile
	{

		[JsonProperty(PropertyName = "name_normiert")]
		public string NameNormiert { get; set;}
		public string Hits { get; set;}
		public string Name { get; set;}

	}

	public class XDATTelOrVanityNo
	{
		
		public string TelNummer { get; set;}
		public string Type { get; set;}

	}

	public class XDATEmail
	{

		public string Address { get; set;}
		public string Inkognito { get; set;}

	}

	public class XDATWeb
	{

		public string Homepage { get; set;}

	}

	public class XDATStreet
	{
		public string HouseNo { get; set;}
		public string Name { get; set;}
	}

	/// <summary>
	/// Holds the street, post code and coordinates in several projections, all as strings.
	/// TryParseLocation below reads only Wgs84Long and Wgs84Lat.
	/// </summary>
	public class XDATAddress
	{
		
		public XDATStreet Street { get; set;}
		public string PostCode { get; set;}
		public string TaoX { get; set;}

		public string TaoY { get; set;}

		public string Dst { get; set;}

		public string LccEuX { get; set;}

		public string LccEuY { get; set;}

		public string Wgs84Long { get; set;}

		public string Wgs84Lat { get; set;}
			
		public string Location { get; set;}
	}
		
	public class XDATTrade
	{

		public string Best { get; set;}
		public string Name { get; set;}
		public string Id { get; set;}

	}

	public class XDATHour
	{

		public string From { get; set;}
		public string To { get; set;}

	}

	public class XDATOpeningTime
	{
		public string Day { get; set;}

		public List<XDATHour> Hours { get; set;}

	}

	/// <summary>
	/// The JSON key opening-times uses a hyphen, unlike the underscore keys elsewhere, so it needs
	/// an explicit mapping.
	/// </summary>
	public class XDATOpeningTimes
	{

		[JsonProperty(PropertyName = "opening-times")]
		public List<XDATOpeningTime> OpeningTimes { get; set;}
		public string Type { get; set;}
		public string Start { get; set;}
		public string End { get; set;}

	}

	public class XDATRating
	{

		public string Wert { get; set; }
		public string Partner { get; set;}
		public string Id { get; set;}

	}

	public class XDAT_T3
	{

		public string Vid { get; set;}
		public string Siv { get; set;}
		public string Va { get; set;}

	}

	public class XDATQuelle
	{

		public string Id { get; set;}
		public string Type { get; set;}

	}

	public class XDATFax
	{

		public string TelNummer { get; set;}
		public string Type { get; set;}

	}
		
	/// <summary>
	/// One search hit. Phone data can arrive either as a single TelOrVanityNo object or as a tel
	/// list, and getTelObject picks from both.
	/// </summary>
	public class XDATSubscriber
	{
		public string Bewertung { get; set;}



		public XDATTelOrVanityNo TelOrVanityNo { get; set;}

		public List<XDATTelOrVanityNo> tel { get; set;}
	

		public XDATEmail Email { get; set;}
		public XDATWeb Web { get; set;}

		[JsonProperty(PropertyName = "bewertung_erlaubt")]
		public string BewertungErlaubt { get; set;}
		public string Ffa { get; set;}

		[JsonProperty(PropertyName = "standard_call")]
		public string StandardCall { get; set;}
		public string Ranking { get; set;}
		public string Publisher { get; set;}

		[JsonProperty(PropertyName = "representation_depth")]
		public string RepresentationDepth { get; set;}

		public XDATAddress Address { get; set;}

		public List<XDATTrade> Trades { get; set;}

		[JsonProperty(PropertyName = "rating_gesamt")]
		public string RatingGesamt { get; set; }
		public string Name { get; set;}
		public string Num { get; set;}

		[JsonProperty(PropertyName = "rating_count")]
		public string RatingCount { get; set;}

		[JsonProperty(PropertyName = "more_info")]
		public string MoreInfo { get; set;}
		public string Id { get; set;}

		[JsonProperty(PropertyName = "opening_times")]
		public XDATOpeningTimes OpeningTimes { get; set;}


		[JsonProperty(PropertyName = "link_gs")]
		public string LinkGs { get; set;}
		public string Position { get; set;}
		public string Ttf { get; set;}
		public List<XDATRating> Rating { get; set;}
		public List<XDAT_T3> T3 { get; set;}
		public List<XDATQuelle> Quelle { get; set;}

		[JsonProperty(PropertyName = "book_id")]
		public string BookId { get; set;}
		public string Trade { get; set;}

		public string LetztesUpdate { get; set;}
		public XDATFax Fax { get; set;}

		public string VerlagsKunde { get; set;}

		[JsonProperty(PropertyName = "premium_call")]
		public string PremiumCall { get; set;}



		/// <summary>
		/// Parses Wgs84Long and Wgs84Lat with invariant culture and the decimal point as the only
		/// allowed symbol. So "13.40" gives 13.4, while a signed value such as "-0.12" fails. It
		/// returns true only if both parse; otherwise it returns false, with any failed output at
		/// 0. A null address returns false at once.
		/// </summary>
		public bool TryParseLocation(out double longitude, out double latitude) { 
			longitude = 0;
			latitude = 0;

			if (Address == null)
				return false;

			bool successLon = double.TryParse(Address.Wgs84Long, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out longitude); 
			bool successLat = double.TryParse(Address.Wgs84Lat, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out latitude); 

			return successLon && successLat;

		}

		/// <summary>
		/// Prefers the single TelOrVanityNo object when it is set. Otherwise it returns the first
		/// tel entry whose Type equals "Tel" exactly (ordinal, case-sensitive), or null when the
		/// list is null, empty or has no match.
		/// </summary>
		public XDATTelOrVanityNo getTelObject() { 

			if (TelOrVanityNo != null) {
				return TelOrVanityNo;
			}

			if (this.tel != null && this.tel.Count > 0) {
				
				foreach (var element in this.tel) { 
					if (element.Type.Equals ("Tel")) 
						return element;
				}

				return null;
			}
			return null;
		}

	}

	public class XDATFilterTrade
	{
		public string Hits { get; set;}
		public string Name { get; set;}
		public string Id { get; set;}

	}

	public class XDATMerkmale
	{
		public string Hits { get; set;}
		public string Name { get; set;}
		public string Id { get; set;}

	}

	/// <summary>
	/// One advert entry with its slot name and URL, as delivered in the page's AdServer list.
	/// </summary>
	public class XDATAdServer
	{
		public string Url { get; set;}
		public string Werbeplatz { get; set;}

	}


	/// <summary>
	/// One result page. Recfrom, PageHitCount and TotalHitCount come as strings. XDATManager
	/// requests 25 records starting at recFrom, so the second page is fetched with recFrom 25.
	/// </summary>
	public class XDATSubscribersData
	{
		
		public string PageHitCount { get; set;}



		[JsonProperty(PropertyName = "trades_filter")]
		public string Trades_Filter { get; set;}

		[JsonProperty(PropertyName = "search_dst")]
		public string SearchDst { get; set;}

		public List<XDATStadtteile> Stadtteile { get; set;}
		public List<XDATSubscriber> Subscribers { get; set;}
		public string Recfrom { get; set;}
		/// <summary>
		/// filter_trades and trades_filter are separate JSON keys: this one is a list of categories
		/// with hit counts and ids, the one above a single string.
		/// </summary>
		[JsonProperty(PropertyName = "filter_trades")]
		public List<XDATFilterTrade> FilterTrades { get; set; }
		public List<XDATMerkmale> Merkmale { get; set;}
		public string TotalHitCount { get; set;}
		public List<XDATAdServer> AdServer { get; set;}

	}

	/// <summary>
	/// Same shape as XDATSubscribers: an info block plus a data page of subscribers.
	/// </summary>
	public class XDATSubscriberResult
	{
		public XDATInfo Info { get; set; }

		public XDATSubscribersData Data { get; set;}
	}
}
