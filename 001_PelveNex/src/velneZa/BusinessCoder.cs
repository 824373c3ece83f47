using System;
namespace velneZa
{
    public class Request
    {
        public string t { get; set; }
        public string id { get; set; }
        public string cols { get; set; }
        public string opt { get; set; }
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
        public string TotalRecords { get; set; }
        public ResponseRecord[] Records { get; set; }
    }
}
