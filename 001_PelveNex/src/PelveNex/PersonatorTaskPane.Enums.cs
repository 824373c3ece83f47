/*
 * Declares three private enumerations nested in the task pane class, each numbering its members
 * consecutively from zero.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;

namespace PelveNex
{
    public partial class PersonatorTaskPane : QuadeVik.ExcelTaskPane
    {
        /// <summary>
        /// Seven row kinds numbered 0 to 6; the explicit values keep each integer fixed even if
        /// members are reordered.
        /// </summary>
        private enum eProcessingGridRows
        {
            Good = 0,
            Bad = 1,
            Empty = 2,
            Corrected = 3,
            Verified = 4,
            Moved = 5,
            Appended = 6
        }

        /// <summary>
        /// Two parallel blocks of seven name fields, suffixed 1 (0 to 6) and 2 (7 to 13), so each
        /// second-block value is its counterpart plus 7, e.g. LastName2 = 4 + 7 = 11.
        /// </summary>
        private enum eReviewTips
        {
            FullName1 = 0,
            Prefix1 = 1,
            FirstName1 = 2,
            MiddleName1 = 3,
            LastName1 = 4,
            Suffix1 = 5,
            Gender1 = 6,
            FullName2 = 7,
            Prefix2 = 8,
            FirstName2 = 9,
            MiddleName2 = 10,
            LastName2 = 11,
            Suffix2 = 12,
            Gender2 = 13,
            Salutation = 14,
            Company = 15,
            Address1 = 16,
            Address2 = 17,
            City = 18,
            State = 19,
            PostalCode = 20,
            Country = 21,
            AddressKey = 22,
            NorviraAddressKey = 23,
            NorviraAddressKeyBase = 24,
            Latitude = 25,
            Longitude = 26,
            Phone = 27,
            Email = 28
        }

        /// <summary>
        /// Four cases, numbered 0 to 3.
        /// </summary>
        private enum eBalanceLinks
        {
            NoLicenseNumber = 0,
            InvalidLicense = 1,
            NotSignedUp = 2,
            NoBalance = 3
        }
    }
}
