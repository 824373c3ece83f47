using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using System.Xml.Serialization;
using System.Net;
using System.IO;
using System.Web;
using QuadeVik;
using System.Text.RegularExpressions;

namespace PelveNex
{
	/// <summary>
	/// Maintains and manipulates the information used or accquired in the data entry process. Also provides in depth field look ups
	/// based on simple predictive indicators.
	/// </summary>
	public class ExpressEntryData : ExcelDataStore
	{
		private const int MAX_RECORDS = 50;

		/// <summary>
		/// Communicates the mode name for data entry.
		/// </summary>
		public eEntryMethod EntryMethod = eEntryMethod.Freeform;

		/// <summary>
		/// List of fields corresponding to the mode (zip and free entry).
		/// </summary>
		public List<EntryField> EntryFields = new List<EntryField>();

		/// <summary>
		/// Helps predict the input fields.
		/// </summary>
		/// <param name="app">Instance, or application of the data.</param>
		/// <param name="workSheet">The active worksheet in Excel.</param>
		/// <returns>A bool for success.</returns>
		public bool GuessDataEntryInformation(Microsoft.Office.Interop.Excel._Application app, Worksheet workSheet)
		{
			ExcelDataStore.InputField[] fixedFields = new ExcelDataStore.InputField[]
				{
					new ExcelDataStore.InputField((int)eDataTypes.Name),
					new ExcelDataStore.InputField((int)eDataTypes.Company),
					new ExcelDataStore.InputField((int)eDataTypes.Address),
					new ExcelDataStore.InputField((int)eDataTypes.City),
					new ExcelDataStore.InputField((int)eDataTypes.State),
					new ExcelDataStore.InputField((int)eDataTypes.ZipCode),
					new ExcelDataStore.InputField((int)eDataTypes.Country),
					new ExcelDataStore.InputField((int)eDataTypes.Phone),
					new ExcelDataStore.InputField((int)eDataTypes.Email),
				};
			EntryFields.Clear();
			if (workSheet == null)
				return false;
			Microsoft.Office.Interop.Excel.Range ur = workSheet.UsedRange;
			if (GuessFieldHeaderMode(app, workSheet, ur, fixedFields,
				ListWareSettings.Personator.FieldGuessRegexes,
				ListWareSettings.Personator.RecentFieldNames) == ExcelDataStore.eFieldHeaderModes.ExcelNotation)
			{
				QuadeVik.ExcelDataStore.ReleaseComObject(ur);
				return false;
			}
			bool gotAddress = false;
			for (int x = 1; x <= ur.Columns.Count; x++)
			{
				Microsoft.Office.Interop.Excel.Range crng = ur.Columns[x];
				if (crng.Cells[1, 1].Value2 != null)
				{
					EntryField ef = new EntryField();
					ef.FieldName = crng.Cells[1, 1].Value2.ToString().Trim();
					ef.Position = crng.Column - 1;
					ef.DataType = GuessFieldDataType(ef.FieldName, ListWareSettings.Personator.FieldGuessRegexes,
						ListWareSettings.Personator.RecentFieldNames);
					ef.Active = true;
					if (ef.DataType == eDataTypes.Address & gotAddress)
						ef.Active = false;
					EntryFields.Add(ef);
					gotAddress |= ef.DataType == eDataTypes.Address;
				}
				QuadeVik.ExcelDataStore.ReleaseComObject(crng);
			}
			QuadeVik.ExcelDataStore.ReleaseComObject(ur);
			return true;
		}

