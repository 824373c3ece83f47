/*
 * Plain data holders for a request carrying a batch of input records and a response carrying a
 * batch of result records. No type here has logic, validation or defaults, so every property stays
 * null until a caller or deserializer sets it. All values are strings, even counts, coordinates
 * and estimates, so callers must parse them. The names Request, RequestRecord, Response and
 * ResponseRecord also exist in ixlaVia, so code importing both namespaces must qualify them.
 */
using System;
namespace velneZa
{
    public class Request
    {
        public string t { get; set; }
        public string id { get; set; }
        public string cols { get; set; }
        public string opt { get; set; }
        /// <summary>
        /// Records stays null unless assigned; null and an empty array are different states, and
        /// nothing here turns one into the other.
        /// </summary>
        public RequestRecord[] Records { get; set; }
    }

    public class RequestRecord
    {
        public string rec { get; set; }
        public string comp { get; set; }
        public string a1 { get; set; }
        public string a2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string postal { get; set; }
        public string ctry { get; set; }
        public string phone { get; set; }
        public string mkey { get; set; }
        public string mak { get; set; }
        public string stock { get; set; }
        public string web { get; set; }
    }

    public class Response
    {
        public string TransmissionResults { get; set; }
        public string TransmissionReference { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// TotalRecords is a string and nothing in this class ties it to Records.Length, so the two
        /// can disagree.
        /// </summary>
        public string TotalRecords { get; set; }
        public ResponseRecord[] Records { get; set; }
    }

    public class ResponseRecord
    {
        public string AddressLine1 { get; set; }
        public string Suite { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        /// <summary>
        /// Plus4 is kept apart from PostalCode; nothing here joins the two values.
        /// </summary>
        public string Plus4 { get; set; }
        public string CompanyName { get; set; }
        public string DeliveryIndicator { get; set; }
        public string Phone { get; set; }
        public string WebAddress { get; set; }
        public string StockTicker { get; set; }
        public string LocationType { get; set; }
        public string EmployeesEstimate { get; set; }
        public string SalesEstimate { get; set; }
        public string SICCode1 { get; set; }
        public string SICCode2 { get; set; }
        public string SICCode3 { get; set; }
        public string SICDescription1 { get; set; }
        public string SICDescription2 { get; set; }
        public string SICDescription3 { get; set; }
        public string NAICSCode1 { get; set; }
        public string NAICSCode2 { get; set; }
        public string NAICSCode3 { get; set; }
        public string NAICSDescription1 { get; set; }
        public string NAICSDescription2 { get; set; }
        public string NAICSDescription3 { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string CountyName { get; set; }
        public string CountyFIPS { get; set; }
        public string CensusBlock { get; set; }
        public string CensusTract { get; set; }
        public string PlaceName { get; set; }
        public string PlaceCode { get; set; }
        public string NorviraAddressKey { get; set; }
        public string NorviraAddressKeyBase { get; set; }
        public string NorviraEnterpriseKey { get; set; }
        /// <summary>
        /// Results is one string per record, and nothing here splits or interprets it.
        /// </summary>
        public string Results { get; set; }
    }
}
