/*
 * Holds the data sent to and returned from the reverse geocoding call as plain auto-properties
 * with no logic of their own. A RequestArray carries request options and a batch of RequestRecord
 * coordinate pairs, and a Response carries its own totals and results together with an array of
 * ResponseRecord entries.
 */
namespace mdReverseGeo
{
    // Request and reply of the Reverse GeoCoder REST service (the reply is JSON read with JavaScriptSerializer).
    public class RequestArray
    {
        public string CustomerId { get; set; }
        public string TransmissionReference { get; set; }
        public bool IncludeApartments { get; set; }
        public bool IncludeUndeliverable { get; set; }
        public bool IncludeEmptyLots { get; set; }
        /// <summary>
        /// Only the three Include flags are typed; every other value, including MaxDistance here,
        /// TotalRecords and all coordinates, is held as a string, so it is sent and read back as
        /// text and any number parsing is left to the code that uses these classes.
        /// </summary>
        public string MaxDistance { get; set; }
        /// <summary>
        /// Records is an array, so one request can ask about several coordinate pairs at once.
        /// </summary>
        public RequestRecord[] Records { get; set; }
    }

    public class RequestRecord
    {
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }

    public class Response
    {
        public string TransmissionReference { get; set; }
        public string TransmissionResults { get; set; }
        public string Version { get; set; }
        public string TotalRecords { get; set; }
        /// <summary>
        /// Results appears both on the whole reply and on each ResponseRecord, so it can be read
        /// once per reply and again per record.
        /// </summary>
        public string Results { get; set; }
        public ResponseRecord[] Records { get; set; }
    }

    public class ResponseRecord
    {
        public string AddressLine1 { get; set; }
        public string SuiteName { get; set; }
        public string SuiteCount { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Distance { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string AddressKey { get; set; }
        public string Results { get; set; }
    }
}
