/*
 * Posts a property lookup, serialized as JSON, to the configured property URL, retries failed
 * attempts up to the configured count, and parses the reply into the response type. The property
 * names of the nested LookupPropertyRequest and RequestRecord classes become the JSON keys of the
 * request body. A failed lookup returns null rather than throwing, so the caller learns how many
 * attempts failed and the last exception through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace PelveNex
{
    class welraRenRequest
    {
        public class LookupPropertyRequest
        {
            public class RequestRecord
            {
                public string RecordID { get; set; }
                public string AddressKey { get; set; }
                public string FIPS { get; set; }
                public string APN { get; set; }
                public string Account { get; set; }
                public string MAK { get; set; }
                public string FreeForm { get; set; }
            }

            public string TransmissionReference { get; set; }
            public string CustomerId { get; set; }
            public string Columns { get; set; }
            public string TotalRecords { get; set; }

            public List<RequestRecord> Records { get; set; }

        }

        /// <summary>
        /// The request is serialized once and the same JSON is reused for every attempt.
        /// </summary>
        public static welraRenResponse.LookupPropertyResponse LookupProperty(LookupPropertyRequest lookup, out int attempts, out Exception lastException)
        {
            welraRenResponse.LookupPropertyResponse resp = null;
            JavaScriptSerializer js = new JavaScriptSerializer();

            string json = js.Serialize(lookup);
            lastException = null;
            string result = string.Empty;

            attempts = 0;
            // With Retries at zero or below, no request is sent and null is returned with
            // lastException still null.
            while (attempts < ListWareSettings.Retries)
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ListWareSettings.PropertyURL);
                    request.ContentType = "application/json";
                    request.Method = "POST";
                    request.Proxy = Utility.GetProxy();
                    request.Timeout = ListWareSettings.Timeout;

                    using (StreamWriter sw = new StreamWriter(request.GetRequestStream()))
                    {
                        sw.Write(json);
                        sw.Flush();
                    }

                    // Connect Request to a Response Object
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        result = sr.ReadToEnd();
                    }
                    // Leaving before attempts++ means attempts counts only failures: with Retries
                    // 3, success on the third try leaves attempts at 2, while three failures leave
                    // it at 3.
                    break;
                }
                catch (Exception ex)
                {
                    AddinModule.excelLogger.WriteToLog(ex);
                    // Only the latest failure is kept, and it is not cleared if a later attempt
                    // succeeds.
                    lastException = ex;
                }
                attempts++;
            }
            // An empty reply body is treated the same as total failure and yields null.
            if (!string.IsNullOrEmpty(result))
            {
                JavaScriptSerializer js2 = new JavaScriptSerializer();
                resp = js2.Deserialize<welraRenResponse.LookupPropertyResponse>(result);
            }
            return resp;

        }
    }
}
