// Stand-in for the REST data services: Business Coder (BusinessCoderURL, JSON POST), Reverse GeoCoder
// (ReverseGeoURL, GET, JSON) and Express Entry (ExpressEntryURL, GET, XML). Each answer is computed from the request's records.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace ServiceStandIn
{
    public sealed partial class Server
    {
        // ---- Business Coder ----

        private static object BusinessCoder(string body)
        {
            var request = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(body);
            var records = Records(request).ToArray();
            string cols = Str(request, "cols");
            Func<string, bool> wants = group => cols.Split(',').Contains(group);
            var reply = new Dictionary<string, object>
            {
                { "TransmissionResults", Str(request, "id").Trim() == "" ? "GE04" : records.Length == 0 ? "GE02" : "" },
                { "TransmissionReference", Str(request, "t") },
                { "Version", "stand-in" },
                { "TotalRecords", records.Length.ToString() },
            };
            if ((string)reply["TransmissionResults"] != "")
                return reply;
            reply["Records"] = records.Select(r =>
            {
                Address a = ParseAddress(Str(r, "a1"), Str(r, "a2"), Str(r, "city"), Str(r, "state"), Str(r, "postal"));
                string company = Norm(Str(r, "comp")), phone = Digits(Str(r, "phone")), web = WebHost(Str(r, "web")), stock = Norm(Str(r, "stock"));
                if (phone.Length == 11 && phone[0] == '1')
                    phone = phone.Substring(1);
                // Unlike a real geocoder, these coordinates do not locate the address: they are a
                // hash of the address key spread over the box from 25 to 49 degrees north and from
                // 124 to 67 degrees west, so the same key always gives the same point.
                string[] geo = a.Good && wants("GrpGeoCode") ? Geo(25, -124, 49, -67, a.Key) : new[] { "", "" };
                var codes = new List<string> { a.Results, a.Good ? "FE01" : "FE03" };
                if (company != "") codes.Add("FS02");
                if (Str(r, "mak").Trim() != "") codes.Add("FS03");
                if (a.Good) codes.Add("FS04");
                if (phone.Length == 10 || phone.Length == 7) codes.Add("FS05");
                if (stock != "") codes.Add("FS06");
                if (web != "") codes.Add("FS07");
                if (geo[0] != "") codes.AddRange(new[] { "FS01", "GS05" });
                var record = new Dictionary<string, object>
                {
                    { "RecordID", Str(r, "rec") }, { "CompanyName", company }, { "AddressLine1", a.Line1 }, { "Suite", a.Suite },
                    { "City", a.City }, { "State", a.State }, { "PostalCode", a.Zip }, { "Plus4", a.Plus4 }, { "DeliveryIndicator", "" },
                    { "Phone", wants("Phone") && (phone.Length == 10 || phone.Length == 7) ? phone : "" },
                    { "WebAddress", wants("WebAddress") ? web : "" }, { "StockTicker", wants("StockTicker") ? stock : "" },
                    { "Latitude", geo[0] }, { "Longitude", geo[1] },
                    { "NorviraAddressKey", a.Good && wants("GrpAddressDetails") ? a.Key : "" },
                    { "NorviraAddressKeyBase", a.Good && wants("GrpAddressDetails") ? Key(a.Line1, a.Zip) : "" },
                    { "NorviraEnterpriseKey", a.Good && company != "" ? Key(company, a.Key) : "" },
                    { "Results", string.Join(",", codes) },
                };
                // Not derivable from the input: firmographics and census data stay empty.
                foreach (string name in new[] { "LocationType", "EmployeesEstimate", "SalesEstimate", "SICCode1", "SICCode2", "SICCode3",
                    "SICDescription1", "SICDescription2", "SICDescription3", "NAICSCode1", "NAICSCode2", "NAICSCode3", "NAICSDescription1",
                    "NAICSDescription2", "NAICSDescription3", "CountyName", "CountyFIPS", "CensusBlock", "CensusTract", "PlaceName", "PlaceCode" })
                    record[name] = "";
                return record;
            }).ToArray();
            return reply;
        }

        private static string WebHost(string web)
        {
            Match m = Regex.Match((web ?? "").Trim().ToLowerInvariant(), @"^(?:[a-z]+://)?(?<host>[a-z0-9.-]+\.[a-z]{2,})");
            return m.Success ? m.Groups["host"].Value : "";
        }

        private static IEnumerable<Dictionary<string, object>> Records(Dictionary<string, object> request)
        {
            object records;
            return request.TryGetValue("Records", out records) && records is System.Collections.IEnumerable
                ? ((System.Collections.IEnumerable)records).Cast<Dictionary<string, object>>() : new Dictionary<string, object>[0];
        }

        private static string Str(IDictionary<string, object> d, string name)
        {
            object v;
            return d != null && d.TryGetValue(name, out v) && v != null ? Convert.ToString(v, CultureInfo.InvariantCulture) : "";
        }

        // ---- Reverse GeoCoder ----

        /// <summary>The nearest "address" is the centre of the 0.001-degree grid cell holding the point;
        /// its house number, street, ZIP and key are derived from the cell.</summary>
        private static object ReverseGeo(NameValueCollection query)
        {
            var reply = new Dictionary<string, object>
            {
                { "Version", "stand-in" }, { "TransmissionReference", query["t"] ?? "" },
                { "TransmissionResults", (query["id"] ?? "").Trim() == "" ? "GE04" : "" }, { "TotalRecords", "0" },
            };
            double lat, lon = 0;
            bool valid = double.TryParse((query["lat"] ?? "").Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                      && double.TryParse((query["long"] ?? "").Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out lon)
                      && Math.Abs(lat) <= 90 && Math.Abs(lon) <= 180;
            if ((string)reply["TransmissionResults"] != "" || !valid)
            {
                reply["Results"] = valid ? "" : "GE50";
                reply["Records"] = new object[0];
                return reply;
            }
            long row = (long)Math.Round(lat * 1000), col = (long)Math.Round(lon * 1000);
            double cLat = row / 1000.0, cLon = col / 1000.0;
            double dLat = (cLat - lat) * Math.PI / 180, dLon = (cLon - lon) * Math.PI / 180;
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat * Math.PI / 180) * Math.Cos(cLat * Math.PI / 180) * Math.Pow(Math.Sin(dLon / 2), 2);
            double miles = 3958.8 * 2 * Math.Asin(Math.Sqrt(h));
            string line1 = string.Format(CultureInfo.InvariantCulture, "{0} GRID {1} ST", 100 + Math.Abs(col) % 9900, Math.Abs(row) % 1000);
            string zip = (Hash(row.ToString(), (col / 100).ToString()) % 100000UL).ToString("D5");
            reply["TotalRecords"] = "1";
            reply["Results"] = "GS07";
            reply["Records"] = new[] { new Dictionary<string, object>
            {
                { "AddressLine1", line1 }, { "SuiteName", "" }, { "SuiteCount", "0" }, { "City", "" }, { "State", "" }, { "PostalCode", zip },
                { "Distance", miles.ToString("F3", CultureInfo.InvariantCulture) },
                { "Latitude", cLat.ToString("F6", CultureInfo.InvariantCulture) }, { "Longitude", cLon.ToString("F6", CultureInfo.InvariantCulture) },
                { "AddressKey", Key(line1, zip) },
            } };
            return reply;
        }

        // ---- Express Entry ----

        private static readonly Regex FreeForm = new Regex(@"^(?<street>[^,]*?)(?:\s*,\s*(?<city>[^,]*?)(?:[\s,]+(?<state>[A-Z]{2}))?)?(?:[\s,]+(?<zip>\d{5}(?:-\d{4})?))?$");

        /// <summary>Parses the free-form text "street[, city] [ST] [ZIP]" into one normalised candidate.</summary>
        private static string ExpressEntry(NameValueCollection query)
        {
            XElement results = new XElement("Results");
            string code;
            if ((query["id"] ?? "").Trim() == "" || query["id"] == "WAKE_UP")
                code = "GE04";
            else
            {
                Match m = FreeForm.Match(Norm(query["ff"]));
                Address a = ParseAddress(m.Groups["street"].Value, "", m.Groups["city"].Value, m.Groups["state"].Value, m.Groups["zip"].Value);
                if (a.Zip != "" && a.Plus4 == "")
                    a.Plus4 = (Hash(a.Line1, a.Zip) % 10000UL).ToString("D4");
                code = m.Success && a.Line1 != "" ? "XS01" : "XE01";
                XNamespace arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
                if (code == "XS01")
                    results.Add(new XElement("Result", new XElement("Address",
                        new XElement("AddressLine1", a.Line1), new XElement("City", a.City), new XElement("State", a.State),
                        new XElement("PostalCode", a.PostalCode), new XElement("AddressKey", a.Key), new XElement("SuiteName", a.Suite),
                        new XElement("SuiteCount", a.Suite == "" ? "0" : "1"), new XElement("CityAccepted", a.City), new XElement("CityNotAccepted", ""),
                        new XElement("SuiteList", a.Suite == "" ? null : new XElement(arrays + "string", a.Suite)),
                        new XElement("PlusFour", a.Suite == "" || a.Zip == "" ? null : new XElement(arrays + "string", (Hash(a.Line1, a.Suite, a.Zip) % 10000UL).ToString("D4"))))));
            }
            return new XElement("Response", new XElement("Version", "stand-in"), new XElement("ResultCode", code), new XElement("ErrorString", ""), results).ToString();
        }
    }
}
