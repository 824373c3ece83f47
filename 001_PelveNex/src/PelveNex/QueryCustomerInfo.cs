/*
 * Requests a customer's credit and entitlement details from the QueryCustomerInfo endpoint for a
 * license and lists of product IDs and packages. BeginGetCustomerInfo starts the request
 * asynchronously and hands the raw reply to the caller's callback. GetCustomerInfo blocks,
 * downloads the JSON and parses it through its string overload into QueryCustomerInfoResp with
 * nested product and package record arrays. All calls share the service URL fixed by the type
 * initializer.
 */
using System;
using System.Web.Script.Serialization;
using System.Net;
using System.Web;
using System.Web.Security;

namespace PelveNex
{
    public class QueryCustomerInfo
    {
        private static string serviceUrl;

        /// <summary>
        /// TokenURL overrides the first assignment and is read once, on first use of the type.
        /// </summary>
        static QueryCustomerInfo()
        {
            serviceUrl = "https://creditservice.example/v3/json/service.svc";
            serviceUrl = ListWareSettings.TokenURL;
        }

        /// <summary>
        /// The callback is attached to DownloadStringCompleted before the download starts, so the
        /// completion event cannot fire unobserved.
        /// </summary>
        public static void BeginGetCustomerInfo(string license, string productIds, string packages, TokenServer.QueryCustomerInfoCompleted callback)
        {
            // All three values are URL-encoded so that separators inside them stay part of the
            // value.
            string requestUrl = serviceUrl + "/QueryCustomerInfo?L=" + HttpUtility.UrlEncode(license) +
                                                            "&P=" + HttpUtility.UrlEncode(productIds) +
                                                            "&K=" + HttpUtility.UrlEncode(packages);
            //Make the request
            using (WebClient wc = new WebClient())
            {
                wc.DownloadStringCompleted += new DownloadStringCompletedEventHandler(callback.Invoke);
                wc.DownloadStringAsync(new Uri(requestUrl));
            };
        }

        public static QueryCustomerInfoResp GetCustomerInfo(string license, string productIds, string packages)
        {
            //Response object
            QueryCustomerInfoResp res = null;

            //Make the request
            string requestUrl = serviceUrl + "/QueryCustomerInfo?L=" + HttpUtility.UrlEncode(license) +
                                                            "&P=" + HttpUtility.UrlEncode(productIds) +
                                                            "&K=" + HttpUtility.UrlEncode(packages);
            //Make the request
            using (WebClient wc = new WebClient())
            {
                res = GetCustomerInfo(wc.DownloadString(requestUrl));
            };

            return res;
        }

        /// <summary>
        /// The overload is chosen by argument count: one string means an already-downloaded JSON
        /// reply, three mean a live request.
        /// </summary>
        public static QueryCustomerInfoResp GetCustomerInfo(string response)
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            return js.Deserialize<QueryCustomerInfoResp>(response);
        }

        /// <summary>
        /// TotalProductRecords and TotalPackageRecords are parsed as separate counts; nothing here
        /// checks them against the array lengths.
        /// </summary>
        public class QueryCustomerInfoResp
        {
            public string Result { get; set; }
            public string CustomerId { get; set; }
            public int TotalCredits { get; set; }
            public int TotalProductRecords { get; set; }
            public int TotalPackageRecords { get; set; }
            /// <summary>
            /// ProductRecord and PackageRecord must match the JSON keys by name; each holds an
            /// array of the nested record types below.
            /// </summary>
            public Productrecord[] ProductRecord { get; set; }
            public Packagerecord[] PackageRecord { get; set; }
        }

        public class Productrecord
        {
            public string Product { get; set; }
            public string Description { get; set; }
            /// <summary>
            /// Price, cost and probability are decimal so the reply's fractional digits stay exact.
            /// </summary>
            public decimal Price { get; set; }
            public decimal Cost { get; set; }
            public decimal ProbabilityOfSuccess { get; set; }
        }

        public class Packagerecord
        {
            public string Package { get; set; }
            public string Status { get; set; }
        }
    }

}
