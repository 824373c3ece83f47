/*
 * Maps a 64-bit set of processing-mode flags to and from the product ids and package ids that a
 * remote credit service expects. It queries that service for customer and credit information,
 * consumes credits, and turns modes into display labels and credit estimates. The private
 * packageInfo table holds one record per single-bit mode and drives every conversion between modes
 * and ids; the ids it yields feed QueryCustomerInfo, CheckCreditBalance and ConsumeCredits. Text
 * status codes in the service's answers are mapped to eTokenServerResult by ConvertToResultEnum.
 * The per-product records of a customer-info response then drive the cost, estimate and
 * full-service helpers, while the synchronous calls retry on exceptions and share one static error
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PelveNex
{
    /// <summary>
    /// Besides its static helpers, the class has four instance methods (both QueryCustomerInfo
    /// overloads, CheckCreditBalance and ConsumeCredits). None of them reads instance state,
    /// because the class declares no instance fields, so any instance behaves the same as any
    /// other.
    /// </summary>
    public class TokenServer
    {
        /// <summary>
        /// Each named mode owns exactly one bit, from bit 0 up to bit 40, and the upper-case
        /// members are unions of those bits used as group masks. The long base type is required
        /// because bits 31 to 40 do not fit in an int. Callers combine modes with | and test them
        /// with (mode &amp; flag) != 0, which is how every method below reads them.
        /// </summary>
        [Flags]
        public enum eProcessingModes : long
        {
            /// <summary>
            /// None is the empty set. The lookup methods return it when nothing matches, and it
            /// turns every mask test below false.
            /// </summary>
            None = 0,
            USCheck = 1 << 0,
            USVerify = 1 << 1,
            USMove = 1 << 2,
            USGeoCode = 1 << 3,
            USGeoPoint = 1 << 4,
            USAppendName = 1 << 5,
            USAppendAddress = 1 << 6,
            USAppendPhone = 1 << 7,
            USAppendEmail = 1 << 8,
            USDemographicDateOfBirth = 1 << 9,
            USDemographicDateOfDeath = 1 << 10,
            USDemographicGender = 1 << 11,
            USDemographicHouseholdIncome = 1 << 12,
            USDemographicResidenceType = 1 << 13,
            USDemographicLengthOfResidence = 1 << 14,
            USDemographicOccupation = 1 << 15,
            USDemographicMaritalStatus = 1 << 16,
            USDemographicChildren = 1 << 17, 
            USDemographicEducation = 1 << 18,
            USDemographicHouseholdSize = 1 << 19,
            USDemographicPoliticalParty = 1 << 20,
            USDemographicPresenceOfSenior = 1 << 21,
            USDemographicCreditCardUser = 1 << 22,
            USDemographicEthnicCode = 1 << 23,
            USDemographicEthnicGroup = 1 << 24,
            USDemographicChildrenAgeRange = 1 << 25,
            USProperty = 1 << 26,
            IntCheck = 1 << 27,
            IntGeoCode = 1 << 28,
            IntGeoPoint = 1 << 29,
            /// <summary>
            /// This is the last shift that fits in a positive int: 1 &lt;&lt; 30 is 1073741824, so
            /// no cast is needed up to here.
            /// </summary>
            SmartMoverCheck = 1 << 30,
            /// <summary>
            /// The cast to long must come before the shift. As an int, 1 &lt;&lt; 31 is
            /// int.MinValue, which would widen to a long with every upper bit set. The int shift
            /// count is also taken modulo 32, so an int 1 &lt;&lt; 32 would equal 1 and collide
            /// with USCheck.
            /// </summary>
            SmartMoverNCOA = (long)1 << 31,
            SmartMoverCCOA = (long)1 << 32,
            BusinessCoder_Listware = (long)1 << 33,
            BusinessCoder_AddressValidate = (long)1 << 34,
            BusinessCoder_GeoPoint = (long)1 << 35,
            BusinessCoder_FirmgraphicsAppend = (long)1 << 36,
            MatchUpCheck = (long)1 << 37,
            MatchUpDedupe = (long)1 << 38,
            ExpressEntry = (long)1 << 39,
            ReverseGeo = (long)1 << 40,
            /// <summary>
            /// USAPPEND is bits 5 to 8 together. WebSubscriptionLevel, WebSubscriptionLevels and
            /// AllProcessDescriptions test against it, so setting any single append bit is enough
            /// to count as an append selection.
            /// </summary>
            USAPPEND = USAppendName | USAppendAddress | USAppendPhone | USAppendEmail,
            /// <summary>
            /// USDEMOGRAPHICS is bits 9 to 25, the seventeen demographic fields. The
            /// subscription-label methods collapse the whole group into one demographics label,
            /// whereas ProcessDescription still labels each field on its own.
            /// </summary>
            USDEMOGRAPHICS = USDemographicDateOfBirth | USDemographicDateOfDeath | USDemographicGender | USDemographicHouseholdIncome
                    | USDemographicResidenceType | USDemographicLengthOfResidence | USDemographicOccupation | USDemographicMaritalStatus
                    | USDemographicChildren | USDemographicEducation | USDemographicHouseholdSize | USDemographicPoliticalParty
                    | USDemographicPresenceOfSenior | USDemographicCreditCardUser | USDemographicEthnicCode | USDemographicEthnicGroup
                    | USDemographicChildrenAgeRange,
            /// <summary>
            /// USALL names the append bits one by one and adds USDEMOGRAPHICS, which gives every
            /// bit from 0 to 26, USProperty included.
            /// </summary>
            USALL = USCheck | USVerify | USMove | USGeoCode | USGeoPoint | USAppendName | USAppendAddress | USAppendPhone | USAppendEmail | USDEMOGRAPHICS
                    | USProperty,
            INTALL = IntCheck | IntGeoCode | IntGeoPoint,
            SMARTMOVERALL = SmartMoverCheck | SmartMoverNCOA | SmartMoverCCOA,
            BUSINESSCODERALL = BusinessCoder_Listware | BusinessCoder_AddressValidate | BusinessCoder_GeoPoint | BusinessCoder_FirmgraphicsAppend,
            MATCHUPALL = MatchUpCheck | MatchUpDedupe,
            /// <summary>
            /// ALL is the union of every group mask plus the two single modes that belong to no
            /// group, which covers bits 0 to 40 with none missing.
            /// </summary>
            ALL = USALL | INTALL | SMARTMOVERALL | BUSINESSCODERALL | MATCHUPALL | ExpressEntry | ReverseGeo
        };

        /// <summary>
        /// These are numbered from 0 in the same order as the single-bit modes, so each value
        /// equals the bit index of the like-named eProcessingModes flag. For example, USProperty is
        /// 26 here and 1 &lt;&lt; 26 there, and ReverseGeo is 40 in both.
        /// </summary>
        public enum eCustomerInfoPackages : int
        {
            USCheck,
            USVerify,
            USMove,
            USGeoCode,
            USGeoPoint,
            USAppendName,
            USAppendAddress,
            USAppendPhone,
            USAppendEmail,
            USDemographicDateOfBirth,
            USDemographicDateOfDeath,
            USDemographicGender,
            USDemographicHouseholdIncome,
            USDemographicResidenceType,
            USDemographicLengthOfResidence,
            USDemographicOccupation,
            USDemographicMaritalStatus,
            USDemographicChildren,
            USDemographicEducation,
            USDemographicHouseholdSize,
            USDemographicPoliticalParty,
            USDemographicPresenceOfSenior,
            USDemographicCreditCardUser,
            USDemographicEthnicCode,
            USDemographicEthnicGroup,
            USDemographicChildrenAgeRange,
            USProperty,
            IntCheck,
            IntGeoCode,
            IntGeoPoint,
            SmartMoverCheck,
            SmartMoverNCOA,
            SmartMoverCCOA,
            BusinessCoder_Listware,
            BusinessCoder_AddressValidate,
            BusinessCoder_Geopoint,
            BusinessCoder_FirmgraphicsAppend,
            MatchUpCheck,
            MatchUpDedupe,
            ExpressEntry,
            ReverseGeo,
        }

        // ListWare web service status values (id TE0*)
        public enum eTokenServerResult
        {
            /// <summary>
            /// ConvertToResultEnum returns NoError when a status string carries none of the codes
            /// it recognises.
            /// </summary>
            NoError,
            /// <summary>
            /// Connectivity is what the calls report when no usable status arrived at all: a null
            /// response, a null result string, or every attempt throwing.
            /// </summary>
            Connectivity,
            InternalError,
            MissingCustomerId,
            InvalidCustomerId,
            CustomerNotFound,
            UnauthorizedPackage,
            NoRemainingRecords,
            InvalidProductId,
            NoPAF,
            ExpiredPAF,
            UnconfirmedPAF,
            MultiplePAFs,

            /// <summary>
            /// ConvertToResultEnum produces only Connectivity, NoError, the values from
            /// InternalError to MultiplePAFs, and these next two. The members from Unknown to the
            /// end are never returned by the mapping in this class.
            /// </summary>
            UsingFullService,
            UsingCredits,
            Unknown,
            LicenseTooMany,
            Failed,
            Theft,
            DataError,
            FormatError
        };

        private const string sourceId = "2600";

        /// <summary>
        /// This one static string is shared by every instance and by both retrying calls. A
        /// successful call clears it and a thrown exception stores its message, so it always
        /// describes the most recent call that touched it.
        /// </summary>
        private static string lastErrorMessage = "";

        /// <summary>
        /// Reads the message left by the most recent synchronous QueryCustomerInfo or
        /// ConsumeCredits attempt. An empty string means that attempt succeeded or none has run
        /// yet.
        /// </summary>
        public static string GetLastErrorMessage()
        {
            return lastErrorMessage;
        }

        /// <summary>
        /// There is one record per single-bit mode, 41 in all, and their order is the order in
        /// which ids appear in every joined string built below. Several records share package ids,
        /// for example the four append modes and the seventeen demographic modes. The ReverseGeo
        /// record carries a comma-separated pair of package ids in one field, which is why the
        /// single-id and dedupe variants below exist.
        /// </summary>
        private readonly static PackageInfoRecord[] packageInfo = new PackageInfoRecord[]
            { 
                new PackageInfoRecord("2700", "pkgBorgCheck", "pkgBorgCheck", eProcessingModes.USCheck),
                new PackageInfoRecord("2701", "pkgBorgVerify", "pkgBorgVerify", eProcessingModes.USVerify),
                new PackageInfoRecord("2702", "pkgBorgMoveUpdate", "pkgBorgMoveUpdate", eProcessingModes.USMove),
                new PackageInfoRecord("2734", "pkgBorgGeoCode", "pkgBorgGeoCode", eProcessingModes.USGeoCode),
                new PackageInfoRecord("2703", "pkgBorgGeoPoint", "pkgBorgGeoPoint", eProcessingModes.USGeoPoint),
                new PackageInfoRecord("2704", "pkgBorgAppend", "pkgBorgAppend", eProcessingModes.USAppendName),
                new PackageInfoRecord("2705", "pkgBorgAppend", "pkgBorgAppend", eProcessingModes.USAppendAddress),
                new PackageInfoRecord("2706", "pkgBorgAppend", "pkgBorgAppend", eProcessingModes.USAppendPhone),
                new PackageInfoRecord("2707", "pkgBorgAppend", "pkgBorgAppend", eProcessingModes.USAppendEmail),
                new PackageInfoRecord("2710", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicDateOfBirth),
                new PackageInfoRecord("2711", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicDateOfDeath),
                new PackageInfoRecord("2712", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicGender),
                new PackageInfoRecord("2713", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicHouseholdIncome),
                new PackageInfoRecord("2714", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicResidenceType),
                new PackageInfoRecord("2715", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicLengthOfResidence),
                new PackageInfoRecord("2716", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicOccupation),
                new PackageInfoRecord("2717", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicMaritalStatus),
                new PackageInfoRecord("2718", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicChildren),
                new PackageInfoRecord("2740", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicEducation),
                new PackageInfoRecord("2741", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicHouseholdSize),
                new PackageInfoRecord("2742", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicPoliticalParty),
                new PackageInfoRecord("2743", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicPresenceOfSenior),
                new PackageInfoRecord("2744", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicCreditCardUser),
                new PackageInfoRecord("2728", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicEthnicCode),
                new PackageInfoRecord("2729", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicEthnicGroup),
                new PackageInfoRecord("2719", "pkgBorgDemographics", "pkgBorgDemographics", eProcessingModes.USDemographicChildrenAgeRange),
                new PackageInfoRecord("7744", "pkgPropertyDetail", "pkgPropertyDetail", eProcessingModes.USProperty),
                new PackageInfoRecord("2708", "pkgIntAddressCheck", "pkgIntAddressCheck", eProcessingModes.IntCheck),
                new PackageInfoRecord("2735", "pkgIntGeoCode", "pkgIntGeoCode", eProcessingModes.IntGeoCode),
                new PackageInfoRecord("2709", "pkgIntGeoCode", "pkgIntGeoCode", eProcessingModes.IntGeoPoint),
                new PackageInfoRecord("2730", "pkgSmartMoverCheck", "pkgSmartMoverCheck", eProcessingModes.SmartMoverCheck),
                new PackageInfoRecord("2731", "pkgSmartMover", "pkgSmartMover", eProcessingModes.SmartMoverNCOA),
                new PackageInfoRecord("2732", "pkgCCOASmartMover", "pkgCCOASmartMover", eProcessingModes.SmartMoverCCOA),
                new PackageInfoRecord("2773", "pkgBusinessCoder", "pkgBusinessCoder", eProcessingModes.BusinessCoder_Listware),
                new PackageInfoRecord("2774", "pkgBusinessCoder", "pkgBusinessCoder", eProcessingModes.BusinessCoder_AddressValidate),
                new PackageInfoRecord("2775", "pkgBusinessCoder", "pkgBusinessCoder", eProcessingModes.BusinessCoder_GeoPoint),
                new PackageInfoRecord("2776", "pkgBusinessCoder", "pkgBusinessCoder", eProcessingModes.BusinessCoder_FirmgraphicsAppend),
                new PackageInfoRecord("2737", "pkgMatchUp", "pkgMatchUp", eProcessingModes.MatchUpCheck),
                new PackageInfoRecord("2738", "pkgMatchUp", "pkgMatchUp", eProcessingModes.MatchUpDedupe),
                new PackageInfoRecord("2699", "pkgExpressEntry", "pkgExpressEntry", eProcessingModes.ExpressEntry),
                new PackageInfoRecord("2753", "pkgReverseGeo,pkgReverseGeo_GeoCoder", "pkgReverseGeo,pkgReverseGeo_GeoCoder", eProcessingModes.ReverseGeo)
            };        

        // ProcessingModeToProductIds
        // Returns a comma separated list of product ids for a processing mode
        public static string ProcessingModeToProductIds(eProcessingModes procMode)
        {
            // This scans the whole table and keeps the product id of every record whose mode bit
            // is set in procMode. Because the product ids in the table are distinct, nothing is
            // repeated. For example, USCheck | USVerify gives "2700,2701", while None gives an
            // empty string.
            List<string> ids = new List<string>();

            for (int i = 0; i < packageInfo.Length; i++)
                if ((procMode & packageInfo[i].processingMode) != 0)
                    ids.Add(packageInfo[i].productId);

            return String.Join(",", ids);
        }

        /// <summary>
        /// Unlike the processing-package variant, this keeps duplicates and keeps a multi-id field
        /// whole. USAPPEND therefore yields "pkgBorgAppend" four times, and ReverseGeo contributes
        /// both of its ids, so the result can have more comma-separated entries than the product-id
        /// list.
        /// </summary>
        public static string ProcessingModeToQueryPackageIds(eProcessingModes procMode)
        {
            List<string> ids = new List<string>();

            for (int i = 0; i < packageInfo.Length; i++)
                if ((procMode & packageInfo[i].processingMode) != 0)
                    ids.Add(packageInfo[i].queryPackageId);

            return String.Join(",", ids);
        }

        public static string ProcessingModeToSingleQueryPackageIds(eProcessingModes procMode)
        {
            // Multiple package ids are separated by a comma, but those for a single product
            // may be presented as a comma separated list. Only the first of those is used.
            List<string> ids = new List<string>();
            // Taking only the first id of each record keeps exactly one package per selected
            // product, so the result lines up entry for entry with ProcessingModeToProductIds.
            // ConsumeCredits relies on that pairing. For example, ReverseGeo gives "pkgReverseGeo"
            // here but two ids in ProcessingModeToQueryPackageIds.
            for (int i = 0; i < packageInfo.Length; i++)
            {
                if ((procMode & packageInfo[i].processingMode) != 0)
                {
                    // String.Split always returns at least one element, an empty string yielding
                    // [""], so the first element is always present.
                    string[] queryPackages = packageInfo[i].queryPackageId.Split(new char[] { ',' });
                    if (queryPackages.Length > 0)
                        ids.Add(queryPackages[0]);
                    else
                        ids.Add(packageInfo[i].queryPackageId);
                }
            }

            return String.Join(",", ids);
        }

        // ProcessingModeToProcessingPackageIds
        // Returns a comma separated list of the processing package ids for a processing mode
        // The same package is not repeated
        public static string ProcessingModeToProcessingPackageIds(eProcessingModes procMode)
        {
            List<string> names = new List<string>();

            // There are three conditions: the record's mode must be selected, its package id must
            // be non-empty, and that id must not already be collected. The check against the list
            // keeps the first occurrence and its table position. For example, USAppendPhone |
            // USCheck | USAppendName gives "pkgBorgCheck,pkgBorgAppend".
            for (int i = 0; i < packageInfo.Length; i++)
                if ((procMode & packageInfo[i].processingMode) != 0 &&
                    packageInfo[i].processingPackageId != "" &&
                    !names.Contains(packageInfo[i].processingPackageId))
                    names.Add(packageInfo[i].processingPackageId);

            return String.Join(",", names);
        }

        /// <summary>
        /// Turns a comma-separated product-id list back into a set of mode bits by OR-ing the mode
        /// of each matching table record. Ids are compared ignoring case but are not trimmed, so "
        /// 2701" with a leading space matches nothing. Ids absent from the table add no bits, an
        /// empty string yields None, and a null argument throws from Split.
        /// </summary>
        public static eProcessingModes ProductIdToProcessingMode(string prodId)
        {
            string[] productIds = prodId.Split(new char[] { ',' });
            eProcessingModes procMode = eProcessingModes.None;

            foreach (string prodName in productIds)
            {
                foreach (PackageInfoRecord info in TokenServer.packageInfo)
                {
                    if (String.Compare(prodName, info.productId, true) == 0)
                    {
                        procMode |= info.processingMode;
                        // Product ids are distinct in the table, so stopping at the first match
                        // loses nothing and saves scanning the rest.
                        break;
                    }
                }
            }

            return procMode;
        }

        /// <summary>
        /// This works like ProductIdToProcessingMode but compares each piece against the query
        /// package ids. The break stops at the first record with a matching id, so an id shared by
        /// several records maps only to the earliest of them in the table. For example,
        /// "pkgBorgAppend" gives USAppendName alone, not all of USAPPEND.
        /// </summary>
        public static eProcessingModes PackageIdToProcessingMode(string pkgId)
        {
            string[] pkgIds = pkgId.Split(new char[] { ',' });
            eProcessingModes procMode = eProcessingModes.None;

            foreach (string pkgName in pkgIds)
            {
                foreach (PackageInfoRecord info in TokenServer.packageInfo)
                {
                    if (String.Compare(pkgName, info.queryPackageId, true) == 0)
                    {
                        procMode |= info.processingMode;
                        break;
                    }
                }
            }

            return procMode;
        }

        // QueryCustomerInfo (return eTokenServerResult and out response)
        public eTokenServerResult QueryCustomerInfo(string license, eProcessingModes procModes, out PelveNex.QueryCustomerInfo.QueryCustomerInfoResp response)
        {
            // The out value is assigned at once so that callers get a non-null object even on the
            // early return. If every attempt throws, the caller also receives this empty object,
            // because the failing call never replaced it.
            response = new PelveNex.QueryCustomerInfo.QueryCustomerInfoResp();

            // A blank or whitespace-only license is rejected without contacting the service. A
            // null license would throw here instead.
            if (license.Trim() == "")
                return eTokenServerResult.MissingCustomerId;

            // Starting from Connectivity means this is the answer when every attempt throws, and
            // also when the retry setting is zero or less, because the loop then never runs.
            eTokenServerResult rslt = eTokenServerResult.Connectivity;

            // Only exceptions cause another attempt. A reply that arrives, even one carrying an
            // error status such as CustomerNotFound, ends the loop on the first pass and is
            // returned as it came.
            for (int attempt = 0; attempt < ListWareSettings.Retries; attempt++)
            {
                try
                {
                    response = PelveNex.QueryCustomerInfo.GetCustomerInfo(license,
                        TokenServer.ProcessingModeToProductIds(procModes), TokenServer.ProcessingModeToQueryPackageIds(procModes));
                    lastErrorMessage = "";
                    // A reply without a result string counts as Connectivity. Otherwise the status
                    // text decides the result through ConvertToResultEnum.
                    rslt = response != null && response.Result != null ? ConvertToResultEnum(response.Result) : eTokenServerResult.Connectivity;
                }
                catch (Exception e)
                {
                    lastErrorMessage = e.Message;
                    continue;
                }

                break;
            }

            return rslt;
        }

        // QueryCustomerInfo (return bool; callback method)
        public delegate void QueryCustomerInfoCompleted(object sender, System.Net.DownloadStringCompletedEventArgs e);
        /// <summary>
        /// This overload is asynchronous. It starts the request and returns true once the request
        /// is under way, and the outcome arrives later through the callback's download-completed
        /// arguments. It returns false only if building the ids or starting the request threw. It
        /// neither retries nor touches lastErrorMessage.
        /// </summary>
        public bool QueryCustomerInfo(string license, eProcessingModes procModes, QueryCustomerInfoCompleted callback)
        {
            try
            {
                string packages = TokenServer.ProcessingModeToQueryPackageIds(procModes);
                string prodIds = TokenServer.ProcessingModeToProductIds(procModes);
                PelveNex.QueryCustomerInfo.BeginGetCustomerInfo(license, prodIds, packages, callback);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// This turns CustomerNotFound into UsingFullService when the same response shows at least
        /// one package whose status is full service. Every other result, and CustomerNotFound with
        /// a null response or with no full-service package, passes through unchanged.
        /// </summary>
        public static eTokenServerResult AdjustServerResult(eTokenServerResult rslt, PelveNex.QueryCustomerInfo.QueryCustomerInfoResp resp)
        {
            // If the trial is expired then the license id will not be found. But if there is a valid listware webservice contract
            // this does not mean that we are unable to continue. In this case, it means we are using the full ListWare service.
            if (rslt == eTokenServerResult.CustomerNotFound && resp != null)
            {
                eProcessingModes procModes = TokenServer.UsesWebServices(resp);
                // UsesWebServices returns None when no package status maps to UsingFullService, so
                // a zero result keeps the original error.
                return procModes == 0 ? rslt : eTokenServerResult.UsingFullService;
            }
            return rslt;
        }

        public delegate void CheckCreditBalanceCompleted(object sender, System.Net.DownloadStringCompletedEventArgs e);
        /// <summary>
        /// This asks asynchronously whether the license has enough credit for quantity records of
        /// the selected modes, sending the same id lists as the customer-info query. The return
        /// value only says whether the request started: true once it is sent, false if starting
        /// threw. The balance itself reaches the callback.
        /// </summary>
        public bool CheckCreditBalance(string license, eProcessingModes procModes, long quantity, CheckCreditBalanceCompleted callback)
        {
            try
            {
                string queryPkgId = TokenServer.ProcessingModeToQueryPackageIds(procModes);
                string productId = TokenServer.ProcessingModeToProductIds(procModes);

                PelveNex.CheckCreditBalance.BeginCheckCreditBalance(license, productId, queryPkgId, quantity, callback);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }


        /// <summary>
        /// Pairs one processing mode with its per-record cost from the service and a record count
        /// that callers fill in before passing the array to ConsumeCredits.
        /// </summary>
        public struct ProcessingCount
        {
            public eProcessingModes processingMode;
            public decimal cost;
            public long count;

            /// <summary>
            /// A new entry starts with zero cost and zero count, so an entry that is never updated
            /// consumes nothing meaningful.
            /// </summary>
            public ProcessingCount(eProcessingModes mode)
            {
                processingMode = mode;
                cost = default(decimal);
                count = 0;
            }
        };

        /// <summary>
        /// Builds one entry per table record, in table order, so each entry holds exactly one mode
        /// bit and all 41 are present, whatever the response contains. Each cost is taken from the
        /// response, and every count is left at zero for the caller to fill.
        /// </summary>
        public static ProcessingCount[] CreateProcessingCountArray(PelveNex.QueryCustomerInfo.QueryCustomerInfoResp queryResponse)
        {
            ProcessingCount[] counts = new ProcessingCount[TokenServer.packageInfo.Length];

            for (int i = 0; i < TokenServer.packageInfo.Length; i++)
            {
                counts[i] = new ProcessingCount(TokenServer.packageInfo[i].processingMode);

                // The loop guard doubles as the null check: with no response or no product
                // records, the inner loop never runs and the cost stays zero.
                for (int j = 0; queryResponse != null && queryResponse.ProductRecord != null && j < queryResponse.ProductRecord.Length; j++)
                {
                    // The comparison is an exact equality on the whole mode set. A product record
                    // whose Product field lists several ids maps to several bits and therefore
                    // matches no single-bit entry. The first matching record wins.
                    if (TokenServer.ProductIdToProcessingMode(queryResponse.ProductRecord[j].Product) == counts[i].processingMode)
                    {
                        counts[i].cost = queryResponse.ProductRecord[j].Cost;
                        break;
                    }
                }
            }
            return counts;
        }

        // ConsumeCredits()
        public bool ConsumeCredits(string license, ProcessingCount[] processingCounts, out PelveNex.ConsumeCredits.ConsumeCreditsExResponse response, out bool usingFullService)
        {
            // rslt becomes true as soon as any entry's call reports UsingCredits and is never
            // reset to false, so the result means "at least one entry used credits".
            bool rslt = false;
            response = null;
            int creditsConsumed = 0;

            // Like rslt, usingFullService is only ever raised, so it reports whether any entry was
            // served under full service.
            usingFullService = false;

            // Every entry is sent in array order with its own count as the quantity, zero counts
            // included. An empty array sends nothing, so the method returns false with a null
            // response.
            for (int i = 0; i < processingCounts.Length; i++)
            {
                string productIds = TokenServer.ProcessingModeToProductIds(processingCounts[i].processingMode);
                // The single-id variant keeps one package per product, so the two lists sent in
                // the same call line up entry for entry.
                string packages = TokenServer.ProcessingModeToSingleQueryPackageIds(processingCounts[i].processingMode);
                
                long quantity = processingCounts[i].count;

                // Each entry gets its own set of attempts. An exception stores its message and
                // tries again, while any reply ends the attempts for that entry.
                for (int attempt = 0; attempt < ListWareSettings.Retries; attempt++)
                {

                    // Use the ConsumeCreditsEx procedure to consume the records online
                    try
                    {
                        response = PelveNex.ConsumeCredits.ConsumeCreditsEx(license, productIds, packages, quantity);
                        // The running total covers all entries, because the response variable is
                        // overwritten by each later call. The value is truncated to int as it is
                        // added.
                        creditsConsumed += (int)response.ConsumedCredits;

                        lastErrorMessage = "";

                        int result = response != null && response.Result != null ?
                            (int)TokenServer.ConvertToResultEnum(response.Result) : (int)eTokenServerResult.Connectivity;

                        if (result == (int)eTokenServerResult.UsingCredits)
                            rslt = true;
                        if (result == (int)eTokenServerResult.UsingFullService)
                            usingFullService = true;
                    }
                    catch (Exception e)
                    {
                        lastErrorMessage = e.Message;
                        continue;
                    }

                    break;
                }
            }

            // At this point lastErrorMessage reflects only the last call made, because each
            // success clears it. The last entry's response is kept when that call succeeded, and
            // its ConsumedCredits is replaced by the grand total. For example, entries consuming
            // 10 and 5 credits return a response showing 15.
            if (String.IsNullOrEmpty(lastErrorMessage) && response != null)
            {
                response.ConsumedCredits = creditsConsumed;
                return rslt;
            }

            // When the last call failed, or no call was made, the response is withheld, but the
            // flags gathered from earlier successful entries are still returned.
            response = null;
            return rslt;
        }

        /// <summary>
        /// Checks the status text for known codes by substring, in a fixed order, and returns on
        /// the first hit. A string holding several codes therefore maps to the earliest one
        /// checked: text containing both TE05 and TS02 gives NoRemainingRecords. Null gives
        /// Connectivity, and text with no known code gives NoError.
        /// </summary>
        public static eTokenServerResult ConvertToResultEnum(String result)
        {
            if (result == null)
                return eTokenServerResult.Connectivity;
            if (result.Contains("SE01"))
                return eTokenServerResult.InternalError;
            if (result.Contains("TE01"))
                return eTokenServerResult.MissingCustomerId;
            if (result.Contains("TE02"))
                return eTokenServerResult.InvalidCustomerId;
            if (result.Contains("TE03"))
                return eTokenServerResult.CustomerNotFound;
            if (result.Contains("TE04"))
                return eTokenServerResult.UnauthorizedPackage;
            if (result.Contains("TE05"))
                return eTokenServerResult.NoRemainingRecords;
            if (result.Contains("TE06"))
                return eTokenServerResult.InvalidProductId;
            if (result.Contains("TE07"))
                return eTokenServerResult.NoPAF;
            if (result.Contains("TE08"))
                return eTokenServerResult.ExpiredPAF;
            if (result.Contains("TE09"))
                return eTokenServerResult.UnconfirmedPAF;
            if (result.Contains("TE10"))
                return eTokenServerResult.MultiplePAFs;
            if (result.Contains("TS01"))
                return eTokenServerResult.UsingFullService;
            if (result.Contains("TS02"))
                return eTokenServerResult.UsingCredits;
            return eTokenServerResult.NoError;
        }
       

        /// <summary>
        /// Returns the union of modes for every product whose paired package status maps to
        /// UsingFullService. Returns None for a null response or when no package matches.
        /// </summary>
        public static eProcessingModes UsesWebServices(PelveNex.QueryCustomerInfo.QueryCustomerInfoResp customerInfo)
        {
            eProcessingModes procModes = eProcessingModes.None;

            // Package and product records are paired by index, with PackageRecord[i] read
            // alongside ProductRecord[i], and the loop stops at the shorter of the two arrays.
            for (int i = 0; customerInfo != null && customerInfo.PackageRecord != null 
                && i < customerInfo.PackageRecord.Length && i < customerInfo.ProductRecord.Length; i++)
            {
                if (ConvertToResultEnum(customerInfo.PackageRecord[i].Status) == eTokenServerResult.UsingFullService)
                {
                    procModes |= TokenServer.ProductIdToProcessingMode(customerInfo.ProductRecord[i].Product);
                }
            }
            return procModes;
        }

        /// <summary>
        /// Builds a space-separated label string from localized resource text, so the wording
        /// follows the current resources. The four basic US levels are exclusive, with only the
        /// first found in the order append, move, verify, check added. omitNationality drops the US
        /// or International prefix, and the final Trim removes the leading space left when no basic
        /// US level was selected.
        /// </summary>
        public static string WebSubscriptionLevel(eProcessingModes procMode, bool omitNationality)
        {
            string subscriptionLevel = "";

            if ((procMode & eProcessingModes.USAPPEND) != 0)
            {
                subscriptionLevel = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblAppend;
            }
            else if ((procMode & eProcessingModes.USMove) != 0)
            {
                subscriptionLevel = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblMove;
            }
            else if ((procMode & eProcessingModes.USVerify) != 0)
            {
                subscriptionLevel = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblVerify;
            }
            else if ((procMode & eProcessingModes.USCheck) != 0)
            {
                subscriptionLevel = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblCheck;
            }

            // Point and code geocoding are exclusive: when both are selected, only the point label
            // is added.
            if ((procMode & eProcessingModes.USGeoPoint) != 0)
            {
                subscriptionLevel += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblGeoPoint;
            }
            else
                if ((procMode & eProcessingModes.USGeoCode) != 0)
                {
                    subscriptionLevel += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblGeoCode;
                }

            // Any one demographic bit adds the single demographics label once, however many
            // demographic fields are selected.
            if ((procMode & eProcessingModes.USDEMOGRAPHICS) != 0)
            {
                subscriptionLevel += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographics;
            }

            if ((procMode & eProcessingModes.USProperty) != 0)
            {
                subscriptionLevel += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblProperty;
            }

            if ((procMode & eProcessingModes.IntCheck) != 0)
            {
                subscriptionLevel += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.lwLblCheck;
            }

            // The international geocoding labels follow the same rule: the point label wins over
            // the code label when both bits are set.
            if ((procMode & eProcessingModes.IntGeoPoint) != 0)
            {
                subscriptionLevel += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.lwLblGeoPoint;
            }
            else if ((procMode & eProcessingModes.IntGeoCode) != 0)
            {
                subscriptionLevel += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.lwLblGeoCode;
            }

            // From here on the labels never take a nationality prefix, whatever omitNationality
            // says.
            if ((procMode & eProcessingModes.SmartMoverNCOA) != 0)
            {
                subscriptionLevel += " " + PelveNex.Resources.ListWare.lwLblSmartMoverNCOA;
            }

            if ((procMode & eProcessingModes.SmartMoverCCOA) != 0)
            {
                subscriptionLevel += " " + PelveNex.Resources.ListWare.lwLblSmartMoverCCOA;
            }

            if ((procMode & eProcessingModes.BusinessCoder_Listware) != 0)
            {
                subscriptionLevel += " " + PelveNex.Resources.ListWare.lwLblBusinessCoder_Listware;
            }
            if ((procMode & eProcessingModes.BusinessCoder_AddressValidate) != 0)
            {
                subscriptionLevel += " " + PelveNex.Resources.ListWare.lwLblBusinessCoder_AddressValidate;
            }
            if ((procMode & eProcessingModes.BusinessCoder_GeoPoint) != 0)
            {
                subscriptionLevel += " " + PelveNex.Resources.ListWare.lwLblBusinessCoder_GeoPoint;
            }
            if ((procMode & eProcessingModes.BusinessCoder_FirmgraphicsAppend) != 0)
            {
                subscriptionLevel += " " + PelveNex.Resources.ListWare.lwLblBusinessCoder_FirmgraphicsAppend;
            }

            if ((procMode & eProcessingModes.MatchUpCheck) != 0)
            {
                subscriptionLevel += " " + PelveNex.Resources.ListWare.lwLblMatchUpCheck;
            }

            if ((procMode & eProcessingModes.MatchUpDedupe) != 0)
            {
                subscriptionLevel += " " + PelveNex.Resources.ListWare.lwLblMatchUpDedupe;
            }

            // ReverseGeo uses a label from a different resource group than the other modes in this
            // method.
            if ((procMode & eProcessingModes.ReverseGeo) != 0)
            {
                subscriptionLevel += " " + PelveNex.Resources.ListWare.rgLblGeoCode;
            }

            return subscriptionLevel.Trim();
        }

        /// <summary>
        /// Unlike WebSubscriptionLevel, this adds every selected basic US level, not just the
        /// highest one, and never adds a nationality prefix. As a result, USCheck and IntCheck both
        /// produce the same check label, which then appears twice.
        /// </summary>
        public static string WebSubscriptionLevels(eProcessingModes procMode)
        {

            List<string> subscriptionLevelList = new List<string>();

            if ((procMode & eProcessingModes.USAPPEND) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblAppend);
            }

            if ((procMode & eProcessingModes.USMove) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblMove);
            }

            if ((procMode & eProcessingModes.USVerify) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblVerify);
            }

            if ((procMode & eProcessingModes.USCheck) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblCheck);
            }

            // Only one geocoding label is added per region, with point preferred over code when
            // both bits are set.
            if ((procMode & eProcessingModes.USGeoPoint) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblGeoPoint);
            }
            else if ((procMode & eProcessingModes.USGeoCode) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblGeoCode);
            }

            if ((procMode & eProcessingModes.USDEMOGRAPHICS) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblDemographics);
            }

            if ((procMode & eProcessingModes.USProperty) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblProperty);
            }

            if ((procMode & eProcessingModes.IntCheck) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblCheck);
            }

            if ((procMode & eProcessingModes.IntGeoPoint) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblGeoPoint);
            }
            else if ((procMode & eProcessingModes.IntGeoCode) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblGeoCode);
            }

            if ((procMode & eProcessingModes.SmartMoverNCOA) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblSmartMoverNCOA);
            }

            if ((procMode & eProcessingModes.SmartMoverCCOA) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblSmartMoverCCOA);
            }

            if ((procMode & eProcessingModes.BusinessCoder_Listware) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblBusinessCoder_Listware);
            }
            if ((procMode & eProcessingModes.BusinessCoder_AddressValidate) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblBusinessCoder_AddressValidate);
            }
            if ((procMode & eProcessingModes.BusinessCoder_GeoPoint) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblBusinessCoder_GeoPoint);
            }
            if ((procMode & eProcessingModes.BusinessCoder_FirmgraphicsAppend) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblBusinessCoder_FirmgraphicsAppend);
            }

            if ((procMode & eProcessingModes.MatchUpCheck) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblMatchUpCheck);
            }

            if ((procMode & eProcessingModes.MatchUpDedupe) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.lwLblMatchUpDedupe);
            }

            if ((procMode & eProcessingModes.ReverseGeo) != 0)
            {
                subscriptionLevelList.Add(PelveNex.Resources.ListWare.rgLblGeoCode);
            }

            // Joins the labels as an English list: a single label stands alone, two labels are
            // joined by " and ", and three labels A, B and C become "A, B and C". An empty list
            // gives an empty string.
            string subscriptionLevels = "";
            for (int i = 0; i < subscriptionLevelList.Count; i++)
            {
                if (i == 0)
                    subscriptionLevels += subscriptionLevelList[i];
                else
                    if (i < subscriptionLevelList.Count - 1)
                        subscriptionLevels += ", " + subscriptionLevelList[i];
                    else
                        subscriptionLevels += " and " + subscriptionLevelList[i];
            }

            return subscriptionLevels;
        }

        /// <summary>
        /// Finds the response package whose name equals the processing-package string for procMode
        /// and reports its PAF status code. The comparison is exact and case-sensitive on the whole
        /// joined string, so it can only match when procMode maps to a single package, as USMove
        /// maps to "pkgBorgMoveUpdate". No match, or a null response, yields NoError.
        /// </summary>
        public static eTokenServerResult GetPAFStatus(eProcessingModes procMode, PelveNex.QueryCustomerInfo.QueryCustomerInfoResp response)
        {
            string pkgName = TokenServer.ProcessingModeToProcessingPackageIds(procMode);
            for (int i = 0; response != null && response.PackageRecord != null && i < response.PackageRecord.Length; i++)
            {
                // The first package with a matching name decides the result. Its status is checked
                // for TE07 to TE10 in that order, and anything else counts as NoError.
                if (pkgName == response.PackageRecord[i].Package)
                {
                    if (response.PackageRecord[i].Status.Contains("TE07"))
                        return eTokenServerResult.NoPAF;
                    if (response.PackageRecord[i].Status.Contains("TE08"))
                        return eTokenServerResult.ExpiredPAF;
                    if (response.PackageRecord[i].Status.Contains("TE09"))
                        return eTokenServerResult.UnconfirmedPAF;
                    if (response.PackageRecord[i].Status.Contains("TE10"))
                        return eTokenServerResult.MultiplePAFs;
                    else
                        return eTokenServerResult.NoError;
                }
            }

            return eTokenServerResult.NoError;
        }

        /// <summary>
        /// Produces a finer description than WebSubscriptionLevel. Only one basic US label is used,
        /// chosen in the order append name, address, phone, email, move, verify, check, so several
        /// append bits show only the first. Each demographic field gets its own label, and the
        /// SmartMoverCheck and ExpressEntry labels are included.
        /// </summary>
        public static string ProcessDescription(eProcessingModes procMode, bool omitNationality)
        {
            string description = "";

            if ((procMode & eProcessingModes.USAppendName) != 0)
            {
                description = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblAppendName;
            }
            else if ((procMode & eProcessingModes.USAppendAddress) != 0)
            {
                description = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblAppendAddress;
            }
            else if ((procMode & eProcessingModes.USAppendPhone) != 0)
            {
                description = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblAppendPhone;
            }
            else if ((procMode & eProcessingModes.USAppendEmail) != 0)
            {
                description = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblAppendEmail;
            }
            else if ((procMode & eProcessingModes.USMove) != 0)
            {
                description = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblMove;
            }
            else if ((procMode & eProcessingModes.USVerify) != 0)
            {
                description = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblVerify;
            }
            else if ((procMode & eProcessingModes.USCheck) != 0)
            {
                description = (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblCheck;
            }

            // As elsewhere, the point label wins over the code label when both geocoding bits are
            // set, and the same holds for the international pair below.
            if ((procMode & eProcessingModes.USGeoPoint) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblGeoPoint;
            }
            else
                if ((procMode & eProcessingModes.USGeoCode) != 0)
                {
                    description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblGeoCode;
                }

            // Each demographic bit is tested separately, so selecting all seventeen appends
            // seventeen labels in bit order rather than one group label.
            if ((procMode & eProcessingModes.USDemographicDateOfBirth) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicDateOfBirth;
            }

            if ((procMode & eProcessingModes.USDemographicDateOfDeath) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicDateOfDeath;
            }

            if ((procMode & eProcessingModes.USDemographicGender) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicGender;
            }

            if ((procMode & eProcessingModes.USDemographicHouseholdIncome) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicHouseholdIncome;
            }
            if ((procMode & eProcessingModes.USDemographicResidenceType) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicResidenceType;
            }
            if ((procMode & eProcessingModes.USDemographicLengthOfResidence) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicLengthOfResidence;
            }

            if ((procMode & eProcessingModes.USDemographicOccupation) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicOccupation;
            }

            if ((procMode & eProcessingModes.USDemographicMaritalStatus) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicMaritalStatus;
            }

            if ((procMode & eProcessingModes.USDemographicChildren) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicChildren;
            }

            if ((procMode & eProcessingModes.USDemographicEducation) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicEducation;
            }
            if ((procMode & eProcessingModes.USDemographicHouseholdSize) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicHouseholdSize;
            }
            if ((procMode & eProcessingModes.USDemographicPoliticalParty) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicPoliticalParty;
            }

            if ((procMode & eProcessingModes.USDemographicPresenceOfSenior) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicPresenceOfSenior;
            }

            if ((procMode & eProcessingModes.USDemographicCreditCardUser) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicCreditCardUser;
            }

            if ((procMode & eProcessingModes.USDemographicEthnicCode) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicEthnicCode;
            }
            if ((procMode & eProcessingModes.USDemographicEthnicGroup) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicEthnicGroup;
            }
            if ((procMode & eProcessingModes.USDemographicChildrenAgeRange) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographicChildrenAgeRange;
            }

            if ((procMode & eProcessingModes.USProperty) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblProperty;
            }

            if ((procMode & eProcessingModes.IntCheck) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.lwLblCheck;
            }

            if ((procMode & eProcessingModes.IntGeoPoint) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.lwLblGeoPoint;
            }
            else if ((procMode & eProcessingModes.IntGeoCode) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.lwLblGeoCode;
            }

            if ((procMode & eProcessingModes.SmartMoverCheck) != 0)
            {
                description += " " + PelveNex.Resources.ListWare.lwLblSmartMoverCheck;
            }

            if ((procMode & eProcessingModes.SmartMoverNCOA) != 0)
            {
                description += " " + PelveNex.Resources.ListWare.lwLblSmartMoverNCOA;
            }

            if ((procMode & eProcessingModes.SmartMoverCCOA) != 0)
            {
                description += " " + PelveNex.Resources.ListWare.lwLblSmartMoverCCOA;
            }

            if ((procMode & eProcessingModes.BusinessCoder_Listware) != 0)
            {
                description += " " + PelveNex.Resources.ListWare.lwLblBusinessCoder_Listware;
            }
            if ((procMode & eProcessingModes.BusinessCoder_AddressValidate) != 0)
            {
                description += " " + PelveNex.Resources.ListWare.lwLblBusinessCoder_AddressValidate;
            }
            if ((procMode & eProcessingModes.BusinessCoder_GeoPoint) != 0)
            {
                description += " " + PelveNex.Resources.ListWare.lwLblBusinessCoder_GeoPoint;
            }
            if ((procMode & eProcessingModes.BusinessCoder_FirmgraphicsAppend) != 0)
            {
                description += " " + PelveNex.Resources.ListWare.lwLblBusinessCoder_FirmgraphicsAppend;
            }

            if ((procMode & eProcessingModes.MatchUpCheck) != 0)
            {
                description += " " + PelveNex.Resources.ListWare.lwLblMatchUpCheck;
            }

            if ((procMode & eProcessingModes.MatchUpDedupe) != 0)
            {
                description += " " + PelveNex.Resources.ListWare.lwLblMatchUpDedupe;
            }

            if ((procMode & eProcessingModes.ExpressEntry) != 0)
            {
                description += " " + PelveNex.Resources.ListWare.lwLblExpressEntry;
            }

            // Here ReverseGeo carries the International prefix unless omitNationality is set,
            // whereas the subscription-label methods give it no prefix.
            if ((procMode & eProcessingModes.ReverseGeo) != 0)
            {
                description += " " + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.rgLblGeoCode;
            }

            return description.Trim();
        }


        /// <summary>
        /// Lists each selected mode's label separated by the caller's delimiter. Every basic US
        /// mode and every append mode gets its own entry, while demographics still collapse to one
        /// entry. The delimiter is inserted only when text already exists, so no delimiter appears
        /// at the start or end. For example, USCheck | USMove with ", " gives the check and move
        /// labels joined by ", ".
        /// </summary>
        public static string AllProcessDescriptions(eProcessingModes procMode, string delimiter, bool omitNationality)
        {
            string description = "";
            
            if ((procMode & eProcessingModes.USCheck) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblCheck);
            }

            if ((procMode & eProcessingModes.USVerify) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblVerify);
            }

            if ((procMode & eProcessingModes.USMove) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblMove);
            }

            if ((procMode & eProcessingModes.USAppendName) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblAppendName);
            }
            if ((procMode & eProcessingModes.USAppendAddress) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblAppendAddress);
            }
            if ((procMode & eProcessingModes.USAppendPhone) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblAppendPhone);
            }

            if ((procMode & eProcessingModes.USAppendEmail) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblAppendEmail);
            }

            // For each region, only one geocoding entry is added, with point preferred over code.
            if ((procMode & eProcessingModes.USGeoPoint) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblGeoPoint);
            }
            else
                if ((procMode & eProcessingModes.USGeoCode) != 0)
                {
                    description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblGeoCode);
                }

            if ((procMode & eProcessingModes.USDEMOGRAPHICS) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblDemographics);
            }

            if ((procMode & eProcessingModes.USProperty) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblUS + " ") + PelveNex.Resources.ListWare.lwLblProperty);
            }

            if ((procMode & eProcessingModes.IntCheck) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.lwLblCheck);
            }

            if ((procMode & eProcessingModes.IntGeoPoint) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.lwLblGeoPoint);
            }
            else
                if ((procMode & eProcessingModes.IntGeoCode) != 0)
                {
                    description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.lwLblGeoCode);
                }

            if ((procMode & eProcessingModes.SmartMoverCheck) != 0)
            {
                description += ((description == "" ? "" : delimiter) + PelveNex.Resources.ListWare.lwLblSmartMoverCheck);
            }
            
            if ((procMode & eProcessingModes.SmartMoverNCOA) != 0)
            {
                description += ((description == "" ? "" : delimiter) + PelveNex.Resources.ListWare.lwLblSmartMoverNCOA);
            }

            if ((procMode & eProcessingModes.SmartMoverCCOA) != 0)
            {
                description += ((description == "" ? "" : delimiter) + PelveNex.Resources.ListWare.lwLblSmartMoverCCOA);
            }

            if ((procMode & eProcessingModes.BusinessCoder_Listware) != 0)
            {
                description += ((description == "" ? "" : delimiter) + PelveNex.Resources.ListWare.lwLblBusinessCoder_Listware);
            }
            if ((procMode & eProcessingModes.BusinessCoder_AddressValidate) != 0)
            {
                description += ((description == "" ? "" : delimiter) + PelveNex.Resources.ListWare.lwLblBusinessCoder_AddressValidate);
            }
            if ((procMode & eProcessingModes.BusinessCoder_GeoPoint) != 0)
            {
                description += ((description == "" ? "" : delimiter) + PelveNex.Resources.ListWare.lwLblBusinessCoder_GeoPoint);
            }
            if ((procMode & eProcessingModes.BusinessCoder_FirmgraphicsAppend) != 0)
            {
                description += ((description == "" ? "" : delimiter) + PelveNex.Resources.ListWare.lwLblBusinessCoder_FirmgraphicsAppend);
            }

            if ((procMode & eProcessingModes.MatchUpCheck) != 0)
            {
                description += ((description == "" ? "" : delimiter) + PelveNex.Resources.ListWare.lwLblMatchUpCheck);
            }


            if ((procMode & eProcessingModes.MatchUpDedupe) != 0)
            {
                description += ((description == "" ? "" : delimiter) + PelveNex.Resources.ListWare.lwLblMatchUpDedupe);
            }

            if ((procMode & eProcessingModes.ReverseGeo) != 0)
            {
                description += ((description == "" ? "" : delimiter) + (omitNationality ? "" : PelveNex.Resources.ListWare.lwLblInternational + " ") + PelveNex.Resources.ListWare.rgLblGeoCode);
            }

            // ExpressEntry is appended last, after ReverseGeo, which is a different order from the
            // bit order and from ProcessDescription.
            if ((procMode & eProcessingModes.ExpressEntry) != 0)
            {
                description += ((description == "" ? "" : delimiter) + PelveNex.Resources.ListWare.lwLblExpressEntry);
            }
            

            // Unlike the other label builders, this result is returned untrimmed. An empty mode
            // set yields an empty string.
            return description;
        }

        /// <summary>
        /// Sums the per-record cost of every product whose modes overlap procMode, then truncates
        /// the total toward zero. For example, costs 1.5 and 1.75 give 3.25, which returns 3.
        /// </summary>
        public static long TokenCost(eProcessingModes procMode, PelveNex.QueryCustomerInfo.QueryCustomerInfoResp customerInfo)
        {
            decimal total = default(decimal);

            for (int i = 0; customerInfo != null && customerInfo.PackageRecord != null && i < customerInfo.ProductRecord.Length; i++)
            {
                if (((TokenServer.ProductIdToProcessingMode(customerInfo.ProductRecord[i].Product) & procMode)) != 0)
                {
                    total += customerInfo.ProductRecord[i].Cost;
                }
            }

            return (long)total;
        }

        /// <summary>
        /// Estimates the expected credits for a batch. Each overlapping product adds its cost times
        /// its probability of success to a per-record rate, which is multiplied by the record count
        /// and truncated. For example, cost 2 at 0.6 plus cost 1 at 1.0 gives 2.2 per record, so 10
        /// records return 22 and 3 records return 6.
        /// </summary>
        public static long EstimateCredits(eProcessingModes procMode, PelveNex.QueryCustomerInfo.QueryCustomerInfoResp customerInfo, long records)
        {
            decimal creditsPerRecord = default(decimal);

            for (int i = 0; customerInfo != null && customerInfo.PackageRecord != null
                && i < customerInfo.PackageRecord.Length && i < customerInfo.ProductRecord.Length; i++)
            {
                if (((TokenServer.ProductIdToProcessingMode(customerInfo.ProductRecord[i].Product) & procMode)) != 0)
                {
                    creditsPerRecord += customerInfo.ProductRecord[i].Cost * customerInfo.ProductRecord[i].ProbabilityOfSuccess;
                }
            }

            // The explicit decimal-to-long conversion throws OverflowException if the product
            // exceeds the long range.
            return (long)(records * creditsPerRecord);
        }

        /// <summary>
        /// Computes a range instead of one figure. The low end weights each overlapping product's
        /// cost by its probability of success, and the high end charges the full cost. The return
        /// value says whether the two can differ because of a paid product whose success is neither
        /// certain nor impossible. For example, cost 2 at probability 0.5 for 100 records gives low
        /// 100, high 200, and returns true.
        /// </summary>
        public static bool EstimateCreditUsage(eProcessingModes procMode, PelveNex.QueryCustomerInfo.QueryCustomerInfoResp customerInfo, long records, out long lowEstimate, out long highEstimate)
        {
            bool isUncertain = false;

            decimal lowCreditsPerRecord = default(decimal);
            decimal highCreditsPerRecord = default(decimal);

            for (int i = 0; customerInfo != null && customerInfo.PackageRecord != null
                && i < customerInfo.PackageRecord.Length && i < customerInfo.ProductRecord.Length; i++)
            {
                if (((TokenServer.ProductIdToProcessingMode(customerInfo.ProductRecord[i].Product) & procMode)) != 0)
                {
                    lowCreditsPerRecord += customerInfo.ProductRecord[i].Cost * customerInfo.ProductRecord[i].ProbabilityOfSuccess;
                    highCreditsPerRecord += customerInfo.ProductRecord[i].Cost;

                    // A product counts as uncertain only when its probability lies strictly
                    // between 0 and 1 and its cost is positive. When all probabilities are 0 or 1,
                    // or all costs are zero, the method returns false, although the low end can
                    // still be below the high end when some probability is 0.
                    isUncertain |= (customerInfo.ProductRecord[i].ProbabilityOfSuccess > decimal.Zero
                        && customerInfo.ProductRecord[i].ProbabilityOfSuccess < decimal.One && customerInfo.ProductRecord[i].Cost > decimal.Zero);
                }
            }

            // Both ends are truncated toward zero, and either conversion throws OverflowException
            // beyond the long range.
            lowEstimate = (long)(records * lowCreditsPerRecord);
            highEstimate = (long)(records * highCreditsPerRecord);

            return isUncertain;
        }


        /// <summary>
        /// One row of the mapping table. processingMode is always a single bit in the table above.
        /// queryPackageId may hold a comma-separated list of ids, and the lookups skip an empty
        /// processingPackageId.
        /// </summary>
        private struct PackageInfoRecord
        {
            public string productId;
            public string queryPackageId;
            public string processingPackageId;
            public eProcessingModes processingMode;

            public PackageInfoRecord(string prodId, string qryPkgId, string procPkgId, eProcessingModes procMode)
            {
                productId = prodId;
                queryPackageId = qryPkgId;
                processingPackageId = procPkgId;
                processingMode = procMode;
            }
        };
    };
}