		private eDataTypes GuessFieldDataType(string fieldName, string[] regExStrs, List<string>[] histories)
		{
			ListWareSettings.Personator.eFieldGuessType[][] gtypes = new ListWareSettings.Personator.eFieldGuessType[][]
			{
				new ListWareSettings.Personator.eFieldGuessType[]
				{
					ListWareSettings.Personator.eFieldGuessType.FullName,
					ListWareSettings.Personator.eFieldGuessType.FirstName,
					ListWareSettings.Personator.eFieldGuessType.LastName,
				},
				new ListWareSettings.Personator.eFieldGuessType[]
				{
					ListWareSettings.Personator.eFieldGuessType.Company,
				},
				new ListWareSettings.Personator.eFieldGuessType[]
				{
					ListWareSettings.Personator.eFieldGuessType.Address,
					ListWareSettings.Personator.eFieldGuessType.Address2,
				},
				new ListWareSettings.Personator.eFieldGuessType[]
				{
					ListWareSettings.Personator.eFieldGuessType.City,
				},
				new ListWareSettings.Personator.eFieldGuessType[]
				{
					ListWareSettings.Personator.eFieldGuessType.State,
				},
				new ListWareSettings.Personator.eFieldGuessType[]
				{
					ListWareSettings.Personator.eFieldGuessType.ZipCode,
				},
				new ListWareSettings.Personator.eFieldGuessType[]
				{
					ListWareSettings.Personator.eFieldGuessType.Country,
				},
				new ListWareSettings.Personator.eFieldGuessType[]
				{
					ListWareSettings.Personator.eFieldGuessType.Phone,
				},
				new ListWareSettings.Personator.eFieldGuessType[]
				{
					ListWareSettings.Personator.eFieldGuessType.Email,
				},
			};
			/* first try matching by history*/
			for (int dt = 0; dt < gtypes.Length; dt++)
				for (int i = 0; i < gtypes[dt].Length; i++)
					if (histories[(int)gtypes[dt][i]] != null)
						if (histories[(int)gtypes[dt][i]].Find((string fld) =>
							{ return String.Compare(fld, fieldName, true) == 0; }) != null)
							return (eDataTypes)dt;
			/* now try regex matching*/
			for (int dt = 0; dt < gtypes.Length; dt++)
				for (int i = 0; i < gtypes[dt].Length; i++)
					foreach (string expr in regExStrs[(int)gtypes[dt][i]].Split(','))
					{
						Regex re = new Regex(expr, RegexOptions.IgnoreCase);
						if (re.IsMatch(fieldName))
							return (eDataTypes)dt;
					}
			return eDataTypes.General;
		}

		/// <summary>
		/// Flags an entry field as the first address occurance in a list and noted by its position and if it is an active entry point for the system.
		/// </summary>
		/// <param name="pos">Current field entry position.</param>
		/// <returns>A bool value depending on the completion of the operation.</returns>
		public bool IsFirstAddress(int pos)
		{
			for (int i = 0; i < EntryFields.Count && i < pos; i++)
				if (EntryFields[i].DataType == ExpressEntryData.eDataTypes.Address && EntryFields[i].Active)
					return false;
			return true;
		}

		/// <summary>
		/// Used for data entry away from current Excel.
		/// </summary>
		public class EntryField
		{
			/// <summary>
			/// Whether the field takes part in data entry.
			/// </summary>
			public bool Active = true;

			/// <summary>
			/// Specified name of the field that will be entered into.
			/// </summary>
			public string FieldName = "";

			/// <summary>
			/// Position of an entry field in lieu of the current field.
			/// </summary>
			public int Position = -1;

			/// <summary>
			/// Type of data contained in the selected field.
			/// </summary>
			public eDataTypes DataType = eDataTypes.General;

			/// <summary>
			/// A list that stores the most recently used input fields.
			/// </summary>
			public List<string> RecentlyUsed = new List<string>();

			/// <summary>
			/// Adds the most recently used field to a list during data entry.
			/// </summary>
			/// <param name="entry">The field the user is entering to add to the list.</param>
			public void AddToRecentlyUsed(string entry)
			{
				int rv = RecentlyUsed.BinarySearch(entry);
				if (rv < 0)
					RecentlyUsed.Insert(~rv, entry);
			}

			/// <summary>
			/// Aggregates the integrity of an individual Express Entry Field via copy.
			/// </summary>
			/// <returns>An ExpressEntryField copied from the members of the current</returns>
			public EntryField Clone()
			{
				return new EntryField()
				{
					Active = Active,
					FieldName = FieldName,
					Position = Position,
					DataType = DataType
				};
			}
		}

		/// <summary>
		/// An ExpressEntryResponse message is serialized from an address check based in the Express Entry Module.
		/// </summary>
		[XmlType("Response")]
		public class ExpressEntryResponse
		{
			/// <summary>
			/// The version number of the active International Exchange Processor in the interface.
			/// </summary>
			public string Version;

