/*
 * Sends a ConsumeCreditsEx request to the credit service for one license, product, package and
 * quantity, and returns the parsed JSON reply with the credits consumed and the remaining balance.
 * The service URL and a fixed source ID are set once by the type initializer. The call is
 * synchronous, and its raw text goes to GetConsumerCreditsExResponse for parsing.
 */
using System.Web;
using System.Web.Security;
using System.Web.Script.Serialization;
using System.Net;

namespace PelveNex
{
    public class ConsumeCredits
    {

        private static string serviceUrl;
        /// <summary>
        /// Sent unchanged on every request as the S parameter.
        /// </summary>
        private static string sourceId;

        /// <summary>
        /// TokenURL overrides the first assignment, so the URL in effect is the setting's value
        /// when the type is first used.
        /// </summary>
        static ConsumeCredits()
        {
            serviceUrl = "https://creditservice.example/v3/json/service.svc";
            sourceId = "2600";
            serviceUrl = ListWareSettings.TokenURL;
        }
        /// <summary>
        /// Used to consume credits taken off of a customer's quote
        /// </summary>
        /// <param name="license">Customer ID</param>
        /// <param name="product">Product Name</param>
        /// <param name="package">Package Name</param>
        /// <param name="quantity">Quantity of items to consume</param>
        /// <returns>Credit Balance and Credit Consumed</returns>
        public static ConsumeCreditsExResponse ConsumeCreditsEx(string license, string product, string package, long quantity)
        {
            //Response object
            ConsumeCreditsExResponse res = null;

            //Make the request
            string requestUrl = serviceUrl + "/ConsumeCreditsEx?L=" + HttpUtility.UrlEncode(license) +
                                                            "&S=" + sourceId +
                                                            "&P=" + product +
                                                            "&K=" + package +
                                                            string.Format("&Q={0}", quantity);
            //Make the request
            using (WebClient wc = new WebClient())
            {
                // A failed download throws to the caller instead of yielding a null res.
                res = GetConsumerCreditsExResponse(wc.DownloadString(requestUrl));
            };
            return res;
        }

        public static ConsumeCreditsExResponse GetConsumerCreditsExResponse(string response)
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            return js.Deserialize<ConsumeCreditsExResponse>(response);
        }

     

        /// <summary>
        /// Integer counts and a flag filled from the reply's JSON keys of the same names.
        /// </summary>
        public class ConsumeCreditsExResponse
        {
            public string Result { get; set; }
            public int ConsumedCredits { get; set; }
            public int CreditBalance { get; set; }
            public bool UsingAutoRefill { get; set; }
        }
    }

}
