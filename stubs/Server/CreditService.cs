// Stand-in for the credit/licence service (setting TokenURL, JSON over HTTP GET): a licence server that
// refuses every licence (TE02, the code's InvalidCustomerId; TE01 when none is given) and issues no token,
// billing that answers unpaid (TE05, no credits), and a version check that reports the caller's own version.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;

namespace ServiceStandIn
{
    public sealed partial class Server
    {
        private object CreditService(string operation, NameValueCollection query)
        {
            string refusal = string.IsNullOrWhiteSpace(query["L"]) ? "TE01" : "TE02";
            switch (operation)
            {
                case "QueryCustomerInfo":
                    string[] products = Items(query["P"]), packages = Items(query["K"]);
                    return new Dictionary<string, object>
                    {
                        { "Result", refusal },
                        { "CustomerId", "" },
                        { "TotalCredits", 0 },
                        { "TotalProductRecords", products.Length },
                        { "TotalPackageRecords", packages.Length },
                        { "ProductRecord", products.Select(p => new Dictionary<string, object>
                            { { "Product", p }, { "Description", "" }, { "Price", 0m }, { "Cost", 0m }, { "ProbabilityOfSuccess", 0m } }).ToArray() },
                        { "PackageRecord", packages.Select(k => new Dictionary<string, object> { { "Package", k }, { "Status", refusal } }).ToArray() },
                    };
                case "CheckCredits":
                    return new Dictionary<string, object> { { "Result", refusal }, { "Token", "" }, { "EstimatedCredits", 0m }, { "UsingAutoRefill", false } };
                case "ConsumeCreditsEx":
                    return new Dictionary<string, object> { { "Result", "TE05" }, { "ConsumedCredits", 0 }, { "CreditBalance", 0 }, { "UsingAutoRefill", false } };
                case "QueryVersionUpdate":
                    return new Dictionary<string, object>
                    {
                        { "Result", "" },
                        { "VersionNumber", (query["C"] ?? "").Split('|')[0] },
                        { "ReleaseDate", started.ToString("yyyyMMdd", CultureInfo.InvariantCulture) },
                        { "DownloadUrl", baseUrl + "/news" },
                        { "ChangesUrl", baseUrl + "/news" },
                    };
                default:
                    return new Dictionary<string, object> { { "Result", "SE01" } };
            }
        }

        private static string[] Items(string list)
        {
            return (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
        }
    }
}