			/// <summary>
			/// Describes the code from the creation of the response, possible testing of the connection.
			/// </summary>
			public string ResultCode;

			/// <summary>
			/// Provides reasoning to the result code of the message, "success" boolean connection.
			/// </summary>
			public string ErrorString;

			/// <summary>
			/// Array of results serialized in the response.
			/// </summary>
			public ExpressEntryResult[] Results;
		}

		/// <summary>
		/// An array depiction of the results serialized by the response.
		/// </summary>
		[XmlType("Result")]
		public class ExpressEntryResult
		{
			/// <summary>
			/// Populates the information containg the information of the response.
			/// </summary>
			public ExpressEntryAddress Address;
		}

		/// <summary>
		/// Stores the ExpressEntry Returned information about the specified address like, address, city, state, zipcode, etc.
		/// </summary>
		[XmlType("Address")]
		public class ExpressEntryAddress
		{
			/// <summary>
			/// Main address of the specified entry.
			/// </summary>
			public string AddressLine1;

			/// <summary>
			/// City linked to the given address.
			/// </summary>
			public string City;

			/// <summary>
			/// State responsible for the given city.
			/// </summary>
			public string State;

			/// <summary>
			/// Additional base information that is structurally linked to the base: City, State. In this case the zip for efficiency in knowing what country will be used.
			/// </summary>
			public string PostalCode;

			/// <summary>
			/// Key identifying the address.
			/// </summary>
			public string AddressKey;

			/// <summary>
			/// Room or suite name of a supported building within the base address system.
			/// </summary>
			public string SuiteName;

			/// <summary>
			/// Number of suites at the address.
			/// </summary>
			public string SuiteCount;

			/// <summary>
			/// A bool to check if a specified city is acceptable as listed by the database.
			/// Note: Not all cities are accepted or standard within the US.
			/// </summary>
			[System.Runtime.Serialization.OptionalField]
			public string CityAccepted;

			/// <summary>
			/// A bool to check if a specified city is not acceptable/standard as listed by the database.
			/// Note: Not all cities are accepted or standard within the US.
			/// </summary>
			[System.Runtime.Serialization.OptionalField]
			public string CityNotAccepted;

