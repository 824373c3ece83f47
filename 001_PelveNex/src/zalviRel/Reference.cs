/*
 * Defines the plain data types for a job-based record service. Each class only keeps values in
 * private fields behind get/set properties, with no validation, defaults or other logic. A JobID
 * string appears on both CreateJobResponse and SubmitRecordsRequest, so the identifier from the
 * first can be carried into the second. RecordID appears on both SubmitRecordsRecord and
 * RetrieveRecordsRecord, so returned rows can be paired with submitted rows by that value. Every
 * class whose name ends in Request or Response carries a TransmissionReference string.
 * Reference-typed members stay null and int members stay zero until something assigns them.
 */
namespace zalviRel {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <summary>
    /// Pairs an array of Matchcode entries with reference and version strings. Matchcodes is null
    /// rather than empty when it was never set, so code that loops over it must test for null
    /// first.
    /// </summary>
    public class GetMatchcodeListResponse {
        
        private string transmissionReferenceField;
        
        private string versionField;
        
        private Matchcode[] matchcodesField;
        
        /// <summary>
        /// A plain string stored and returned unchanged. Nothing here compares it with the
        /// reference on any request, so matching a response to its request is left to the caller.
        /// </summary>
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
        
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public Matchcode[] Matchcodes {
            get {
                return this.matchcodesField;
            }
            set {
                this.matchcodesField = value;
            }
        }
    }
    
    /// <summary>
    /// One named entry with a description and a list of input field names. The getter returns the
    /// very array the setter received, with no copy. A change to its elements after assignment is
    /// therefore seen by every holder of the object.
    /// </summary>
    public class Matchcode {
        
        private string nameField;
        
        private string descriptionField;
        
        private string[] inputFieldsField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// Null until assigned. A zero-length array and null are distinct states here, and callers
        /// should handle both.
        /// </summary>
        public string[] InputFields {
            get {
                return this.inputFieldsField;
            }
            set {
                this.inputFieldsField = value;
            }
        }
    }
    
    /// <summary>
    /// Result of creating a job. JobID is the value that SubmitRecordsRequest also has a slot for.
    /// Results is a raw string, and no parsing or success check happens in this type.
    /// </summary>
    public class CreateJobResponse {
        
        private string jobIDField;
        
        private string resultsField;
        
        private string transmissionReferenceField;
        
        /// <summary>
        /// Kept as a string, so any format the service returns passes through untouched. An empty
        /// string is stored as-is and is not treated as missing.
        /// </summary>
        public string JobID {
            get {
                return this.jobIDField;
            }
            set {
                this.jobIDField = value;
            }
        }
        
        public string Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
    }
    
    /// <summary>
    /// Bundles a customer ID, a job ID, a DataFrame string, a transmission reference and the record
    /// array for one send. Nothing here checks that JobID is set or that Records is non-null and
    /// non-empty. Those checks fall to whoever fills and sends the object.
    /// </summary>
    public class SubmitRecordsRequest {
        
        private string customerIDField;
        
        private string jobIDField;
        
        private string dataFrameField;
        
        private string transmissionReferenceField;
        
        /// <summary>
        /// Null until assigned, and stored by reference. Filling the array after assigning it still
        /// changes what this request holds.
        /// </summary>
        private SubmitRecordsRecord[] recordsField;
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string JobID {
            get {
                return this.jobIDField;
            }
            set {
                this.jobIDField = value;
            }
        }
        
        public string DataFrame {
            get {
                return this.dataFrameField;
            }
            set {
                this.dataFrameField = value;
            }
        }
        
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
        
        public SubmitRecordsRecord[] Records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
    }
    
    /// <summary>
    /// One input row for SubmitRecordsRequest. All thirteen members are strings, including
    /// PostalCode and PhoneNumber. A value such as "02134" therefore keeps its leading zero exactly
    /// as given, which a numeric field would lose.
    /// </summary>
    public class SubmitRecordsRecord {
        
        private string recordIDField;
        
        private string fullNameField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string companyNameField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string addressLine3Field;
        
        private string cityField;
        
        private string stateField;
        
        private string postalCodeField;
        
        private string phoneNumberField;
        
        private string emailAddressField;
        
