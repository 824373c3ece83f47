/*
 * Defines the shape of a property lookup reply as nested data contract classes. The reply is a
 * header with version, transmission fields and a record count, followed by an array of records.
 * Each record groups parcel, legal, address, owner, deed, tax, building, lot and valuation details
 * into optional sub-objects. The types hold no logic: a data contract serializer fills them when
 * reading a reply and walks them when writing one, and each DataMember Order fixes the sequence of
 * members. Apart from TotalRecords, every scalar value is a string, so any numeric, date or flag
 * parsing is left to the code that reads these objects. Every member below the header sets
 * EmitDefaultValue to false, so null members are left out of serialized output, while the five
 * header members are always written.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PelveNex
{
    /// <summary>
    /// Has no DataContract attribute and no members of its own, so it only scopes the nested types,
    /// which outside code names as welraRenResponse.LookupPropertyResponse and so on. It is
    /// declared without an access modifier, so it is internal, and every nested type is limited to
    /// this assembly even though each one is marked public.
    /// </summary>
    class welraRenResponse
    {
        /// <summary>
        /// The root object of one reply. None of its members set EmitDefaultValue, so they are
        /// written even when null or zero. For example, a reply with no matches still carries
        /// TotalRecords 0, and a null Records member is written as null rather than left out. On
        /// reading, any header element the input lacks stays at its default: null, or 0 for
        /// TotalRecords.
        /// </summary>
        [DataContract]
        public class LookupPropertyResponse
        {
            /// <summary>
            /// Order fixes the position of each member in the serialized output; only relative
            /// order counts. The XML data contract serializer also expects elements in this order
            /// when reading, so reordering the Order values here changes which incoming layouts
            /// deserialize fully.
            /// </summary>
            [DataMember(Order = 0)]
            public string Version { get; set; }
            /// <summary>
            /// Kept as opaque text. Nothing in these types relates it to any request, so matching a
            /// reply to what was sent is left to the caller.
            /// </summary>
            [DataMember(Order = 1)]
            public string TransmissionReference { get; set; }
            /// <summary>
            /// A plain string. Nothing here splits or interprets it, so any structure inside it has
            /// to be parsed by the caller, and whatever text arrives never makes deserialization
            /// fail.
            /// </summary>
            [DataMember(Order = 2)]
            public string TransmissionResults { get; set; }
            /// <summary>
            /// The only scalar member in the file that is not a string. It is read independently of
            /// Records, and nothing here keeps the two in step, so a caller should not assume
            /// TotalRecords equals Records.Length; loop over Records itself.
            /// </summary>
            [DataMember(Order = 3)]
            public int TotalRecords { get; set; }
            /// <summary>
            /// An array, sized by the serializer to the number of record elements actually read. If
            /// the element is absent the property is null rather than empty, so loops over it need
            /// a null check first; an empty element yields a zero-length array.
            /// </summary>
            [DataMember(Order = 4)]
            public Record[] Records { get; set; }

            /// <summary>
            /// One matched record. Name = "Record" gives this nested type a fixed short contract
            /// name instead of the default derived from its enclosing types. For example, writing a
            /// record with only RecordID and Parcel set produces just those two elements, in Order
            /// 0 and then 2, and the other 26 members are skipped because each one sets
            /// EmitDefaultValue to false.
            /// </summary>
            [DataContract(Name = "Record")]
            public class Record
            {
                /// <summary>
                /// The record's own identifier as text. Nothing in these types checks it for
                /// uniqueness across Records, so duplicate identifiers would deserialize side by
                /// side as separate records.
                /// </summary>
                [DataMember(EmitDefaultValue = false, Order = 0)]
                public string RecordID { get; set; }
                /// <summary>
                /// Per-record status text, separate from the header's TransmissionResults. Because
                /// it is a string, a record is never rejected during deserialization, whatever it
                /// contains.
                /// </summary>
                [DataMember(EmitDefaultValue = false, Order = 1)]
                public string Results { get; set; }
                /// <summary>
                /// Each group from here on is a separate object reference that stays null when its
                /// element is missing, so an access such as record.Parcel.County needs a null check
                /// on the group first.
                /// </summary>
                [DataMember(EmitDefaultValue = false, Order = 2)]
                public ResponseParcel Parcel { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 3)]
                public ResponseLegal Legal { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 4)]
                public ResponsePropertyAddress PropertyAddress { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 5)]
                public ResponseParsedPropertyAddress ParsedPropertyAddress { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 6)]
                public ResponsePrimaryOwner PrimaryOwner { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 7)]
                public ResponseSecondaryOwner SecondaryOwner { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 8)]
                public ResponseOwnerAddress OwnerAddress { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 9)]
                public ResponseLastDeedOwnerInfo LastDeedOwnerInfo { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 10)]
                public ResponseCurrentDeed CurrentDeed { get; set; }
                /// <summary>
                /// Like every group here, Tax is either fully absent (null) or present with any
                /// subset of its own members set; a present group with all members null is possible
                /// and differs from a missing one.
                /// </summary>
                [DataMember(EmitDefaultValue = false, Order = 11)]
                public ResponseTax Tax { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 12)]
                public ResponsePropertyUseInfo PropertyUseInfo { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 13)]
                public ResponseSaleInfo SaleInfo { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 14)]
                public ResponsePropertySize PropertySize { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 15)]
                public ResponsePool Pool { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 16)]
                public ResponseIntStructInfo IntStructInfo { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 17)]
                public ResponseIntRoomInfo IntRoomInfo { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 18)]
                public ResponseIntAmenities IntAmenities { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 19)]
                public ResponseExtStructInfo ExtStructInfo { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 20)]
                public ResponseExtAmenities ExtAmenities { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 21)]
                public ResponseExtBuildings ExtBuildings { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 22)]
                public ResponseUtilities Utilities { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 23)]
                public ResponseParking Parking { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 24)]
                public ResponseYardGardenInfo YardGardenInfo { get; set; }
                [DataMember(EmitDefaultValue = false, Order = 25)]
                public ResponseEstimatedValue EstimatedValue { get; set; }
                /// <summary>
                /// Geometry sits in its own group, so a reply without it leaves Shape null rather
                /// than holding an empty text member.
                /// </summary>
                [DataMember(EmitDefaultValue = false, Order = 26)]
                public ResponseShape Shape { get; set; }
                /// <summary>
                /// The only List in the file, unlike the header's Records array. A null list is
                /// left out on write, but an empty list is still written as an empty element,
                /// because only null counts as the default for a reference type.
                /// </summary>
                [DataMember(EmitDefaultValue = false, Order = 27)]
                public List<ResponseAssociatedParcel> AssociatedParcels { get; set; }

                /// <summary>
                /// Identifiers and area codes for the parcel. Every code is a string, so leading
                /// zeros are kept exactly as sent; converting one to an integer would drop them,
                /// turning text such as 0012 into 12. The contract name Parcel matches the Record
                /// member that holds this group.
                /// </summary>
                [DataContract(Name = "Parcel")]
                public class ResponseParcel
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string FIPSCode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string County { get; set; }
                    /// <summary>
                    /// UnformattedAPN and FormattedAPN are stored as two independent members.
                    /// Nothing here derives one from the other, so editing one leaves the other
                    /// unchanged.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string UnformattedAPN { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string FormattedAPN { get; set; }
                    /// <summary>
                    /// AlternateAPN and PreviousAPN are further independent strings. No member here
                    /// links them to the current values, so any history or cross-reference has to
                    /// be built by the caller.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string AlternateAPN { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string APNYearChange { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string PreviousAPN { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string AccountNumber { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string YearAdded { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string MapBook { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string MapPage { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 11)]
                    public string TaxJurisdiction { get; set; }
                    /// <summary>
                    /// The paired Name and Code members (CBSA, MSA, minor civil division) are set
                    /// separately, so a reply can carry a name without its code or the reverse.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 12)]
                    public string CBSAName { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 13)]
                    public string CBSACode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 14)]
                    public string MSAName { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 15)]
                    public string MSACode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 16)]
                    public string MetropolitanDivision { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 17)]
                    public string MinorCivilDivisionName { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 18)]
                    public string MinorCivilDivisionCode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 19)]
                    public string NeighborhoodCode { get; set; }
                    /// <summary>
                    /// CensusTract, CensusBlockGrp and CensusBlock are kept as three separate
                    /// strings with no check that they nest inside one another.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 20)]
                    public string CensusTract { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 21)]
                    public string CensusBlockGrp { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 22)]
                    public string CensusBlock { get; set; }
                }

                /// <summary>
                /// Legal description parts, all optional strings. Block and lot values come in
                /// numbered slots (Block1 and Block2, LotNumber1 to LotNumber3) rather than a
                /// collection, so unused slots stay null and a third block or fourth lot value has
                /// no member to land in.
                /// </summary>
                [DataContract(Name = "Legal")]
                public class ResponseLegal
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string LegalDescription { get; set; }
                    /// <summary>
                    /// A member named Range also appears on ResponseParsedPropertyAddress. They are
                    /// unrelated members of different classes and share no value.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string Range { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string Township { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string Section { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string Quarter { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string QuarterQuarter { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string Subdivision { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string Phase { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string TractNumber { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string Block1 { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string Block2 { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 11)]
                    public string LotNumber1 { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 12)]
                    public string LotNumber2 { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 13)]
                    public string LotNumber3 { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 14)]
                    public string Unit { get; set; }
                }

                /// <summary>
                /// Latitude and Longitude are strings and have to be parsed before any distance
                /// math. A culture-sensitive parse can misread them: under a culture whose decimal
                /// separator is a comma, text such as 34.5 may parse as 345, so use an invariant
                /// culture.
                /// </summary>
                [DataContract(Name = "PropertyAddress")]
                public class ResponsePropertyAddress
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string Address { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string City { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string State { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string Zip { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string CarrierRoute { get; set; }
                    /// <summary>
                    /// AddressKey, MAK and BaseMAK are three separate keys stored as text. Nothing
                    /// here derives one from another, so each has to be read or compared on its
                    /// own.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string AddressKey { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string MAK { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string BaseMAK { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string Latitude { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string Longitude { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string PrivacyInfo { get; set; }
                }

                /// <summary>
                /// Street-line pieces kept apart. No member here joins them back into one line, and
                /// Address on the PropertyAddress group is stored independently, so the two can
                /// disagree if either is edited alone.
                /// </summary>
                [DataContract(Name = "ParsedPropertyAddress")]
                public class ResponseParsedPropertyAddress
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string Range { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string PreDirectional { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string StreetName { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string Suffix { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string PostDirectional { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string SuiteName { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string SuiteRange { get; set; }
                }

                /// <summary>
                /// Two owner names in Name1 and Name2 slots, each with the full text plus split
                /// parts. The Full string is not built from the parts here, so changing Name1First
                /// leaves Name1Full as it was.
                /// </summary>
                [DataContract(Name = "PrimaryOwner")]
                public class ResponsePrimaryOwner
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string Name1Full { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string Name1First { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string Name1Middle { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string Name1Last { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string Name1Suffix { get; set; }
                    /// <summary>
                    /// TrustFlag and CompanyFlag are strings, not bools, so a test on them compares
                    /// text, and a null flag (absent element) has to be handled separately from any
                    /// value that is sent.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string TrustFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string CompanyFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string Name2Full { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string Name2First { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string Name2Middle { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string Name2Last { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 11)]
                    public string Name2Suffix { get; set; }
                    /// <summary>
                    /// Type and VestingType are free text. No enumeration restricts them, so
                    /// unexpected values deserialize without error.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 12)]
                    public string Type { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 13)]
                    public string VestingType { get; set; }
                }

                /// <summary>
                /// Continues the numbering with Name3 and Name4, so a reader collecting all four
                /// current owner names has to combine PrimaryOwner and SecondaryOwner, and either
                /// group may be null on its own.
                /// </summary>
                [DataContract(Name = "SecondaryOwner")]
                public class ResponseSecondaryOwner
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string Name3Full { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string Name3First { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string Name3Middle { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string Name3Last { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string Name3Suffix { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string Name4Full { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string Name4First { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string Name4Middle { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string Name4Last { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string Name4Suffix { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string Type { get; set; }
                }

                /// <summary>
                /// The owner's address uses a separate type that shares its first fields with
                /// PropertyAddress but differs after them: it has FormatInfo and OwnerOccupied and
                /// lacks AddressKey, Latitude and Longitude. The two cannot be copied member for
                /// member.
                /// </summary>
                [DataContract(Name = "OwnerAddress")]
                public class ResponseOwnerAddress
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string Address { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string City { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string State { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string Zip { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string CarrierRoute { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string MAK { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string BaseMAK { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string FormatInfo { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string PrivacyInfo { get; set; }
                    /// <summary>
                    /// OwnerOccupied is text like the other flags, so deciding occupancy means
                    /// comparing its string value, and a missing element leaves it null.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string OwnerOccupied { get; set; }
                }

                /// <summary>
                /// Holds up to four names, Name1 through Name4, in one object with five string
                /// members per name, 20 in all. The current owner's four names, by contrast, are
                /// split across PrimaryOwner and SecondaryOwner.
                /// </summary>
                [DataContract(Name = "LastDeedOwnerInfo")]
                public class ResponseLastDeedOwnerInfo
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string Name1Full { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string Name1First { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string Name1Middle { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string Name1Last { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string Name1Suffix { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string Name2Full { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string Name2First { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string Name2Middle { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string Name2Last { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string Name2Suffix { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string Name3Full { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 11)]
                    public string Name3First { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 12)]
                    public string Name3Middle { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 13)]
                    public string Name3Last { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 14)]
                    public string Name3Suffix { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 15)]
                    public string Name4Full { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 16)]
                    public string Name4First { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 17)]
                    public string Name4Middle { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 18)]
                    public string Name4Last { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 19)]
                    public string Name4Suffix { get; set; }
                }

                /// <summary>
                /// Mortgage amounts and dates stay as text, so summing MortgageAmount and
                /// SecondMortgageAmount means parsing both and handling null for either. For
                /// example, when only the first is sent, SecondMortgageAmount is null, not zero.
                /// </summary>
                [DataContract(Name = "CurrentDeed")]
                public class ResponseCurrentDeed
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string MortgageAmount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string MortgageDate { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string MortgageLoanTypeCode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string MortgageTermCode { get; set; }
                    /// <summary>
                    /// MortgageTermCode and MortgageTerm are independent members, as are LenderCode
                    /// and LenderName; nothing fills one from the other.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string MortgageTerm { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string MortgageDueDate { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string LenderCode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string LenderName { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string SecondMortgageAmount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string SecondMortgageLoanTypeCode { get; set; }
                }

                /// <summary>
                /// Paired assessed and market figures: total, improvements, land and a percentage.
                /// Nothing here checks that total equals improvements plus land, so a total of
                /// 300000 with 200000 and 90000 is kept exactly as given.
                /// </summary>
                [DataContract(Name = "Tax")]
                public class ResponseTax
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string YearAssessed { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string AssessedValueTotal { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string AssessedValueImprovements { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string AssessedValueLand { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string AssessedImprovementsPerc { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string PreviousAssessedValue { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string MarketValueYear { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string MarketValueTotal { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string MarketValueImprovements { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string MarketValueLand { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string MarketImprovementsPerc { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 11)]
                    public string TaxFiscalYear { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 12)]
                    public string TaxRateArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 13)]
                    public string TaxBilledAmount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 14)]
                    public string TaxDelinquentYear { get; set; }
                    /// <summary>
                    /// LastTaxRollUpdate and AssrLastUpdated, like every date-like member in this
                    /// file, are strings with no format enforced here; parse them with an explicit
                    /// format rather than relying on the current culture.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 15)]
                    public string LastTaxRollUpdate { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 16)]
                    public string AssrLastUpdated { get; set; }
                    /// <summary>
                    /// Six exemption members, each its own optional string. A reader needing the
                    /// full set of exemptions has to check each one, because no list or combined
                    /// field exists.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 17)]
                    public string TaxExemptionHomeowner { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 18)]
                    public string TaxExemptionDisabled { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 19)]
                    public string TaxExemptionSenior { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 20)]
                    public string TaxExemptionVeteran { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 21)]
                    public string TaxExemptionWidow { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 22)]
                    public string TaxExemptionAdditional { get; set; }
                }

                /// <summary>
                /// YearBuilt and YearBuiltEffective are stored side by side, and neither is derived
                /// from the other. As strings, they need parsing before a comparison such as
                /// YearBuilt &lt; YearBuiltEffective.
                /// </summary>
                [DataContract(Name = "PropertyUseInfo")]
                public class ResponsePropertyUseInfo
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string YearBuilt { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string YearBuiltEffective { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string ZonedCodeLocal { get; set; }
                    /// <summary>
                    /// The three PropertyUse members are separate strings with no mapping between
                    /// them here, so reading one does not imply the others are present.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string PropertyUseMuni { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string PropertyUseGroup { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string PropertyUseStandardized { get; set; }
                }

                /// <summary>
                /// Two parallel sale histories: the assessor's last and prior sale, and the deed's
                /// last sale with book, page and document number. No member reconciles them, so
                /// their dates and amounts can differ for the same record.
                /// </summary>
                [DataContract(Name = "SaleInfo")]
                public class ResponseSaleInfo
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string AssessorLastSaleDate { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string AssessorLastSaleAmount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string AssessorPriorSaleDate { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string AssessorPriorSaleAmount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string LastOwnershipTransferDate { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string LastOwnershipTransferDocumentNumber { get; set; }
                    /// <summary>
                    /// The TxID members are text identifiers, kept separately for the ownership
                    /// transfer and the deed sale, with nothing here tying them together.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string LastOwnershipTransferTxID { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string DeedLastSaleDocumentBook { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string DeedLastSaleDocumentPage { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string DeedLastDocumentNumber { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string DeedLastSaleDate { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 11)]
                    public string DeedLastSalePrice { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 12)]
                    public string DeedLastSaleTxID { get; set; }
                }

                /// <summary>
                /// Lot size appears twice, as AreaLotAcres and AreaLotSF, each as sent, with no
                /// conversion here. They match (1 acre to 43560 square feet) only if the source
                /// sent matching values.
                /// </summary>
                [DataContract(Name = "PropertySize")]
                public class ResponsePropertySize
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string AreaBuilding { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string AreaBuildingDefinitionCode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string AreaGross { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string Area1stFloor { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string Area2ndFloor { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string AreaUpperFloors { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string AreaLotAcres { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string AreaLotSF { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string LotDepth { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string LotWidth { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string AtticArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 11)]
                    public string AtticFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 12)]
                    public string BasementArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 13)]
                    public string BasementAreaFinished { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 14)]
                    public string BasementAreaUnfinished { get; set; }
                    /// <summary>
                    /// Garage and carport members sit in this size group, apart from the Parking
                    /// group that holds driveway and space-count members, so code gathering all
                    /// parking data must read both groups.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 15)]
                    public string ParkingGarage { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 16)]
                    public string ParkingGarageArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 17)]
                    public string ParkingCarport { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 18)]
                    public string ParkingCarportArea { get; set; }
                }

                /// <summary>
                /// Three members, one of them named Pool. That is allowed because the class itself
                /// is named ResponsePool; only its contract name is Pool.
                /// </summary>
                [DataContract(Name = "Pool")]
                public class ResponsePool
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string Pool { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string PoolArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string SaunaFlag { get; set; }
                }

                /// <summary>
                /// PlumbingFixturesCount is a count kept as text. An absent element leaves it null,
                /// which callers must not treat as a count of 0.
                /// </summary>
                [DataContract(Name = "IntStructInfo")]
                public class ResponseIntStructInfo
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string Foundation { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string Construction { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string InteriorStructure { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string PlumbingFixturesCount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string ConstructionFireResistanceClass { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string SafetyFireSprinklersFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string FlooringMaterialPrimary { get; set; }
                }

                /// <summary>
                /// 27 optional strings mixing counts, areas, codes and flags. No DataMember here
                /// sets Name, so each property name is also the element name matched on read and
                /// write, and renaming one (ExcerciseFlag, for example) changes its wire name.
                /// </summary>
                [DataContract(Name = "IntRoomInfo")]
                public class ResponseIntRoomInfo
                {
                    /// <summary>
                    /// The count members (baths, bedrooms, rooms, stories, units) are text, so
                    /// totals such as BathCount plus BathPartialCount need parsing, and a null
                    /// count may mean the element was missing.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string BathCount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string BathPartialCount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string BedroomsCount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string RoomsCount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string StoriesCount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string UnitsCount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string BonusRoomFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string BreakfastNookFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string CellarFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string CellarWineFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string ExcerciseFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 11)]
                    public string FamilyCode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 12)]
                    public string GameFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 13)]
                    public string GreatFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 14)]
                    public string HobbyFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 15)]
                    public string LaundryFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 16)]
                    public string MediaFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 17)]
                    public string MudFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 18)]
                    public string OfficeArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 19)]
                    public string OfficeFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 20)]
                    public string SafeRoomFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 21)]
                    public string SittingFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 22)]
                    public string StormShelter { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 23)]
                    public string StudyFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 24)]
                    public string SunroomFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 25)]
                    public string UtilityArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 26)]
                    public string UtilityCode { get; set; }
                }

                /// <summary>
                /// Fireplace and FireplaceCount are independent strings; nothing requires a count
                /// when Fireplace is set, or the reverse.
                /// </summary>
                [DataContract(Name = "IntAmenities")]
                public class ResponseIntAmenities
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string Fireplace { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string FireplaceCount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string AccessabilityElevatorFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string AccessabilityHandicapFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string EscalatorFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string CentralVacuumFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string IntercomFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string SoundSystemFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string WetBarFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string SecurityAlarmFlag { get; set; }
                }

                /// <summary>
                /// Style, exterior, roof and door details as six optional strings. Code-like
                /// members are passed through unmapped, so interpreting them is up to the caller.
                /// </summary>
                [DataContract(Name = "ExtStructInfo")]
                public class ResponseExtStructInfo
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string StructureStyle { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string Exterior1Code { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string RoofMaterial { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string RoofConstruction { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string StormShutterFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string OverheadDoorFlag { get; set; }
                }

                /// <summary>
                /// Area members accompany some features (porch, patio, deck, balcony) but not
                /// others; ViewDescription and BreezewayFlag have no matching area member.
                /// </summary>
                [DataContract(Name = "ExtAmenities")]
                public class ResponseExtAmenities
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string ViewDescription { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string PorchCode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string PorchArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string PatioArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string DeckFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string DeckArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string FeatureBalconyFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string BalconyArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string BreezewayFlag { get; set; }
                }

                /// <summary>
                /// 45 members: BuildingsCount, then outbuilding kinds mostly as Area and Flag
                /// pairs. ShedCode takes the place of a flag, and BoatAccessFlag and
                /// OutdoorKitchenFireplaceFlag stand alone. The pairs are not linked in code, so an
                /// Area can be present while its Flag is null.
                /// </summary>
                [DataContract(Name = "ExtBuildings")]
                public class ResponseExtBuildings
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string BuildingsCount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string BathHouseArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string BathHouseFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string BoatAccessFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string BoatHouseArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string BoatHouseFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string CabinArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string CabinFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string CanopyArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string CanopyFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string GazeboArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 11)]
                    public string GazeboFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 12)]
                    public string GranaryArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 13)]
                    public string GranaryFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 14)]
                    public string GreenHouseArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 15)]
                    public string GreenHouseFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 16)]
                    public string GuestHouseArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 17)]
                    public string GuestHouseFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 18)]
                    public string KennelArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 19)]
                    public string KennelFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 20)]
                    public string LeanToArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 21)]
                    public string LeanToFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 22)]
                    public string LoadingPlatformArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 23)]
                    public string LoadingPlatformFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 24)]
                    public string MilkHouseArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 25)]
                    public string MilkHouseFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 26)]
                    public string OutdoorKitchenFireplaceFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 27)]
                    public string PoolHouseArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 28)]
                    public string PoolHouseFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 29)]
                    public string PoultryHouseArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 30)]
                    public string PoultryHouseFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 31)]
                    public string QuonsetArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 32)]
                    public string QuonsetFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 33)]
                    public string ShedArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 34)]
                    public string ShedCode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 35)]
                    public string SiloArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 36)]
                    public string SiloFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 37)]
                    public string StableArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 38)]
                    public string StableFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 39)]
                    public string StorageBuildingArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 40)]
                    public string StorageBuildingFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 41)]
                    public string UtilityBuildingArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 42)]
                    public string UtilityBuildingFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 43)]
                    public string PoleStructureArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 44)]
                    public string PoleStructureFlag { get; set; }
                }

                /// <summary>
                /// Heating, cooling, sewage and water details as text, plus a hookup flag. Each is
                /// optional and independent of the others.
                /// </summary>
                [DataContract(Name = "Utilities")]
                public class ResponseUtilities
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string HVACCoolingDetail { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string HVACHeatingDetail { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string HVACHeatingFuel { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string SewageUsage { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string WaterSource { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string MobileHomeHookupFlag { get; set; }
                }

                /// <summary>
                /// RVParkingFlag and ParkingSpaceCount are strings like everything else here, so a
                /// count of spaces has to be parsed, and a missing element leaves it null.
                /// </summary>
                [DataContract(Name = "Parking")]
                public class ResponseParking
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string RVParkingFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string ParkingSpaceCount { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string DrivewayArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string DrivewayMaterial { get; set; }
                }

                /// <summary>
                /// Fourteen optional members, mostly flags, plus topography and fence codes and two
                /// area values; fence and courtyard each carry both a code or flag and an area.
                /// </summary>
                [DataContract(Name = "YardGardenInfo")]
                public class ResponseYardGardenInfo
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string TopographyCode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string FenceCode { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string FenceArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string CourtyardFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string CourtyardArea { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 5)]
                    public string ArborPergolaFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 6)]
                    public string SprinklersFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 7)]
                    public string GolfCourseGreenFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 8)]
                    public string TennisCourtFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 9)]
                    public string SportsCourtFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 10)]
                    public string ArenaFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 11)]
                    public string WaterFeatureFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 12)]
                    public string PondFlag { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 13)]
                    public string BoatLiftFlag { get; set; }
                }

                /// <summary>
                /// The value and its bounds are strings, so a range check such as min &lt;= value
                /// &lt;= max needs parsing and a plan for null bounds, since nothing here
                /// guarantees the bounds bracket the value. Record exposes this group under the
                /// name EstimatedValue, so the value itself reads as
                /// record.EstimatedValue.EstimatedValue.
                /// </summary>
                [DataContract(Name = "EstimatedValue")]
                public class ResponseEstimatedValue
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string EstimatedValue { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string EstimatedMinValue { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string EstimatedMaxValue { get; set; }
                    /// <summary>
                    /// ConfidenceScore and ValuationDate are text with no range or format enforced
                    /// here.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string ConfidenceScore { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 4)]
                    public string ValuationDate { get; set; }
                }

                /// <summary>
                /// A single member holding the geometry as text. Nothing here parses it, so callers
                /// need their own reader for its contents.
                /// </summary>
                [DataContract(Name = "Shape")]
                public class ResponseShape
                {
                    [DataMember(EmitDefaultValue = false, Order = 0)]
                    public string WellKnownText { get; set; }
                }

                /// <summary>
                /// One related parcel. Its Order values start at 1 instead of 0, which gives the
                /// same output sequence (FIPS, APN, MAK) because only relative order counts.
                /// </summary>
                [DataContract(Name = "AssociatedParcel")]
                public class ResponseAssociatedParcel
                {
                    /// <summary>
                    /// Named FIPS here but FIPSCode on the Parcel group. The serializer matches by
                    /// member name, so the two read and write different element names and cannot
                    /// share code that looks members up by name.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 1)]
                    public string FIPS { get; set; }
                    [DataMember(EmitDefaultValue = false, Order = 2)]
                    public string APN { get; set; }
                    /// <summary>
                    /// MAK here is a separate member from the MAK members on the address groups;
                    /// nothing in these types links an associated parcel back to either address.
                    /// </summary>
                    [DataMember(EmitDefaultValue = false, Order = 3)]
                    public string MAK { get; set; }
                }
            }
        }
    }
}