			/// <summary>
			/// A list of acceptable suites that uses basic suite naming conventions (i.e. room 200, suite 200, etc). This sequence is dependent on the PlusFour list.
			/// </summary>
			[System.Runtime.Serialization.OptionalField]
			[XmlArrayItemAttribute(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
			public string[] SuiteList;

			/// <summary>
			/// An extension to the base zip code giving further more specific information about an area or zoning. This list is also dependent on the SuiteList.
			/// </summary>
			[System.Runtime.Serialization.OptionalField]
			[XmlArrayItemAttribute(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
			public string[] PlusFour;

			/// <summary>
			/// Overridden ToString() for serialization.
			/// </summary>
			/// <returns>The combined elements of the parcel in string format: address line, city, state, zip code.</returns>
			public override string ToString()
			{
				return String.Format("{0}, {1}, {2} {3}", this.AddressLine1, this.City, this.State, this.PostalCode);
			}
		}

		/// <summary>
		/// Seperate designation object for legibility (specific manipulation of raw data spesifications to adhere to the SuiteList convention for address checks in Express Entry).
		/// </summary>
		public class SuiteRecord
		{
			/// <summary>
			/// Name of the suite.
			/// </summary>
			public string SuiteName;

			/// <summary>
			/// Specified plusFour that accompanies the corresponding SuiteName, can be empty.
			/// </summary> 
			public string Plus4;

			/// <summary>
			/// Overriden ToString() that calls the apt SuiteName for the the Combobox.
			/// </summary>
			/// <returns>The suite name.</returns>
			public override string ToString()
			{
				return this.SuiteName;
			}

			/// <summary>
			/// Returns the concrete and exhaustive array of suites using the suite name (convention part 1).
			/// </summary>
			/// <param name="suites">String array of suite names.</param>
			/// <param name="plus4s">String array of Plus4s used in conjunction with the suites.</param>
			/// <returns>Array of SuiteRecords.</returns>
			public static SuiteRecord[] SuiteRecordArray(string[] suites, string[] plus4s)
			{
				SuiteRecord[] r = new SuiteRecord[Math.Min(suites.Length, plus4s.Length)];
				for (int i = 0; i < r.Length; i++)
				{
					r[i] = new SuiteRecord()
					{
						SuiteName = suites[i],
						Plus4 = plus4s[i]
					
					};
				}
				return r;
			}

			/// <summary>
			/// Returns a valid ComboBox suite entry to the database.
			/// </summary>
			/// <param name="combo">Combobox item similar to the SuiteRecord.</param>
			/// <returns>The matching SuiteRecord, or null.</returns>
			public static SuiteRecord FindItem(System.Windows.Forms.ComboBox combo)
			{
				if (combo.SelectedIndex >= 0 && combo.SelectedItem.GetType() == typeof(SuiteRecord))
					return (SuiteRecord)combo.SelectedItem;
				for (int i = 0; i < combo.Items.Count; i++)
					if (combo.Items[i].GetType() == typeof(SuiteRecord) && String.Compare(combo.Text.Trim(), combo.Items[i].ToString(), true) == 0)
						return (SuiteRecord)combo.Items[i];
				return null;
			}
		}

		/// <summary>
		/// Denotes the cell type and the information within it by general colum name with field regular expressions bound to it.
		/// </summary>
		public enum eDataTypes
		{
			/// <summary>
			/// Name column like, but not limited to: Name, RcpName, FirstName, LastName, etc.
			/// </summary>
			Name = 0,

			/// <summary>
			/// Company name column like, but not limited to: Comp, Company, Corp, etc.
			/// </summary>
			Company,

			/// <summary>
			/// Address column like, but not limited to: Address, Addr, Plaza, Place, etc.
			/// </summary>
			Address,

			/// <summary>
			/// City column like, but not limited to: City, Value2, RcpAddr3, RcpCity, etc.
			/// </summary>
			City,

			/// <summary>
			/// State column like, but not limited to: State, St, Addr4, RcpSt, etc.
			/// </summary>
			State,

			/// <summary>
			/// Zip column like, but not limited to: Zip, RcpZip, Post,
			/// </summary>
			ZipCode,

			/// <summary>
			/// Country column like, but not limited to: Cntry, Ctry, Count, etc.
			/// </summary>
			Country,

			/// <summary>
			/// Phone number column like, but not limited to: Phone, Phne., Cell, Hm, etc.
			/// </summary>
			Phone,

			/// <summary>
			/// E-mail address column like, but not limited to: Email, E-mail, Address, RcpEmail, eAdd, etc.
			/// </summary>
			Email,
			General
		};

		/// <summary>
		/// Categorizes the method of data entry desired by the user.
		/// </summary>
		public enum eEntryMethod
		{
			/// <summary>
			/// Method that does not use the typical excel spreadsheet, instead an external validating mode for portable data entry.
			/// </summary>
			ZipCodeAddress,

			/// <summary>
			/// Data entry typical as that of Excel, an imput field containing cells. This input field however is not an Excel HyperLink.
			/// </summary>
			Freeform
		};

		/// <summary>
		/// A check of the address verification. This is the actual Web Service called when parsing the data in the Express Entry window. Symbolically, the Web Service equivalent 
		/// of a Yes/No question for both the protocol of where are we putting this data and what are we supposed to be putting in.
		/// </summary>
		/// <param name="token">Used to verify credentials when accessing the server of information.</param>
		/// <param name="address">The address to check.</param>
		/// <param name="suite">Additional address information parsed separately by the internal application.</param>
		/// <returns>The verified address, or null when the address could not be verified.</returns>
		public ExpressEntryData.ExpressEntryAddress CheckAddress(string token, ExpressEntryData.ExpressEntryAddress address, string suite = "")
		{
			ExpressEntryData.ExpressEntryAddress cr = null;
			if (token != "")
			{
				try
				{
					/* check for a valid address with PC Verify service.*/
					mdPersonator.Request request = new mdPersonator.Request();
					request.CustomerID = token;
					request.Actions = "Check";
					request.Records = new mdPersonator.RequestRecord[1];
					request.Records[0] = new mdPersonator.RequestRecord();
					/* concatenate base address and suite name (if any) and send to PCVerify service.*/
					request.Records[0].AddressLine1 = String.Format("{0} {1}", address.AddressLine1, suite);
					request.Records[0].City = address.City;
					request.Records[0].State = address.State;
					request.Records[0].PostalCode = address.PostalCode;

					mdPersonator.ServicemdContactVerifySOAP service = CreatePersonatorService();
					if (service != null)
					{
						mdPersonator.Response pcVerify = null;
						pcVerify = service.doContactVerify(request);
						if (pcVerify.TransmissionResults.Trim() == "" && pcVerify.Records != null && pcVerify.Records.Length == 1)
						{
							if (pcVerify.Records[0].Results.Contains("AS01")
								|| pcVerify.Records[0].Results.Contains("AS02")
								|| pcVerify.Records[0].Results.Contains("AS03"))
							{
								cr = new ExpressEntryData.ExpressEntryAddress();
								cr.AddressLine1 = String.Format("{0} {1}",
									pcVerify.Records[0].AddressLine1, pcVerify.Records[0].AddressLine2).Trim();
								cr.City = pcVerify.Records[0].City;
								cr.State = pcVerify.Records[0].State;
								cr.PostalCode = pcVerify.Records[0].PostalCode;
							}
						}
					}
				}
				catch (Exception ex)
				{
					AddinModule.excelLogger.WriteToLog(ex);
				}
			}
			return cr;
		}

		/// <summary>
		/// Checked and shared among the several modules of the Excel Express Entry Mode. Creates the SOAP object using the internal values of Listware.
		/// </summary>
		/// <returns>The SOAP object of type mdPersonator.</returns>
		internal static mdPersonator.ServicemdContactVerifySOAP CreatePersonatorService()
		{
			try
			{
				mdPersonator.ServicemdContactVerifySOAP soap = new mdPersonator.ServicemdContactVerifySOAP();
				soap.Url = ListWareSettings.PersonatorURL;
				if (ListWareSettings.Proxy)
				{
					soap.Proxy = new WebProxy(ListWareSettings.ProxyURL, true);
					if (ListWareSettings.ProxyUser != "" || ListWareSettings.ProxyPassword != "")
					{
						soap.Proxy.Credentials = new NetworkCredential(ListWareSettings.ProxyUser, ListWareSettings.ProxyPassword);
					}
				}
				soap.EnableDecompression = ListWareSettings.Compression;
				soap.Timeout = ListWareSettings.Timeout;
				return soap;
			}
			catch (Exception ex)
			{
				/* Write the problem accessing the URL to the log with the exception.*/
				AddinModule.excelLogger.WriteToLog(ex);
				return null;
			}
		}

		/// <summary>
		/// Access to the externally encrypted service protocol used to access the information regarding the specified Zip Code from the database.
		/// </summary>
		/// <param name="token">Used to verify credentials when accessing the server of information.</param>
		/// <param name="address">The address attached to the postal code.</param>
		/// <returns>The deserialized response of the service, or null on failure.</returns>
		public ExpressEntryResponse RequestAddresses(string token, string address)
		{
			ExpressEntryResponse r = null;
			if (token != "")
			{
				try
				{
					address = HttpUtility.UrlEncode(address);
					HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format("{0}?format=XML&id={1}&ff={2}&maxrecords={3}",
						ListWareSettings.ExpressEntryURL, token, address, MAX_RECORDS));
					request.ContentType = "application/xml";
					request.Method = "GET";
					request.AutomaticDecompression = DecompressionMethods.GZip;
					using (WebResponse resp = request.GetResponse())
					using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
					{
						System.Xml.Serialization.XmlSerializer xds = new System.Xml.Serialization.XmlSerializer(typeof(ExpressEntryResponse));
						r = (ExpressEntryResponse)xds.Deserialize(sr);
						sr.Close();
					}
				}
				catch (Exception ex)
				{
					/* Write the problem accessing the URL to the log with the exception.*/
					AddinModule.excelLogger.WriteToLog(ex);
				}
			}
			return r;
		}
	}
}