        /// <summary>
        /// The only member name this type shares with RetrieveRecordsRecord. A caller who wants to
        /// line results up with inputs should give each row a distinct value here, because
        /// duplicates would make that pairing ambiguous.
        /// </summary>
        public string RecordID {
            get {
                return this.recordIDField;
            }
            set {
                this.recordIDField = value;
            }
        }
        
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public string AddressLine1 {
            get {
                return this.addressLine1Field;
            }
            set {
                this.addressLine1Field = value;
            }
        }
        
        public string AddressLine2 {
            get {
                return this.addressLine2Field;
            }
            set {
                this.addressLine2Field = value;
            }
        }
        
        /// <summary>
        /// Unlike lines one and two, this third address line has no counterpart elsewhere in this
        /// file. Whatever is placed here only travels inside SubmitRecordsRecord.
        /// </summary>
        public string AddressLine3 {
            get {
                return this.addressLine3Field;
            }
            set {
                this.addressLine3Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
    }
    
    /// <summary>
    /// Reply to a record submission. It carries only a Results string and a reference and no
    /// per-record data. Per-record output comes through RetrieveRecordsResponse, which has a
    /// Records array.
    /// </summary>
    public class SubmitRecordsResponse {
        
        private string resultsField;
        
        private string transmissionReferenceField;
        
        public string Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
    }
    
    /// <summary>
    /// EstimatedExecutionTime is a string, so its unit and format are whatever the sender wrote.
    /// This type does no conversion to a number or TimeSpan.
    /// </summary>
    public class SubmitJobResponse {
        
        private string estimatedExecutionTimeField;
        
        private string resultsField;
        
        private string transmissionReferenceField;
        
        public string EstimatedExecutionTime {
            get {
                return this.estimatedExecutionTimeField;
            }
            set {
                this.estimatedExecutionTimeField = value;
            }
        }
        
        public string Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
    }
    
    /// <summary>
    /// Status snapshot for a job. The estimate is again a raw string, and Results is unparsed.
    /// </summary>
    public class GetJobStatusResponse {
        
        private string estimatedExecutionTimeField;
        
        private int percentCompleteField;
        
        private string resultsField;
        
        private string transmissionReferenceField;
        
        public string EstimatedExecutionTime {
            get {
                return this.estimatedExecutionTimeField;
            }
            set {
                this.estimatedExecutionTimeField = value;
            }
        }
        
        /// <summary>
        /// An int with default 0, so an unset value reads the same as a job at zero percent.
        /// Nothing clamps the setter to the 0–100 range, so a value such as 150 or -1 is stored as
        /// given.
        /// </summary>
        public int PercentComplete {
            get {
                return this.percentCompleteField;
            }
            set {
                this.percentCompleteField = value;
            }
        }
        
        public string Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the per-record output array plus Results and a reference. Records is null when never
    /// set, so a reply with no rows may arrive as null rather than as an empty array.
    /// </summary>
    public class RetrieveRecordsResponse {
        
        private string resultsField;
        
        private string transmissionReferenceField;
        
        private RetrieveRecordsRecord[] recordsField;
        
        public string Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        public string TransmissionReference {
            get {
                return this.transmissionReferenceField;
            }
            set {
                this.transmissionReferenceField = value;
            }
        }
        
        public RetrieveRecordsRecord[] Records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
    }
    
    /// <summary>
    /// One output row. Count and DupeGroup are ints that default to 0, so a missing value and an
    /// actual 0 read the same. MatchcodeKey and Results are raw strings with no interpretation in
    /// this type.
    /// </summary>
    public class RetrieveRecordsRecord {
        
        private int countField;
        
        private int dupeGroupField;
        
        private string matchcodeKeyField;
        
        private string recordIDField;
        
        private string resultsField;
        
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        public int DupeGroup {
            get {
                return this.dupeGroupField;
            }
            set {
                this.dupeGroupField = value;
            }
        }
        
        /// <summary>
        /// Stored and returned unchanged. Any grouping or comparison by this key is done by the
        /// code that reads these rows, not here.
        /// </summary>
        public string MatchcodeKey {
            get {
                return this.matchcodeKeyField;
            }
            set {
                this.matchcodeKeyField = value;
            }
        }
        
        public string RecordID {
            get {
                return this.recordIDField;
            }
            set {
                this.recordIDField = value;
            }
        }
        
        public string Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
}
