using System.Web.Script.Serialization;
using System.Net;
using System.Web;
using System.Web.Security;

namespace PelveNex
{
    public class QueryVersionUpdate
    {
        private static string serviceUrl;

        static QueryVersionUpdate()
        {
            serviceUrl = "https://creditservice.example/v3/json/service.svc";
            serviceUrl = ListWareSettings.TokenURL;
        }

       /// <summary>
       /// Use to get the details about the latest release of a given product or package
       /// </summary>
       /// <param name="package">Product or Package to get information about</param>
       /// <param name="currentVersion">Current version of the software installed</param>
    
        public static QueryVersionUpdateResp GetVersionUpdate(string package, string currentVersion)
        {
            //Response object
            QueryVersionUpdateResp res = null;

            //Make the request
            string requestUrl = serviceUrl + "/QueryVersionUpdate?P=" + package +
                                                "&C=" + currentVersion;
            //Make the request
            using (WebClient wc = new WebClient())
            {
                res = GetVersionUpdate(wc.DownloadString(requestUrl));
            };
            return res;
        }

        public static QueryVersionUpdateResp GetVersionUpdate(string response)
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            return js.Deserialize<QueryVersionUpdateResp>(response);
        }
        public class QueryVersionUpdateResp
        {
            public string Result { get; set; }
            public string VersionNumber { get; set; }
            public string ReleaseDate { get; set; }
            public string DownloadUrl { get; set; }
            public string ChangesUrl { get; set; }
        }
    }

}
