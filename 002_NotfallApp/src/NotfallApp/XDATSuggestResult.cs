/*
 * Suggest response with total and returned counts, and the suggestion strings read from the JSON
 * key suggest.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NotfallApp
{
	public class XDATSuggestResult
	{
		[JsonProperty(PropertyName = "count_total")]
		public int CountTotal { get; set; }
		public int Count { get; set; }
		[JsonProperty(PropertyName = "suggest")]
		public List<string> Suggests { get; set; }
	}
}
