using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace NotfallApp
{
	/// <summary>
	/// GET requests with the answer parsed into T. Failures (network, HTTP status, parsing) throw.
	/// </summary>
	public static class HTTPRequestHelper
	{
		static readonly HttpClient _client = new HttpClient();

		/// <summary>
		/// With the environment variable NOTFALL_SERVER set (e.g. http://127.0.0.1:5123), the url's
		/// scheme, host and port are replaced by it and path and query kept; otherwise the url is returned
		/// unchanged.
		/// </summary>
		public static string RewriteUrl(string url)
		{
			var server = Environment.GetEnvironmentVariable("NOTFALL_SERVER");
			if (string.IsNullOrEmpty(server))
				return url;

			return server.TrimEnd('/') + new Uri(url).PathAndQuery;
		}

		public static async Task<T> PerformJSONRequest<T>(string url)
		{
			var json = await _client.GetStringAsync(RewriteUrl(url));
			return JsonConvert.DeserializeObject<T>(json);
		}

		public static async Task<T> PerformXMLRequest<T>(string url)
		{
			using (var stream = await _client.GetStreamAsync(RewriteUrl(url)))
			{
				return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
			}
		}
	}
}
