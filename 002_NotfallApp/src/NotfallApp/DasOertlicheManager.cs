/*
 * Builds a signed query for a remote directory service and returns the parsed XML result. GetData
 * assembles the query from fixed values, the caller's coordinates, a paging offset, the partner ID
 * and a current Unix timestamp. It hashes that query together with the secret key and passes the
 * final URL to PerformSingleSubscriberRequest, which leaves fetching and deserialization to
 * HTTPRequestHelper.
 */
using System;
using System.Threading.Tasks;
using NotfallApp;
using Xamarin.Forms;
using XLabs.Serialization;

namespace NotfallApp
{
    public static class DasOertlicheManager
    {
        /// <summary>
        /// Let's translate "Device Types" from Plattform generics to the specific Types that DasÖrtlicheAPI uses.
        /// </summary>
        public static string ModelType
        {
            get {
                // OnPlatform picks by position: iOS gets "iphone", Android gets "android" and
                // Windows Phone gets "web".
                return Device.OnPlatform<string>("iphone", "android", "web");
            }
        }

        /// <summary>
        /// This is the main Base URL for requests. 
        /// </summary>
        public static string Base_Url
        {
            get
            {
                return "http://oy.dasoertliche.de/svc/";
            }
        }

        /// <summary>
        /// This is the unique Request Partner ID.
        /// </summary>
        public static string PartnerID
        {
            get
            {
                return "YOUR_PARTNER_ID";
            }
        }

        /// <summary>
        /// The secret Key will never be transfered over any network.
        /// </summary>
        static string Secret_Key
        {
            get
            {
                return "YOUR_SECRET_KEY";
            }
        }

        /// <summary>
        /// Prepare all parts of the request
        /// </summary>
        public async static Task<DasOertlicheRootResult> GetData(string longitude, string latitude, int recFrom = 0)
        {
            var origin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Whole seconds since the Unix epoch, so 00:01:40 UTC on 1 January 1970 gives 100. It
            // is part of the hashed string, so it must be computed before the hash.
            var ati = (long)(DateTime.UtcNow - origin).TotalSeconds;
            var parameter = "po=pha&cr=50000&be=" + recFrom + "&cx=" + longitude + "&cy=" + latitude + "&pid=" + PartnerID + "&ati=" + ati;
            // The MD5 hash covers the query plus the secret key, but only the hash is appended as
            // ak, so the key itself never appears in the URL.
            var cs = xBrainLab.Security.Cryptography.MD5.GetHashString(parameter + Secret_Key);
           
            var result = await PerformSingleSubscriberRequest(Base_Url + "?" + parameter + "&ak=" + cs);

            return result;
        }

        /// <summary>
        /// Here is the request performed.
        /// </summary>
        async static Task<DasOertlicheRootResult> PerformSingleSubscriberRequest(string requestUrl)
        {
            var response = await HTTPRequestHelper.PerformXMLRequest<DasOertlicheRootResult>(requestUrl);

            return response;
        }
    }
}
