/*
 * Typed wrapper for an XDAT2 suggest response. Antwort holds an info block and Daten, which lists
 * suggested categories by name and suggested places by name with a Kgs value.
 */
using System.Collections.Generic;

namespace NotfallApp
{
	public class XDAT2SuggestResult
	{
		public XDAT2SuggestAntwort Antwort { get; set; }
	}

	public class XDAT2SuggestAntwort
	{

		public XDAT2Info Info { get; set; }

		public XDAT2SuggestData Daten { get; set; }

	}

	public class XDAT2SuggestData
	{

		public List<XDAT2Vorschlagsbranche> Vorschlagsbranche { get; set; }

		public List<XDAT2Vorschlagsort> Vorschlagsort { get; set; }

	}

	public class XDAT2Vorschlagsbranche
	{

		public string Name { get; set; }

	}

	public class XDAT2Vorschlagsort
	{

		public string Name { get; set; }

		public string Kgs { get; set; }

	}
}
