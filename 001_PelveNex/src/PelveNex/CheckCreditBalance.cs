/*
 * Builds CheckCredits query URLs from a license, products, packages and a quantity, then fetches
 * the credit service's JSON reply. The reply comes back either asynchronously through a
 * caller-supplied callback or synchronously as a parsed CheckCreditBalanceResponse. Both paths use
 * the static service URL set once by the type initializer. The synchronous path passes the raw
 * text to the string overload of GetCheckCreditBalance for parsing.
 */
using System;
using System.Web.Script.Serialization;
using System.Net;
using System.Web;
using System.Web.Security;

namespace PelveNex
{
    public class CheckCreditBalance
    {
        private static string serviceUrl;

        /// <summary>
        /// The last assignment wins, so every request goes to whatever ListWareSettings.TokenURL
        /// held when the type was first used; later changes to that setting are not picked up.
        /// </summary>
        static CheckCreditBalance()
        {
            serviceUrl = "https://creditservice.example/v3/json/service.svc";
            serviceUrl = ListWareSettings.TokenURL;
        }

        /// <summary>
        /// Returns nothing itself: the raw reply reaches callback through the
        /// DownloadStringCompleted event, and the event's result text can then be passed to
        /// GetCheckCreditBalance(string).
        /// </summary>
        public static void BeginCheckCreditBalance(string license, string products, string packages, long quantity, TokenServer.CheckCreditBalanceCompleted callback)
        {
            // The text values are URL-encoded so that an & or = inside a license cannot split the
            // query; a quantity of 500 becomes &Q=500.
            string requestUrl = serviceUrl + "/CheckCredits?L=" + HttpUtility.UrlEncode(license) +
                                                            "&P=" + HttpUtility.UrlEncode(products) +
                                                            "&K=" + HttpUtility.UrlEncode(packages) +
                                                            string.Format("&Q={0}", quantity);
            //Make the request
            using (WebClient wc = new WebClient())
            {
                wc.DownloadStringCompleted += new DownloadStringCompletedEventHandler(callback.Invoke);
                wc.DownloadStringAsync(new Uri(requestUrl));
            };
        }

        public static CheckCreditBalanceResponse GetCheckCreditBalance(string license, string products, string packages, long quantity)
        {
            //Response object
            CheckCreditBalanceResponse res = null;

            string requestUrl = serviceUrl + "/CheckCredits?L=" + HttpUtility.UrlEncode(license) +
                                                            "&P=" + HttpUtility.UrlEncode(products) +
                                                            "&K=" + HttpUtility.UrlEncode(packages) +
                                                            string.Format("&Q={0}", quantity);
            //Make the request
            using (WebClient wc = new WebClient())
            {
                // A failed download throws out of this method instead of leaving res null.
                res = GetCheckCreditBalance(wc.DownloadString(requestUrl));
            };

            return res;
        }

        /// <summary>
        /// Maps the reply's JSON keys onto CheckCreditBalanceResponse properties by name.
        /// </summary>
        public static CheckCreditBalanceResponse GetCheckCreditBalance(string response)
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            return js.Deserialize<CheckCreditBalanceResponse>(response);
        }

        /// <summary>
        /// Shape of the JSON reply; EstimatedCredits is decimal so fractional estimates keep their
        /// digits.
        /// </summary>
        public class CheckCreditBalanceResponse
        {
            public string Result { get; set; }
            public string Token { get; set; }
            public decimal EstimatedCredits { get; set; }
            public bool UsingAutoRefill { get; set; }
        }
    }

}
