using System;
using System.Collections.Generic;
using System.Reflection;

namespace PelveNex
{
	/// <summary>
	/// Maps transferred data to the appropiate points on a cached html file that posts them to the mapping web page.
	/// </summary>
	public class GeoMapper
	{
		/// <summary>
		/// Path of the exported html file.
		/// </summary>
		string htmlFile;

		string token = "";

		string workbook = "";

		/// <summary>
		/// Name of the worksheet whose data is mapped.
		/// </summary>
		string worksheet = "";

		/// <summary>
		/// Points to show on the map.
		/// </summary>
		List<MapPoint> mapPoints = new List<MapPoint>();

		/// <summary>
		/// Initializes the mapper with the workbook, worksheet and token.
		/// </summary>
		/// <param name="wkbook">The name of the workbook containing the specified data to be exported.</param>
		/// <param name="wksheet">The worksheet name housed in the workbook.</param>
		/// <param name="tok">The credentials used to verify and specified user on the directive for authorization verification.</param>
		public GeoMapper(string wkbook, string wksheet, string tok)
		{
			this.workbook = wkbook;
			this.worksheet = wksheet;
			this.token = tok;
		}

		/// <summary>
		/// Gives a handle on the controlled output of the exported in a single instance html file.
		/// </summary>
		/// <returns>The path of the created html file, or null.</returns>
		public string GetHtmlFileName()
		{
			return this.htmlFile;
		}

		/// <summary>
		/// Adds a map point when both coordinates can be parsed as numbers.
		/// </summary>
		/// <param name="latitude">Latitude numbers usually accompanied by longitude coordinates on the decimal scale.</param>
		/// <param name="longitude">Longitude numbers usually accompanied by latitiude coordinates on the decimal scale.</param>
		/// <param name="label">Label of the push-pin shown for the point.</param>
		public void AddMapPoint(string latitude, string longitude, string label)
		{
			double lat;
			double lng;
			if (Double.TryParse(latitude, out lat) && Double.TryParse(longitude, out lng))
			{
				lock (this)
				{
					mapPoints.Add(new MapPoint()
					{
						lat = lat,
						lng = lng,
						lbl = label
					});
				}
			}
		}

		/// <summary>
		/// Writes a temporary html file that posts the map points, customer id, workbook and processing details to the mapping web page.
		/// </summary>
		/// <param name="processingModes">Services used in processing the data.</param>
		/// <returns>True when the file was written.</returns>
		public bool CreateMapFile(TokenServer.eProcessingModes processingModes)
		{
			if (mapPoints.Count == 0)
				return false;
			string custid = "";
			try
			{
				TokenServer ts = new TokenServer();
				QueryCustomerInfo.QueryCustomerInfoResp resp;
				if (ts.QueryCustomerInfo(ListWareSettings.License, TokenServer.eProcessingModes.USCheck, out resp) == TokenServer.eTokenServerResult.NoError)
					custid = resp.CustomerId;
			}
			catch
			{
			}
			/* create the map and serialize the data points in JSON format.*/
			try
			{
				System.Web.Script.Serialization.JavaScriptSerializer j = new System.Web.Script.Serialization.JavaScriptSerializer();
				string encoded = j.Serialize(mapPoints);
				this.htmlFile = System.IO.Path.ChangeExtension(System.IO.Path.Combine(System.IO.Path.GetTempPath(),
					System.IO.Path.GetRandomFileName()), "html");
				using (System.IO.StreamWriter sw = new System.IO.StreamWriter(this.htmlFile))
				{
					sw.WriteLine("<HTML>");
					sw.WriteLine("  <HEAD>");
					sw.WriteLine("    <SCRIPT>");
					sw.WriteLine("      function loginForm() {");
					sw.WriteLine("        document.myform.action = \"{0}\"", ListWareSettings.ExcelMappingURL);
					sw.WriteLine("\t\t\t\tdocument.myform.submit();");
					sw.WriteLine("\t\t\t}");
					sw.WriteLine("\t\t</SCRIPT>");
					sw.WriteLine("\t</HEAD>");
					sw.WriteLine("\t<BODY onLoad=\"loginForm()\">");
					sw.WriteLine("\t\t<FORM NAME='myform' METHOD='POST'>");
					sw.WriteLine("\t\t\t<INPUT NAME='dataPoints' TYPE='hidden' VALUE='{0}'>", System.Net.WebUtility.HtmlEncode(encoded));
					sw.WriteLine("\t\t\t<INPUT NAME='id' TYPE='hidden' VALUE='{0}'>", custid);
					sw.WriteLine("\t\t\t<INPUT NAME='file' TYPE='hidden' VALUE='{0}'>", System.Net.WebUtility.HtmlEncode(this.workbook));
					sw.WriteLine("\t\t\t<INPUT NAME='sheet' TYPE='hidden' VALUE='{0}'>", System.Net.WebUtility.HtmlEncode(this.worksheet));
					sw.WriteLine("\t\t\t<INPUT NAME='version' TYPE='hidden' VALUE='{0}'>",
						((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(),
						typeof(AssemblyFileVersionAttribute))).Version);
					sw.WriteLine("      <INPUT NAME='dateProcessed' TYPE='hidden' VALUE='{0}'>", DateTime.Now);
					sw.WriteLine("      <INPUT NAME='services' TYPE='hidden' VALUE='{0}'>",
						processingModes);
					sw.WriteLine("\t\t</FORM>");
					sw.WriteLine("\t</BODY>");
					sw.WriteLine("</HTML>");
				}
				return true;
			}
			catch (Exception ex)
			{
				AddinModule.excelLogger.WriteToLog(ex);
			}
			this.htmlFile = null;
			return false;
		}

		/// <summary>
		/// A labelled point on the map.
		/// </summary>
		private class MapPoint
		{
			/// <summary>
			/// Latitude of the point.
			/// </summary>
			public double lat;

			/// <summary>
			/// Longitude of the point.
			/// </summary>
			public double lng;

			/// <summary>
			/// Label of the point's marker on the map.
			/// </summary>
			public string lbl;
		}
	}
}
