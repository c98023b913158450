/*
 * Checks connectivity by fetching a fixed web page and treating any non-empty response body as
 * reachable.
 */
using System.Net;
using System.IO;
using System.Threading.Tasks;

namespace NoftallApp
{
	public static class InternetConnectionChecker
	{
		public static async Task<bool> InternetIsReachable()
		{
			var request = (HttpWebRequest) WebRequest.Create(NotfallApp.HTTPRequestHelper.RewriteUrl("http://www.google.de"));
			request.Method = "GET";

			// A failed request gives null and an empty body gives an empty string; both count as
			// unreachable.
			string connectionState = await MakeRequest (request);

			if (connectionState != null && connectionState != string.Empty) 
			{
				return true;
			}

			return false;
		}

		private static async Task<string> MakeRequest (HttpWebRequest request)
		{
			try
			{
				using (var response = await GetRespAsync (request))
				using (var reader = new StreamReader(response.GetResponseStream()))
					return reader.ReadToEnd();
			}

			catch 
			{
				// Any exception becomes null instead of propagating, including the WebException
				// that GetResponseAsync throws on error status codes.
				return null;
			}
		}

	    private static async Task<WebResponse> GetRespAsync(HttpWebRequest request)
	    {
			return await request.GetResponseAsync();
	    }
	}
}
