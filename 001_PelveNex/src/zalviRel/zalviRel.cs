using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Web.Script.Serialization;
using PelveNex;

namespace zalviRel
{
    /// <summary>
    /// zalviRel is the class that contains all of the web service calls for processing list.
    /// </summary>
    public static class zalviRel
    {
        //Parameters:
        /// <param name="localization">Use this in string format to localize the rest of the service call (default = en).</param>
        /// <returns> JSON object.</returns>
        public static GetMatchcodeListResponse GetMatchcodeList(string localization = "")
        {
            //We need an instance of the Javascript Serializer to parse and create JSON objects.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            //Construct the URL String using the <a href="#GetMatchcodeList">GetMatchcodeList Web Service</a>.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(string.Format("{0}/GetMatchcodeList?loc={1}&format={2}&TransmissionReference={3}", ListWareSettings.MatchUpURL, localization, "json", TransmissionReference.GetString()));
            //Use the GET method.
            webRequest.Method = "GET";
            //Instantiate a Stream Reader to parse the resulting stream from the web service call.
            using (var srResponse = new StreamReader(((HttpWebResponse)webRequest.GetResponse()).GetResponseStream()))
            {
                //Assign the raw response string.
                string webResponse = srResponse.ReadToEnd();
                //Deserialize the raw string into an object.
                GetMatchcodeListResponse matchcodeListResponse = serializer.Deserialize<GetMatchcodeListResponse>(webResponse);
                //Return the GetMatchcodeListResponse object.
                return matchcodeListResponse;
            }
        }

        //Parameters:
        /// <param name="license">The customer license used for processing.</param>
        /// <param name="matchcode">The Matchcode that will be used to process lists.</param>
        /// <returns> JSON object.</returns>
        public static CreateJobResponse CreateJob(string license, string matchcode)
        {
            //We need an instance of the Javascript Serializer to parse and create JSON objects.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            //Construct the URL String using the <a href="#CreateJob">CreateJob Web Service</a>.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(string.Format("{0}/CreateJob?id={1}&mc={2}&format={3}&TransmissionReference={4}", new object[] { ListWareSettings.MatchUpURL, license, matchcode, "json", TransmissionReference.GetString() }));
            //Use the GET method.
            webRequest.Method = "GET";
            //Instantiate a Stream Reader to parse the resulting stream from the web service call.
            using (var srResponse = new StreamReader(((HttpWebResponse)webRequest.GetResponse()).GetResponseStream()))
            {
                //Assign the raw response string.
                string webResponse = srResponse.ReadToEnd();
                //Deserialize the raw string into an object.
                CreateJobResponse createJobResponse = serializer.Deserialize<CreateJobResponse>(webResponse);
                //Return the CreateJobResponse object.
                return createJobResponse;
            }
        }

        //Parameters:
        /// <param name="request">The POSTed object for a Records call.</param>
        /// <returns>JSON object.</returns>
        public static SubmitRecordsResponse SubmitRecords(SubmitRecordsRequest request)
        {
            //We need an instance of the Javascript Serializer to parse and create JSON objects.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            //We need to serialize the object request into a string.
            string serializedJson = serializer.Serialize(request);
            //Construct the URL String using the <a href="#SubmitRecords">SubmitRecords Web Service</a>.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(string.Format("{0}/SubmitRecords", ListWareSettings.MatchUpURL));
            //Specify the content-type as json.
            webRequest.ContentType = "application/json";
            //Use the POST method.
            webRequest.Method = "POST";
            // Open a stream to write to the web service.
            using (var swJSONPayload = new StreamWriter(webRequest.GetRequestStream()))
            {
                // Write the serialized json object.
                swJSONPayload.Write(serializedJson);
                // Flush
                swJSONPayload.Flush();
            }
            //Instantiate a Stream Reader to parse the resulting stream from the web service call.
            using (var srResponse = new StreamReader(((HttpWebResponse)webRequest.GetResponse()).GetResponseStream()))
            {
                //Assign the raw response string.
                string webResponse = srResponse.ReadToEnd();
                //Deserialize the raw string into an object.
                SubmitRecordsResponse submitRecordsResponse = serializer.Deserialize<SubmitRecordsResponse>(webResponse);
                //Return the SubmitRecordsResponse object.
                return submitRecordsResponse;
            }
        }

