// Stand-in for the SOAP 1.1 data services: Global Address Verification (GlobalVerifyURL, doGlobalAddress),
// Personator (PersonatorURL, doContactVerify) and SmartMover (SmartMoverNCOAURL for US records,
// SmartMoverCCOAURL for Canadian ones: doSmartMover),
// plus the summary report page its links open. Calls are dispatched by the local name of the first element
// in soap:Body and answered as <Op>Response/<Op>Result in the request's namespace.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;

namespace ServiceStandIn
{
    public sealed partial class Server
    {
        private void Soap(HttpListenerContext ctx, string service, string body)
        {
            XElement envelope = XDocument.Parse(body).Root;
            XElement call = envelope.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
            string op = call.Name.LocalName;
            XElement request = call.Elements().FirstOrDefault() ?? new XElement("Request");
            XNamespace types;
            XElement[] content;
            switch (service)
            {
                case "gv": types = "urn:mdGlobalAddress"; content = GlobalAddress(request); break;
                case "personator": types = "http://schemas.datacontract.org/2004/07/WcfServiceMD.mdContactVerify"; content = ContactVerify(request); break;
                case "ncoa":
                case "ccoa": types = "urn:mivoVio"; content = SmartMover(op, request, service); break;
                default: throw new ArgumentException("unknown SOAP service " + service);
            }
            var result = new XElement(call.Name.Namespace + (op + "Result"), content);
            foreach (XElement e in result.Descendants())
                e.Name = types + e.Name.LocalName;
            XNamespace soap = envelope.Name.Namespace;
            var reply = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap.NamespaceName),
                new XElement(soap + "Body", new XElement(call.Name.Namespace + (op + "Response"), result)));
            Reply(ctx, soap.NamespaceName.EndsWith("soap-envelope") ? "application/soap+xml; charset=utf-8" : "text/xml; charset=utf-8",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + reply.ToString(SaveOptions.DisableFormatting));
        }

        private static string Field(XElement e, string name)
        {
            XElement child = e.Elements().FirstOrDefault(c => c.Name.LocalName == name);
            return child == null ? "" : child.Value;
        }

        private static IEnumerable<XElement> RequestRecords(XElement request)
        {
            XElement records = request.Elements().FirstOrDefault(c => c.Name.LocalName == "Records");
            return records == null ? Enumerable.Empty<XElement>() : records.Elements();
        }

        private static XElement[] Header(XElement request, string transmissionResults, int count)
        {
            return new[]
            {
                new XElement("Version", "stand-in"), new XElement("TransmissionReference", Field(request, "TransmissionReference")),
                new XElement("TransmissionResults", transmissionResults), new XElement("TotalRecords", count.ToString()),
            };
        }

        private static XElement Record(IEnumerable<KeyValuePair<string, string>> fields)
        {
            return new XElement("ResponseRecord", fields.Select(f => new XElement(f.Key, f.Value ?? "")));
        }

        // ---- Global Address Verification ----

        private static readonly Dictionary<string, RegionInfo> Countries = BuildCountries();

        private static Dictionary<string, RegionInfo> BuildCountries()
        {
            var map = new Dictionary<string, RegionInfo>();
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                RegionInfo region;
                try { region = new RegionInfo(culture.Name); }
                catch (ArgumentException) { continue; }
                foreach (string name in new[] { region.TwoLetterISORegionName, region.ThreeLetterISORegionName, region.EnglishName })
                    if (!string.IsNullOrEmpty(name) && !map.ContainsKey(Norm(name)))
                        map[Norm(name)] = region;
            }
            return map;
        }

        private static readonly Regex TrailingNumber = new Regex(@"^(?<street>.+?)\s+(?<number>\d+[A-Z]?)$");

        /// <summary>Echoes the normalised parts; result AV2x when address line, locality and postal code are
        /// all there, AV1x when some are, AE01 when nothing or no known country (x: 4 premise, 3 street, 2 locality).</summary>
        private static XElement[] GlobalAddress(XElement request)
        {
            XElement[] input = RequestRecords(request).ToArray();
            if (Field(request, "CustomerID").Trim() == "")
                return Header(request, "GE04", 0);
            Match origin = Regex.Match(Field(request, "Options"), @"CountryOfOrigin:(?<c>\w+)");
            var records = new XElement("Records");
            foreach (XElement r in input)
            {
                string[] lines = Enumerable.Range(1, 8).Select(i => Norm(Field(r, "AddressLine" + i))).ToArray();
                string locality = Norm(Field(r, "Locality")), dependent = Norm(Field(r, "DependentLocality"));
                string admin = Norm(Field(r, "AdministrativeArea")), postal = Norm(Field(r, "PostalCode"));
                string countryText = Norm(Field(r, "Country")) != "" ? Norm(Field(r, "Country")) : origin.Success ? Norm(origin.Groups["c"].Value) : "";
                RegionInfo country;
                Countries.TryGetValue(countryText, out country);
                Match m = SuiteRegex.Match(lines[0]);
                string street = m.Success && m.Groups["street"].Value != "" ? m.Groups["street"].Value : lines[0];
                string subPremises = street == lines[0] ? "" : m.Groups["suite"].Value;
                m = NumberRegex.Match(street);
                if (!m.Success)
                    m = TrailingNumber.Match(street);
                string number = m.Success ? m.Groups["number"].Value : "";
                string thoroughfare = m.Success ? m.Groups["street"].Value : street;
                Match type = StreetType.Match(thoroughfare);
                bool hasLine = lines.Any(l => l != ""), hasLocality = locality != "" || dependent != "", hasPostal = postal != "";
                int level = number != "" ? 4 : hasLine ? 3 : hasLocality || hasPostal ? 2 : 1;
                string results = country == null || level < 2 ? "AE01" : (hasLine && hasLocality && hasPostal ? "AV2" : "AV1") + level;
                string[] geo = { "", "" };
                if (results.StartsWith("AV"))
                {
                    bool rooftop = results == "AV24";
                    // The point does not locate the address as a real geocoder would: it is a hash
                    // of the lines (AV24 only), locality, postal code and country, spread over
                    // latitudes -60 to 70 and every longitude.
                    geo = rooftop ? Geo(-60, -180, 70, 180, string.Join(" ", lines), locality, postal, country.TwoLetterISORegionName)
                                  : Geo(-60, -180, 70, 180, locality, postal, country.TwoLetterISORegionName);
                    results += rooftop ? ",GS05" : ",GS01";
                }
                string lastLine = string.Join(" ", new[] { locality, admin, postal }.Where(s => s != ""));
                string countryName = country == null ? "" : country.EnglishName.ToUpperInvariant();
                var fields = new Dictionary<string, string>
                {
                    { "RecordID", Field(r, "RecordID") }, { "Results", results },
                    { "FormattedAddress", string.Join("\n", lines.Concat(new[] { lastLine, countryName }).Where(s => s != "")) },
                    { "Organization", Norm(Field(r, "Organization")) },
                    { "SubPremises", subPremises }, { "DoubleDependentLocality", Norm(Field(r, "DoubleDependentLocality")) },
                    { "DependentLocality", dependent }, { "Locality", locality }, { "SubAdministrativeArea", Norm(Field(r, "SubAdministrativeArea")) },
                    { "AdministrativeArea", admin }, { "PostalCode", postal }, { "AddressType", "" },
                    { "AddressKey", results.StartsWith("AV") ? Key(string.Join(" ", lines), locality, postal, country.TwoLetterISORegionName) : "" },
                    { "SubNationalArea", Norm(Field(r, "SubNationalArea")) }, { "CountryName", countryName },
                    { "CountryISO3166_1_Alpha2", country == null ? "" : country.TwoLetterISORegionName },
                    { "CountryISO3166_1_Alpha3", country == null ? "" : country.ThreeLetterISORegionName }, { "CountryISO3166_1_Numeric", "" },
                    { "Thoroughfare", thoroughfare }, { "ThoroughfareName", type.Success ? type.Groups["name"].Value : thoroughfare },
                    { "ThoroughfareTrailingType", type.Success ? type.Groups["type"].Value : "" },
                    { "PremisesNumber", number }, { "SubPremisesType", subPremises.Split(' ')[0] },
                    { "SubPremisesNumber", subPremises.Contains(' ') ? subPremises.Substring(subPremises.IndexOf(' ') + 1) : "" },
                    { "Latitude", geo[0] }, { "Longitude", geo[1] },
                };
                for (int i = 0; i < 8; i++)
                    fields["AddressLine" + (i + 1)] = lines[i];
                foreach (string name in new[] { "ThoroughfarePreDirection", "ThoroughfareLeadingType", "ThoroughfarePostDirection", "DependentThoroughfare",
                    "DependentThoroughfarePreDirection", "DependentThoroughfareLeadingType", "DependentThoroughfareName", "DependentThoroughfareTrailingType",
                    "DependentThoroughfarePostDirection", "Building", "PremisesType", "PostBox" })
                    fields[name] = "";
                records.Add(Record(fields));
            }
            return Header(request, "", input.Length).Concat(new[] { records }).ToArray();
        }

        // ---- Personator ----

        /// <summary>The street line's parts as Personator and SmartMover name them.</summary>
        private static Dictionary<string, string> Parts(Address a)
        {
            int space = a.Suite.IndexOf(' ');
            return new Dictionary<string, string>
            {
                { "AddressHouseNumber", a.Number }, { "AddressStreetName", a.Street }, { "AddressStreetSuffix", a.Suffix },
                { "AddressSuiteName", space < 0 ? a.Suite : a.Suite.Substring(0, space) }, { "AddressSuiteNumber", space < 0 ? "" : a.Suite.Substring(space + 1) },
            };
        }

        private static XElement[] ContactVerify(XElement request)
        {
            XElement[] input = RequestRecords(request).ToArray();
            if (Field(request, "CustomerID").Trim() == "")
                return Header(request, "GE04", 0);
            var records = new XElement("Records");
            foreach (XElement r in input)
            {
                Address a = ParseAddress(Field(r, "AddressLine1"), Field(r, "AddressLine2"), Field(r, "City"), Field(r, "State"), Field(r, "PostalCode"));
                string[] geo = a.Good ? Geo(25, -124, 49, -67, a.Key) : new[] { "", "" };
                string[] full = Norm(Field(r, "FullName")).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                records.Add(Record(new Dictionary<string, string>
                {
                    { "RecordID", Field(r, "RecordID") }, { "Results", a.Good ? "AS01,GS05" : a.Results },
                    { "AddressLine1", a.Line1 }, { "AddressLine2", "" }, { "Suite", a.Suite }, { "City", a.City }, { "State", a.State },
                    { "PostalCode", a.PostalCode }, { "Plus4", a.Plus4 }, { "AddressKey", a.Good ? a.Key : "" }, { "NorviraAddressKey", a.Good ? a.Key : "" },
                    { "CountryCode", "US" }, { "Latitude", geo[0] }, { "Longitude", geo[1] },
                    { "CompanyName", Norm(Field(r, "CompanyName")) }, { "NameFull", string.Join(" ", full) },
                    { "NameFirst", Norm(Field(r, "FirstName")) != "" ? Norm(Field(r, "FirstName")) : full.FirstOrDefault() ?? "" },
                    { "NameLast", Norm(Field(r, "LastName")) != "" ? Norm(Field(r, "LastName")) : full.Length > 1 ? full[full.Length - 1] : "" },
                    { "PhoneNumber", Digits(Field(r, "PhoneNumber")) }, { "EmailAddress", Field(r, "EmailAddress").Trim().ToLowerInvariant() },
                }.Concat(Parts(a))));
            }
            return Header(request, "", input.Length).Concat(new[] { records }).ToArray();
        }

        // ---- SmartMover ----

        private readonly Dictionary<string, int[]> moverJobs = new Dictionary<string, int[]>();

        /// <summary>Standardises each record (no move is known here, so the current address is the standardised
        /// one) and counts the job's records for its summary report.</summary>
        private XElement[] SmartMover(string op, XElement request, string service)
        {
            bool canada = service == "ccoa";
            string job = Field(request, "JobID");
            string link = baseUrl + "/smartmover/report?service=" + service + "&job=" + HttpUtility.UrlEncode(job) + "&kind=";
            if (Field(request, "CustomerID").Trim() == "")
                return Header(request, "GE04", 0);
            int[] counts;
            XElement[] input = RequestRecords(request).ToArray();
            var records = new XElement("Records");
            int good = 0;
            foreach (XElement r in input)
            {
                string postal = Field(r, "PostalCode") + (Field(r, "Plus4").Trim() == "" ? "" : "-" + Field(r, "Plus4").Trim());
                Address a = ParseAddress(Field(r, "AddressLine1"), Field(r, "AddressLine2") + " " + Field(r, "Suite"), Field(r, "City"), Field(r, "State"), postal, canada);
                good += a.Good ? 1 : 0;
                var fields = new Dictionary<string, string> { { "RecordID", Field(r, "RecordID") }, { "Results", a.Results },
                    { "MoveTypeCode", "" }, { "MoveReturnCode", "" }, { "MoveEffectiveDate", "" }, { "AddressKey", a.Good ? a.Key : "" },
                    { "CompanyName", Norm(Field(r, "Company")) }, { "CountryName", canada ? "CANADA" : "UNITED STATES OF AMERICA" } };
                foreach (var part in Parts(a))
                    fields[part.Key] = part.Value;
                foreach (string name in new[] { "AddressLine1", "AddressLine2", "City", "State", "PostalCode", "Plus4", "Suite", "PrivateMailbox", "Urbanization" })
                    fields["Original" + name] = Field(r, name);
                fields["OriginalCountryCode"] = Field(r, "Country");
                fields["OriginalResults"] = a.Results;
                foreach (string prefix in new[] { "Standardized", "" })
                {
                    fields[prefix + "AddressLine1"] = a.Line1; fields[prefix + "AddressLine2"] = ""; fields[prefix + "Suite"] = a.Suite;
                    fields[prefix + "City"] = a.City; fields[prefix + "State"] = a.State; fields[prefix + "PostalCode"] = a.Zip; fields[prefix + "Plus4"] = a.Plus4;
                    fields[prefix + "PrivateMailbox"] = Norm(Field(r, "PrivateMailbox")); fields[prefix + "Urbanization"] = Norm(Field(r, "Urbanization"));
                    fields[prefix + "CountryCode"] = canada ? "CA" : "US";
                }
                fields["StandardizedResults"] = a.Results;
                foreach (string name in new[] { "NameFull", "NameFirst", "NameMiddle", "NameLast", "NamePrefix", "NameSuffix" })
                    fields[name] = Norm(Field(r, name));
                records.Add(Record(fields));
            }
            lock (moverJobs)
            {
                counts = moverJobs.TryGetValue(service + ":" + job, out counts) ? counts : new int[2];
                counts[0] += input.Length;
                counts[1] += good;
                moverJobs[service + ":" + job] = counts;
            }
            return Header(request, "", input.Length).Concat(new[] { records, new XElement("CASSReportLink", link + "cass"), new XElement("NCOAReportLink", link + "ncoa") }).ToArray();
        }

        private string SmartMoverReport(NameValueCollection query)
        {
            int[] counts;
            lock (moverJobs)
                if (!moverJobs.TryGetValue(query["service"] + ":" + query["job"], out counts))
                    counts = new int[2];
            return string.Format("<html><head><title>{0} summary</title></head><body><h3>{0} summary, job {1}</h3>\n" +
                "<table border=\"1\"><tr><td>Records processed</td><td>{2}</td></tr><tr><td>Addresses coded</td><td>{3}</td></tr>" +
                "<tr><td>Not coded</td><td>{4}</td></tr><tr><td>Moves found</td><td>0</td></tr></table></body></html>",
                HttpUtility.HtmlEncode((query["kind"] ?? "").ToUpperInvariant()), HttpUtility.HtmlEncode(query["job"]), counts[0], counts[1], counts[0] - counts[1]);
        }
    }
}
