/*
 * Json.NET-bound types for an XDAT2 search response: a subscriber entry with nested address,
 * contact, category, advert and rating data, plus filter and advert lists. Snake_case JSON keys
 * are mapped through JsonProperty attributes. The other properties rely on Newtonsoft's
 * case-insensitive name matching. XDAT2Subscriber adds two helpers that reach into the nested
 * data: one reads WGS84 coordinates from the address geodata, the other picks the phone entry of
 * type "tel" from the contact data.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xamarin.Forms;
using System.Globalization;

namespace NotfallApp
{
	public class XDAT2Subscriber
	{
		public string Id { get; set;}

		public bool IsEmergencyPharmacy { get;set;}

		[JsonProperty(PropertyName ="verlag_id")]
		public string VerlagId {get; set;}

		[JsonProperty(PropertyName ="verlag_zusatzinformationen")]
		public XDAT2VerlagZusatzinformationen VerlagZusatzinformationen { get; set; }

		public string Bunr { get; set; }

		public string Buab { get; set; }

		public string Verlagskunde {get; set;}

		public XDAT2Suche Suche { get; set; }

		public List<XDAT2Branche> Branche { get; set; }

		public List<XDAT2Rubrik> Rubrik { get; set; }

		public List<XDAT2Thema> Thema { get; set; }

		[JsonProperty(PropertyName = "anzeige_name")]
		public string AnzeigeName { get; set; }

		public XDAT2Adresse Adresse { get; set; }

		public XDAT2Kontakt Kontakt { get; set; }

		[JsonProperty(PropertyName ="externe_inhalte")]
		public List<XDAT2ExterneInhalte> ExterneInhalte { get; set; }

		public XDAT2Anzeige Anzeige { get; set; }

		public XDAT2Oeffnungszeiten Oeffnungszeiten { get; set; }

		public XDAT2Bewertung Bewertung { get; set; }

		public List<string> Kennzeichen { get; set; }

		/// <summary>
		/// Returns true only when both coordinates parse. A null address, geodata or coordinate
		/// list returns false at once with both outputs 0. On a failed parse, the affected output
		/// is 0.
		/// </summary>
		public bool TryParseLocation(out double longitude, out double latitude) { 
			longitude = 0;
			latitude = 0;

			if (Adresse == null || Adresse.Geodaten == null || Adresse.Geodaten.Koordinaten == null)
				return false;

			string lat = "";
			string lon = "";

			// Scans every coordinate entry, so if several carry the WGS84 format the last one
			// wins. With none, both strings stay empty and the parsing below fails. Y goes to
			// longitude and X to latitude.
			for (int i = 0; i < Adresse.Geodaten.Koordinaten.Count; i++) {
				if (Adresse.Geodaten.Koordinaten[i].Format.Equals ("WGS84")) {
					lon = Adresse.Geodaten.Koordinaten [i].Y;
					lat = Adresse.Geodaten.Koordinaten [i].X;
				}
			}

			// AllowDecimalPoint alone admits digits and one '.', read with invariant culture. For
			// example, "8.4037" parses, while a sign, whitespace or exponent makes TryParse fail.
			bool successLon = double.TryParse(lon, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out longitude); 
			bool successLat = double.TryParse(lat, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out latitude); 

			return successLon && successLat;

		}

		/// <summary>
		/// Returns the first Telefon entry whose Typ equals "tel" exactly (ordinal,
		/// case-sensitive). It returns null when the contact, its list or a match is missing.
		/// </summary>
		public XDAT2Telefon getTelObject() { 

			if (this.Kontakt != null && this.Kontakt.Telefon != null && this.Kontakt.Telefon.Count > 0) {

				foreach (var element in this.Kontakt.Telefon) { 
					if (element.Typ.Equals ("tel")) 
						return element;
				}
		
				return null;
			}
			return null;
		}

	}

	/// <summary>
	/// Filter entries carry their hit count Anzahl as a string. Nothing here converts it to a
	/// number.
	/// </summary>
	public class XDAT2OrtFilter
	{

		public string Name { get; set; }

		public string Anzahl { get; set; }

	}

	public class XDAT2DetailsFilter
	{

		public string Id { get; set; }

		public string Name { get; set; }

		public string Anzahl { get; set; }
		
	}

	public class XDAT2OeffnungszeitenFilter
	{

		public string Id { get; set; }

		public string Name { get; set; }

		public string Anzahl { get; set; }

	}

	public class XDAT2BrancheFilter
	{

		public string Id { get; set; }

		public string Name { get; set; }

		public string Anzahl { get; set; }

	}

	public class XDAT2VerwandteBrancheFilter
	{

		public string Id { get; set; }

		public string Name { get; set; }

	}

	/// <summary>
	/// Groups the two advert lists delivered under adserver_anzeige and ppa_anzeige. Both entry
	/// types share the same Werbeplatz and Url shape.
	/// </summary>
	public class XDAT2Anzeigen
	{
		[JsonProperty(PropertyName = "adserver_anzeige")]
		public List<XDAT2AdserverAnzeige> AdserverAnzeige { get; set; }

		[JsonProperty(PropertyName="ppa_anzeige")]
		public List<XDAT2PpaAnzeige> PpaAnzeige { get; set; }
	}

	public class XDAT2AdserverAnzeige
	{

		public string Werbeplatz { get; set; }

		public string Url { get; set; }

	}

	public class XDAT2PpaAnzeige
	{

		public string Werbeplatz { get; set; }

		public string Url { get; set; }

	}
}