        //Parameters:
        /// <param name="license">The customer license used for processing.</param>
        /// <param name="jobId">The job Id that will be used to to submit and process lists.</param>
        /// <param name="records">The total number of records within a job.</param>
        /// <returns> JSON object.</returns>
        public static SubmitJobResponse SubmitJob(string license, string jobId, int records)
        {
            //We need an instance of the Javascript Serializer to parse and create JSON objects.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            //Construct the URL String using the <a href="#SubmitJob">SubmitJob Web Service</a>.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(string.Format("{0}/SubmitJob?id={1}&job={2}&recs={3}&format={4}&TransmissionReference={5}", new object[] { ListWareSettings.MatchUpURL, license, jobId, records, "json", TransmissionReference.GetString() }));
            //Use the GET method.
            webRequest.Method = "GET";
            //Instantiate a Stream Reader to parse the resulting stream from the web service call.
            using (var srResponse = new StreamReader(((HttpWebResponse)webRequest.GetResponse()).GetResponseStream()))
            {
                //Assign the raw response string.
                string webResponse = srResponse.ReadToEnd();
                //Deserialize the raw string into an object.
                SubmitJobResponse submitJobResponse = serializer.Deserialize<SubmitJobResponse>(webResponse);
                //Return the SubmitJobResponse object.
                return submitJobResponse;
            }
        }

        //Parameters:
        /// <param name="license">The customer license used for processing.</param>
        /// <param name="jobId">The job Id that will be used to to submit and process lists.</param>
        /// <returns> JSON object.</returns>
        public static GetJobStatusResponse GetJobStatus(string license, string jobId)
        {
            //We need an instance of the Javascript Serializer to parse and create JSON objects.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            //Construct the URL String using the <a href="#GetJobStatus">GetJobStatus Web Service</a>.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(string.Format("{0}/GetJobStatus?id={1}&job={2}&format={3}&TransmissionReference={4}", new object[] { ListWareSettings.MatchUpURL, license, jobId, "json", TransmissionReference.GetString() }));
            //Use the GET method.
            webRequest.Method = "GET";
            //Instantiate a Stream Reader to parse the resulting stream from the web service call.
            using (var srResponse = new StreamReader(((HttpWebResponse)webRequest.GetResponse()).GetResponseStream()))
            {
                //Assign the raw response string.
                string webResponse = srResponse.ReadToEnd();
                //Deserialize the raw string into an object.
                GetJobStatusResponse getJobStatusResponse = serializer.Deserialize<GetJobStatusResponse>(webResponse);
                //Return the GetJobStatusResponse object.
                return getJobStatusResponse;
            }
        }

        //Parameters:
        /// <param name="license">The customer license used for processing.</param>
        /// <param name="jobId">The job Id that will be used to to submit and process lists.</param>
        /// <param name="dataFrame">The reporting level. Can be:
        /// recordcount, companyonly, total, metadata, errors, statuscodes, detail, summary, nomatch, missingscores, corespopulated, notavailable</param>
        /// <returns> JSON object.</returns>
        public static RetrieveRecordsResponse RetrieveRecords(string license, string jobId, string dataFrame)
        {
            //We need an instance of the Javascript Serializer to parse and create JSON objects.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            //Construct the URL String using the <a href="#RetrieveRecords">RetrieveRecords Web Service</a>.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(string.Format("{0}/RetrieveRecords?id={1}&job={2}&frame={3}&format={4}&TransmissionReference={5}", new object[] { ListWareSettings.MatchUpURL, license, jobId, dataFrame, "json", TransmissionReference.GetString() }));
            //Use the GET method.
            webRequest.Method = "GET";
            //Instantiate a Stream Reader to parse the resulting stream from the web service call.
            using (var srResponse = new StreamReader(((HttpWebResponse)webRequest.GetResponse()).GetResponseStream()))
            {
                //Assign the raw response string.
                string webResponse = srResponse.ReadToEnd();
                //Deserialize the raw string into an object.
                RetrieveRecordsResponse retrieveRecordsResponse = serializer.Deserialize<RetrieveRecordsResponse>(webResponse);
                //Return the RetrieveRecordsResponse object.
                return retrieveRecordsResponse;
            }
        }
    }
}
