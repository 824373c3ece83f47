using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using AddinExpress.XL;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Collections.Generic;

namespace QuadeVik
{
	public class ExcelDataStore
	{
		public static void SetExceptionHandler(ExceptionHandlerFunction exHandler)
		{
			exceptionHandler = exHandler;
		}

		/// <summary>
		/// Detects if a string is a valid base64 representation.
		/// </summary>
		/// <param name="str">String to be tested.</param>
		/// <returns>TRUE on valid base64 representation, FALSE otherwise.</returns>
		public static bool IsValidBase64(string str)
		{
			Regex rxBase64 = new Regex("^(([A-Za-z0-9\\-+_/]{4})*([A-Za-z0-9\\-+_/]{4}|[A-Za-z0-9\\-+_/]{3}=|[A-Za-z0-9\\-+_/]{3}\\*|[A-Za-z0-9\\-+_/]{2}==|[A-Za-z0-9\\-+_/]{2}\\*\\*))+$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
			return (str.Length >= 18 && rxBase64.Match(str).Success);
		}

		public static eExcelVersions ExcelVersion()
		{
			// Get the Excel version if not done yet
			if (excelVersion == eExcelVersions.Unknown)
			{
				Microsoft.Office.Interop.Excel._Application excelApp = (Microsoft.Office.Interop.Excel._Application)AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication;
				double version;
				if (excelApp != null && Double.TryParse(excelApp.Version, out version))
				{
					excelVersion = (eExcelVersions)((int)version);
				}
				else
				{
					excelVersion = eExcelVersions.Unknown;
				}
			}
			
			// Return Excel version
			return excelVersion;
		}

		public static string ExcelBuildNumber()
        {
			if(excelBuild == null)
            {
				excelBuild = ((Microsoft.Office.Interop.Excel._Application)AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication).Build.ToString();
            }

			return excelBuild;
        }
        
        public static bool Excel64Bit()
        {
			// Get the Excel architecture if not done yet
            if (excel64Bit == null)
            {
				excel64Bit = false;
				try
                {
					if (ExcelVersion() >= eExcelVersions.Excel2010)
                    {
						Microsoft.Office.Interop.Excel._Application excelApp = (Microsoft.Office.Interop.Excel._Application)AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication;
						if (excelApp != null)
                        {
							excel64Bit = (Marshal.SizeOf(excelApp.HinstancePtr) == 8);
                        }
                    }
                }
                catch
                {
                    // Ignore errors
                }
            }

            return (bool)excel64Bit;
        }

        public static string ExcelCulture()
		{
			if(excelCulture == null)
            {
				excelCulture = new System.Globalization.CultureInfo(((Microsoft.Office.Interop.Excel._Application)AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication).LanguageSettings.LanguageID[Microsoft.Office.Core.MsoAppLanguageID.msoLanguageIDUI])
					.Name;
            }

			return excelCulture;
        }

		#region Resources
		/// <summary>
		/// Extracts a concept from the string resources and returns it as a string.
		/// </summary>
		/// <param name="resources">Resource container as a Type (typeof).</param>
		/// <param name="name">name of string resource to fetch.</param>
		/// <returns></returns>
		public static string GetResourceString(Type resources, string name)
		{
			try
			{
				System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(resources);
				return resourceManager.GetString(name);
			}
			catch
			{
				return "[Error retrieving " + name + "]";
			}
		}

		public static string[] GetResourceStrings(Type resources, Type vals, string prefix)
		{
			string[] names = Enum.GetNames(vals);
			string[] strings = new string[names.Length];
			for (int i = 0; i < names.Length; ++i)
				strings[i] = GetResourceString(resources, prefix + names[i]);
			return strings;
		}

		public static string StripTrailingColon(string text)
		{
			if (text.Length >= 1 && text[text.Length - 1] == ':')
				return text.Substring(0, text.Length - 1);
			
			return text;
		}

		public static bool ParseEnumeratorFromResource<T>(string text, Type resourceType, string resourceLabel, ref T value)
		{
			int i = Array.IndexOf(GetResourceStrings(resourceType, typeof(T), resourceLabel), text);
			if (i >= 0)
			{
				value = ((T[])Enum.GetValues(typeof(T)))[i];
			}
			
			return i >= 0;
		}

		public static bool ParseEnumeratorFromArray<T>(string text, string[] labels, ref T value)
		{
			int i = Array.IndexOf(labels, text);
			if (i >= 0)
			{
				value = ((T[])Enum.GetValues(typeof(T)))[i];
			}

			return i >= 0;
		}
		#endregion Resources

		public static Microsoft.Office.Interop.Excel.Worksheet CreateWorksheet(Microsoft.Office.Interop.Excel.Workbook book, string name, Microsoft.Office.Interop.Excel.Worksheet afterSheet)
		{
			Microsoft.Office.Interop.Excel.Worksheet ret = null;
			Microsoft.Office.Interop.Excel.Sheets sheets = null;
			try
			{
				sheets = book.Worksheets;
				ret = (afterSheet != null) ?
					sheets.Add(Type.Missing, afterSheet, Type.Missing, Type.Missing) as Microsoft.Office.Interop.Excel.Worksheet :
					sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing) as Microsoft.Office.Interop.Excel.Worksheet;
				ret.Name = name;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (sheets != null)
					ReleaseComObject(sheets);
			}

			return ret;
		}

		public static string DetermineUniqueSheetName(Microsoft.Office.Interop.Excel.Workbook workbook, string rootName)
		{
			int largestIndex = 0;
			Microsoft.Office.Interop.Excel.Sheets worksheets = null;

			try
			{
				worksheets = workbook.Worksheets;
				for (int i = 1; i <= worksheets.Count; ++i)
				{
					Microsoft.Office.Interop.Excel.Worksheet workSheet = null;
					try
					{
						workSheet = worksheets[i] as Microsoft.Office.Interop.Excel.Worksheet;
						string sheetName = workSheet.Name;
						if (sheetName.Length > rootName.Length &&
							String.Compare(sheetName.Substring(0, rootName.Length), rootName, true) == 0)
						{
							int index;
							if (Int32.TryParse(sheetName.Substring(rootName.Length), out index) && index > largestIndex)
							{
								largestIndex = index;
							}
						}
					}
					catch (Exception ex)
					{
						if (exceptionHandler != null)
							exceptionHandler(ex);
					}
					finally
					{
						if (workSheet != null)
							ReleaseComObject(workSheet);
					}
				}
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (worksheets != null)
					ReleaseComObject(worksheets);
			}

			return rootName + (largestIndex + 1).ToString();
		}

		public static bool IsRangeValid(Microsoft.Office.Interop.Excel.Range range)
		{
			if (range == null)
				return false;

			try
			{
				RowCount(range);
			}
			catch
			{
				return false;
			}

			return true;
		}

		public static bool IsRangeContiguous(Microsoft.Office.Interop.Excel.Range range)
		{
			bool ret = false;
			Microsoft.Office.Interop.Excel.Range resRange = null;

			if (range == null)
				return false;

			try
			{
				if (range.Areas.Count == 1)
				{
					ret = true;
				}
				else
				{
					Microsoft.Office.Interop.Excel._Application excelApp = (Microsoft.Office.Interop.Excel._Application)AddinExpress.MSO.ADXAddinModule.CurrentInstance.HostApplication;
					foreach (Microsoft.Office.Interop.Excel.Range area in range.Areas)
					{
						if (resRange == null)
						{
							resRange = area;
						}
						else
						{
							resRange = excelApp.Union(resRange, area);
						}
					}

					if (resRange.Areas.Count == 1)
					{
						ret = true;
					}
					else
					{
						ret = false;
					}
				}
			}
			catch
			{
				ret = false;
			}
			finally
			{
				if (resRange != null)
					ReleaseComObject(resRange);
			}

			return ret;
		}

		public static long ProcessingRows(eFieldHeaderModes headingMode, Microsoft.Office.Interop.Excel.Range range)
		{
			if (IsRangeValid(range))
			{
				if (headingMode == eFieldHeaderModes.ExcelNotation || (headingMode == eFieldHeaderModes.FirstRow && range.Row != 1))
					return RowCount(range);
				else
					return RowCount(range) - 1;
			}
			else
			{
				return 0;
			}
		}

		public static int RowCount(Microsoft.Office.Interop.Excel.Range range)
		{
			return range.Rows.Count;
		}

		public static int ColumnCount(Microsoft.Office.Interop.Excel.Range range)
		{
			return range.Columns.Count;
		}

		public static string CellString(int left, int top, int right, int bottom)
		{
			return CellString(left) + top.ToString() + ":" + CellString(right) + bottom.ToString();
		}

		public static string CellString(int row, int col)
		{
			return CellString(col) + row.ToString();
		}

		public static string CellString(int col)
		{
			if (col < 26)
			{
				char[] aChar = { (char)('A' + col) };
				return new string(aChar);
			}
			else if (col < 26 * 26 + 26)
			{
				char[] aChar = { (char)('A' + col / 26 - 1), (char)('A' + col % 26) };
				return new string(aChar);
			}
			else
				return "";
		}

		public static object[,] GetRangeValue(Microsoft.Office.Interop.Excel.Range range)
		{
			object[,] ret;
			int rows = RowCount(range);
			int cols = ColumnCount(range);

			// For Excel 2003+ return a single method call to the Value property
			if (ExcelVersion() >= eExcelVersions.Excel2003)
			{
				// Handle single cell scenario
				if (rows == 1 && cols == 1)
				{
					// Have to convert to a 2D array because VSTO treats 2D arrays differently than any other array
					ret = (Array.CreateInstance(
						typeof(object),
						new int[2] { 1, 1 },
						new int[2] { 1, 1 }) as object[,]);
					ret[1, 1] = range.Value;
				}
				else
				{
					ret = range.Value;
				}
			}
			else
			{
				ret = (Array.CreateInstance(
					typeof(object),
					new int[2] { rows, cols },
					new int[2] { 1, 1 }) as object[,]);
				for (int i = 1; i <= rows; ++i)
				{
					for (int j = 1; j <= cols; ++j)
						ret[i, j] = range[i, j].Value;
				}
			}

			return ret;
		}

		public static void SetRangeValue(Microsoft.Office.Interop.Excel.Range range, object[,] data)
		{
			// For Excel 2003+ return a single method call to the Value property
			if (ExcelVersion() >= eExcelVersions.Excel2003)
			{
				range.Value = data;
			}
			else
			{
				int rows = RowCount(range);
				int cols = ColumnCount(range);
				for (int i = 0; i < rows; ++i)
				{
					for (int j = 0; j < cols; ++j)
						range[i + 1, j + 1].Value = data[i, j];
				}
			}
		}

		public static string GetCellValue(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int column)
		{
			string ret = "";
			Microsoft.Office.Interop.Excel.Range cRange = null;

			try
			{
				cRange = sheet.Cells[row, column] as Microsoft.Office.Interop.Excel.Range;
				if (cRange.Value2 != null)
				{
					ret = cRange.Value2.ToString().Trim();
				}
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (cRange != null)
					ReleaseComObject(cRange);
			}

			return ret;
		}

		public static bool SetCellValue(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int column, string value)
		{
			Microsoft.Office.Interop.Excel.Range cRange = null;

			try
			{
				cRange = sheet.Cells[row, column] as Microsoft.Office.Interop.Excel.Range;
				cRange.Value2 = value;

				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (cRange != null)
					ReleaseComObject(cRange);
			}

			return false;
		}

		public static bool SetCellHyperLink(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int column, string label, string url)
		{
			Microsoft.Office.Interop.Excel.Range cRange = null;
			Microsoft.Office.Interop.Excel.Hyperlink hLink = null;

			try
			{
				cRange = sheet.Cells[row, column] as Microsoft.Office.Interop.Excel.Range;
				cRange.Value2 = label;
				hLink = sheet.Hyperlinks.Add(cRange, url) as Microsoft.Office.Interop.Excel.Hyperlink;

				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (cRange != null)
					ReleaseComObject(cRange);
				if (hLink != null)
					ReleaseComObject(hLink);
			}

			return false;
		}

		protected static bool AutoSizeColumns(Microsoft.Office.Interop.Excel.Worksheet sheet, int column, int count)
		{
			// Column layout
			bool ret = true;
			for (int i = 0; i < count; ++i)
			{
				Microsoft.Office.Interop.Excel.Range cRange1 = null;
				Microsoft.Office.Interop.Excel.Range cRange2 = null;

				try
				{
					cRange1 = sheet.Cells[1, column + i] as Microsoft.Office.Interop.Excel.Range;
					cRange2 = cRange1.EntireColumn;
					cRange2.AutoFit();
				}
				catch (Exception ex)
				{
					if (exceptionHandler != null)
						exceptionHandler(ex);
					ret = false;
				}
				finally
				{
					if (cRange2 != null)
						ReleaseComObject(cRange2);
					if (cRange1 != null)
						ReleaseComObject(cRange1);
				}
			}

			return ret;
		}

		protected static bool SetNumericPrecision(Microsoft.Office.Interop.Excel.Worksheet sheet, int column, int decimalPlaces, System.Globalization.CultureInfo culture)
		{
			Microsoft.Office.Interop.Excel.Range cRange1 = null;
			Microsoft.Office.Interop.Excel.Range cRange2 = null;
			try
			{
				cRange1 = sheet.Cells[1, column + 1] as Microsoft.Office.Interop.Excel.Range;
				cRange2 = cRange1.EntireColumn;
				cRange2.NumberFormat = (decimalPlaces > 0 ? "0.00000000000000000000".Substring(0, decimalPlaces + 2) : "0");
				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (cRange2 != null)
					ReleaseComObject(cRange2);
				if (cRange1 != null)
					ReleaseComObject(cRange1);
			}

			return false;
		}

		protected static bool SetCellWidth(Microsoft.Office.Interop.Excel.Worksheet sheet, int column, int width)
		{
			Microsoft.Office.Interop.Excel.Range cRange = null;
			try
			{
				cRange = sheet.Cells[1, column] as Microsoft.Office.Interop.Excel.Range;
				cRange.ColumnWidth = width;
				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (cRange != null)
					ReleaseComObject(cRange);
			}

			return false;
		}

		public static bool SetCellFont(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int column, string name, double size, bool bold, Color color)
		{
			Microsoft.Office.Interop.Excel.Range cRange = null;
			Microsoft.Office.Interop.Excel.Font font = null;
			try
			{
				cRange = sheet.Cells[row, column] as Microsoft.Office.Interop.Excel.Range;
				font = cRange.Font;
				font.Name = name;
				font.Size = size;
				font.Bold = bold;
				font.Color = ColorTranslator.ToOle(color);
				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (font != null)
					ReleaseComObject(font);
				if (cRange != null)
					ReleaseComObject(cRange);
			}

			return false;
		}

		public static bool SetCellBold(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int column, bool bold = true)
		{
			Microsoft.Office.Interop.Excel.Range cRange = null;
			Microsoft.Office.Interop.Excel.Font font = null;
			try
			{
				cRange = sheet.Cells[row, column] as Microsoft.Office.Interop.Excel.Range;
				font = cRange.Font;
				font.Bold = bold;
				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (font != null)
					ReleaseComObject(font);
				if (cRange != null)
					ReleaseComObject(cRange);
			}

			return false;
		}

		public static bool SetCellColor(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int column, Color color)
		{
			Microsoft.Office.Interop.Excel.Range cRange = null;
			Microsoft.Office.Interop.Excel.Interior interior = null;
			Microsoft.Office.Interop.Excel.Borders borders = null;
			try
			{
				cRange = sheet.Cells[row, column] as Microsoft.Office.Interop.Excel.Range;
				interior = cRange.Interior;
				borders = cRange.Borders;
				interior.Color = ColorTranslator.ToOle(color);
				borders.ColorIndex = 15;
				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (borders != null)
					ReleaseComObject(borders);
				if (interior != null)
					ReleaseComObject(interior);
				if (cRange != null)
					ReleaseComObject(cRange);
			}

			return false;
		}

		public static bool SetCellAlignment(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int column, XlHAlign alignment)
		{
			Microsoft.Office.Interop.Excel.Range cRange = null;
			try
			{
				cRange = sheet.Cells[row, column] as Microsoft.Office.Interop.Excel.Range;
				cRange.HorizontalAlignment = alignment;

				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (cRange != null)
					ReleaseComObject(cRange);
			}

			return false;
		}

		public static bool SetCellNumericFormat(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int column, string format)
		{
			Microsoft.Office.Interop.Excel.Range cRange = null;
			try
			{
				cRange = sheet.Cells[row, column] as Microsoft.Office.Interop.Excel.Range;
				cRange.NumberFormat = format;

				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (cRange != null)
					ReleaseComObject(cRange);
			}

			return false;
		}

		public static bool SetRangeConditionalColor(Microsoft.Office.Interop.Excel.Worksheet sheet, int top, int left, int bottom, int right, string formula, Color color)
		{
			Microsoft.Office.Interop.Excel.Range range = null;
			Microsoft.Office.Interop.Excel.FormatConditions formats = null;
			Microsoft.Office.Interop.Excel.FormatCondition format = null;
			Microsoft.Office.Interop.Excel.Interior interior = null;

			try
			{
				range = sheet.get_Range(CellString(left - 1, top, right - 1, bottom));
				formats = range.FormatConditions as Microsoft.Office.Interop.Excel.FormatConditions;
				format = formats.Add(Microsoft.Office.Interop.Excel.XlFormatConditionType.xlExpression, Type.Missing, formula, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing) as Microsoft.Office.Interop.Excel.FormatCondition;
				interior = format.Interior;
				interior.Color = ColorTranslator.ToOle(color);
				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (interior != null)
					ReleaseComObject(interior);
				if (format != null)
					ReleaseComObject(format);
				if (formats != null)
					ReleaseComObject(formats);
				if (range != null)
					ReleaseComObject(range);
			}

			return false;
		}

		public static bool DrawBorders(Microsoft.Office.Interop.Excel.Worksheet sheet, int left, int top, int right, int bottom, Microsoft.Office.Interop.Excel.XlBorderWeight outer, Microsoft.Office.Interop.Excel.XlBorderWeight inner)
		{
			Microsoft.Office.Interop.Excel.Range range = null;
			Microsoft.Office.Interop.Excel.Borders borders = null;

			try
			{
				range = sheet.get_Range(CellString(left - 1, top, right - 1, bottom));
				borders = range.Borders;
				foreach (Microsoft.Office.Interop.Excel.XlBordersIndex index in new Microsoft.Office.Interop.Excel.XlBordersIndex[]
				{
					Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop,
					Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight,
					Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom,
					Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft
				})
				{
					borders[index].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
					borders[index].Weight = outer;
				}

				foreach (Microsoft.Office.Interop.Excel.XlBordersIndex index in new Microsoft.Office.Interop.Excel.XlBordersIndex[]
				{
					Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal,
					Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical
				})
				{
					borders[index].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
					borders[index].Weight = inner;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (borders != null)
					ReleaseComObject(borders);
				if (range != null)
					ReleaseComObject(range);
			}

			return false;
		}

		public static bool DrawOuterBorder(Microsoft.Office.Interop.Excel.Worksheet sheet, int left, int top, int right, int bottom, Microsoft.Office.Interop.Excel.XlBorderWeight outer)
		{
			Microsoft.Office.Interop.Excel.Range range = null;
			Microsoft.Office.Interop.Excel.Borders borders = null;

			try
			{
				range = sheet.get_Range(CellString(left - 1, top, right - 1, bottom));
				borders = range.Borders;
				foreach (Microsoft.Office.Interop.Excel.XlBordersIndex index in new Microsoft.Office.Interop.Excel.XlBordersIndex[]
				{
					Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop,
					Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight,
					Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom,
					Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft
				})
				{
					borders[index].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
					borders[index].Weight = outer;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (borders != null)
					ReleaseComObject(borders);
				if (range != null)
					ReleaseComObject(range);
			}

			return false;
		}

		public static double CellRangeToPixelWidth(Microsoft.Office.Interop.Excel.Worksheet sheet, int left, int right)
		{
			Microsoft.Office.Interop.Excel.Range range = null;
			try
			{
				range = sheet.get_Range(CellString(left - 1, 1, right - 1, 1));
				return (double)(range.Width);
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (range != null)
					ReleaseComObject(range);
			}

			return 0;
		}

		public static double CellRangeToPixelHeight(Microsoft.Office.Interop.Excel.Worksheet sheet, int top, int bottom)
		{
			Microsoft.Office.Interop.Excel.Range range = null;
			try
			{
				range = sheet.get_Range(CellString(0, top, 0, bottom));
				return (double)(range.Height);
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (range != null)
					ReleaseComObject(range);
			}

			return 0;
		}

		public static int PixelHeightToRowRange(Microsoft.Office.Interop.Excel.Worksheet sheet, double height)
		{
			Microsoft.Office.Interop.Excel.Range range = null;
			try
			{
				range = sheet.get_Range(CellString(0, 1, 0, 1));
				return (int)(Math.Ceiling(height / (double)(range.Height)));
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (range != null)
					ReleaseComObject(range);
			}

			return 0;
		}

		public static bool MergeCells(Microsoft.Office.Interop.Excel.Worksheet sheet, int left, int top, int right, int bottom)
		{
			Microsoft.Office.Interop.Excel.Range range = null;
			try
			{
				range = sheet.get_Range(CellString(left, top, right, bottom));
				range.Merge();
				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (range != null)
					ReleaseComObject(range);
			}

			return false;
		}

		public static bool InsertHorizontalPageBreak(Microsoft.Office.Interop.Excel.Worksheet sheet, int row)
		{
			Microsoft.Office.Interop.Excel.Range range = null;
			try
			{
				range = sheet.get_Range(CellString(1, row, 1, row));
				sheet.HPageBreaks.Add(range);
				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (range != null)
					ReleaseComObject(range);
			}

			return false;
		}

		public static bool AddCellComment(Microsoft.Office.Interop.Excel.Worksheet sheet, int row, int column, string comment, bool formatComments)
		{
			Microsoft.Office.Interop.Excel.Range cRange = null;
			Microsoft.Office.Interop.Excel.Comment cCom = null;
			Microsoft.Office.Interop.Excel.Shape cShape = null;
			Microsoft.Office.Interop.Excel.TextFrame cFrame = null;
			Microsoft.Office.Interop.Excel.Characters cChars = null;
			Microsoft.Office.Interop.Excel.Font nFont = null;

			try
			{
				cRange = sheet.Cells[row, column] as Microsoft.Office.Interop.Excel.Range;
				cCom = cRange.AddComment(comment);
				cShape = cCom.Shape;
				cFrame = cShape.TextFrame;
				cFrame.AutoSize = true;

				if(formatComments)
                {
					cChars = cFrame.Characters();
					nFont = cChars.Font;
					nFont.Name = "Tahoma";
					nFont.Size = 8.25;
					nFont.Bold = false;
					nFont.ColorIndex = 0;

					Match mBold = regExBold.Match(comment);
					while (mBold.Success)
					{
						if (mBold.Groups["BOLD"].Success)
						{
							Microsoft.Office.Interop.Excel.Characters mChars = null;
							Microsoft.Office.Interop.Excel.Font mFont = null;
							try
							{
								mChars = cFrame.Characters(mBold.Groups["BOLD"].Index + 1, mBold.Groups["BOLD"].Length);
								mFont = mChars.Font;
								mFont.Bold = true;
							}
							catch (Exception ex)
							{
								if (exceptionHandler != null)
									exceptionHandler(ex);
							}
							finally
							{
								if (mFont != null)
									ReleaseComObject(mFont);
								if (mChars != null)
									ReleaseComObject(mChars);
							}
						}
						mBold = mBold.NextMatch();
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				if (exceptionHandler != null)
					exceptionHandler(ex);
			}
			finally
			{
				if (nFont != null)
					ReleaseComObject(nFont);
				if (cChars != null)
					ReleaseComObject(cChars);
				if (cFrame != null)
					ReleaseComObject(cFrame);
				if (cShape != null)
					ReleaseComObject(cShape);
				if (cCom != null)
					ReleaseComObject(cCom);
				if (cRange != null)
					ReleaseComObject(cRange);
			}

			return false;
		}

		protected void SetExcelScreenUpdates(Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Worksheet sheet, System.Windows.Forms.Form form, bool enable)
		{
            if (!enable)
			{
				if (!priorUpdateState.initialized)
				{
					Try(() => { priorUpdateState.screenUpdating = app.ScreenUpdating; }, 3);
					Try(() => { priorUpdateState.displayStatusBar = app.DisplayStatusBar; }, 3);
					Try(() => { priorUpdateState.calculation = app.Calculation; }, 3);
					Try(() => { priorUpdateState.enableEvents = app.EnableEvents; }, 3);
					Try(() => { priorUpdateState.displayPageBreaks = sheet.DisplayPageBreaks; }, 3);
					Try(() => { priorUpdateState.xlCursor = app.Cursor; }, 3);
					Try(() => { priorUpdateState.formCursor = form.Cursor; }, 3);
					priorUpdateState.initialized = true;
				}
				Try(() => { app.ScreenUpdating = false; }, 3);
				Try(() => { app.DisplayStatusBar = false; }, 3);
                Try(() => { app.Calculation = XlCalculation.xlCalculationManual; }, 3);
                Try(() => { app.EnableEvents = false; }, 3);
                Try(() => { sheet.DisplayPageBreaks = false; }, 3);
                Try(() => { app.Cursor = XlMousePointer.xlWait; }, 3);
                Try(() => { form.Invoke(new Action(() => { form.Cursor = Cursors.WaitCursor; })); }, 3);
            }
			else if(priorUpdateState.initialized)
			{
				Try(() => { app.ScreenUpdating = priorUpdateState.screenUpdating; }, 3);
				Try(() => { app.DisplayStatusBar = priorUpdateState.displayStatusBar; }, 3);
				Try(() => { app.Calculation = priorUpdateState.calculation; }, 3);
				Try(() => { app.EnableEvents = priorUpdateState.enableEvents; }, 3);
				Try(() => { sheet.DisplayPageBreaks = priorUpdateState.displayPageBreaks; }, 3);
				Try(() => { app.Cursor = priorUpdateState.xlCursor; }, 3);
				Try(() => { form.Invoke(new Action(() => { form.Cursor = priorUpdateState.formCursor; })); }, 3);
            }
        }

		// Releases an Excel object. Only a COM object is released: Marshal throws for any other object (as Excel's objects are under Mono).
		public static void ReleaseComObject(object o, bool final = false)
		{
			if (o != null && Marshal.IsComObject(o))
			{
				if (final)
					Marshal.FinalReleaseComObject(o);
				else
					Marshal.ReleaseComObject(o);
			}
		}

		public delegate void tryFunc();
		public static bool Try(tryFunc func, int retries)
		{
			Exception ex = null;
			for (int i = 0; i < retries; ++i)
			{
				try
                {
					func();
					return true;
                }
				catch(Exception ex1)
                {
					ex = ex1;
                }
			}

			if (exceptionHandler != null)
				exceptionHandler(ex);
			return false;
		}

		#region Output Worksheet
		/// <summary>
		/// Creates the outputted data columns as required.
		/// </summary>
		/// <param name="app">The Excel Application object</param>
		/// <param name="inputSheet">The worksheet containing the input data.</param>
		/// <param name="outputSheet">The worksheet containing the output data. If NULL, then the input sheet is reused for output data.</param>
		/// <param name="inputRange">The range containing the input data.</param>
		/// <param name="form">The form that requires user input.</param>
		/// <returns>TRUE if the input columns were alreay present, or all the required input columns are created. FALSE otherwise.</returns>
		public virtual bool CreateOutputColumns(Microsoft.Office.Interop.Excel._Application app, 
			Microsoft.Office.Interop.Excel.Worksheet inputSheet, Microsoft.Office.Interop.Excel.Worksheet outputSheet, Microsoft.Office.Interop.Excel.Range inputRange,
			System.Windows.Forms.Form form)
		{
			return false;
		}

		protected bool CreateOutputColumn(OutputField field, int baseColumn, ref int col, eFieldHeaderModes headingMode, Microsoft.Office.Interop.Excel.Worksheet inputSheet, Microsoft.Office.Interop.Excel.Worksheet outputSheet, Microsoft.Office.Interop.Excel.Range inputRange, HeaderCellStyle cellStyle, bool formatNewColumns)
		{
			// Part of the required output?
			bool ret = true;
			field.Position = -1;
			if (field.Output)
			{
				// Output goes into the input sheet: insert a new column so that we don't overwrite
				// input data
				if (outputSheet == null)
				{
					Microsoft.Office.Interop.Excel.Range usedRange = null;
					Microsoft.Office.Interop.Excel.Range cols = null;
					Microsoft.Office.Interop.Excel.Range range = null;
					Microsoft.Office.Interop.Excel.Range entireCol = null;

					try
					{
						usedRange = inputSheet.UsedRange;
						cols = usedRange.Columns;
						range = cols[ExcelDataStore.CellString(baseColumn + col - usedRange.Column + 1) + ":" + ExcelDataStore.CellString(baseColumn + col - usedRange.Column + 1), Type.Missing] as Microsoft.Office.Interop.Excel.Range;
						entireCol = range.EntireColumn;
						entireCol.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftToRight, Type.Missing);
					}
					catch (Exception ex)
					{
						if (exceptionHandler != null)
							exceptionHandler(ex);
						ret = false;
					}
					finally
					{
						if (entireCol != null)
							ReleaseComObject(entireCol);
						if (range != null)
							ReleaseComObject(range);
						if (cols != null)
							ReleaseComObject(cols);
						if (usedRange != null)
							ReleaseComObject(usedRange);
					}

					// Apply column format?
					Microsoft.Office.Interop.Excel.Range usedRange1 = null;
					Microsoft.Office.Interop.Excel.Range cols1 = null;
					Microsoft.Office.Interop.Excel.Range newRange = null;
					Microsoft.Office.Interop.Excel.Interior interior = null;
					Microsoft.Office.Interop.Excel.Borders borders = null;
					try
					{
						usedRange1 = inputSheet.UsedRange;
						cols1 = usedRange1.Columns;
						newRange = cols1[ExcelDataStore.CellString(baseColumn + col - usedRange1.Column + 1) + ":" + ExcelDataStore.CellString(baseColumn + col - usedRange1.Column + 1), Type.Missing] as Microsoft.Office.Interop.Excel.Range;
						Try(() => { newRange.ClearFormats(); }, 1);

						if (formatNewColumns)
						{
							if (ExcelDataStore.ExcelVersion() >= eExcelVersions.Excel2007)
							{
								interior = newRange.Interior;
								borders = newRange.Borders;
								interior.Color = ColorTranslator.ToOle(Color.Beige);
								borders.ColorIndex = 15;
							}
							else
							{
								for (int i = 0; i < inputRange.Rows.Count; ++i)
								{
									Microsoft.Office.Interop.Excel.Range range1 = null;
									Microsoft.Office.Interop.Excel.Interior interior1 = null;
									Microsoft.Office.Interop.Excel.Borders borders1 = null;
									try
									{
										range1 = inputSheet.Cells[i + inputRange.Row, newRange.Column] as Microsoft.Office.Interop.Excel.Range;
										interior1 = range1.Interior;
										borders1 = range1.Borders;
										interior1.Color = ColorTranslator.ToOle(Color.Beige);
										borders1.ColorIndex = 15;
									}
									catch (Exception ex)
									{
										if (exceptionHandler != null)
											exceptionHandler(ex);
									}
									finally
									{
										if (borders1 != null)
											ReleaseComObject(borders1);
										if (interior1 != null)
											ReleaseComObject(interior1);
										if (range1 != null)
											ReleaseComObject(range1);
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						if (exceptionHandler != null)
							exceptionHandler(ex);
					}
					finally
					{
						if (borders != null)
							ReleaseComObject(borders);
						if (interior != null)
							ReleaseComObject(interior);
						if (newRange != null)
							ReleaseComObject(newRange);
						if (cols1 != null)
							ReleaseComObject(cols1);
						if (usedRange1 != null)
							ReleaseComObject(usedRange1);
					}
				}

				// Create header
				int useRow;
				if (headingMode == eFieldHeaderModes.FirstRangeRow)
				{
					// Use first row as row index
					useRow = inputRange.Row;
				}
				else
				{
					// Use row 1 in this scenario
					useRow = 1;
				}

				Microsoft.Office.Interop.Excel.Range cRange = null;
				try
				{
					if (outputSheet != null)
					{
						cRange = outputSheet.Cells[1, baseColumn + col + 1] as Microsoft.Office.Interop.Excel.Range;
					}
					else
					{
						cRange = inputSheet.Cells[useRow, baseColumn + col + 1] as Microsoft.Office.Interop.Excel.Range;
					}
					cRange.Value2 = field.FieldName;
					cRange.ColumnWidth = field.DefaultSize;

					if (cellStyle != null && formatNewColumns)
					{
						cellStyle.SetCellStyle(cRange);
					}
				}
				catch (Exception ex)
				{
					if (exceptionHandler != null)
						exceptionHandler(ex);
				}
				finally
				{
					if (cRange != null)
						ReleaseComObject(cRange);
				}

				// Determine output column position and advance the output column pointer
				field.Position = col;
				col += 1;
			}
			return ret;
		}
		#endregion

		#region Fields
		/// <summary>
		/// Deduces the field header mode for the given range in the given work sheet. The
		/// best determination will be made by comparing fields to the definition of the integral
		/// fields that are required.
		/// </summary>
		/// <param name="workSheet">Input data work sheet.</param>
		/// <param name="range">Input data range specifier.</param>
		/// <param name="inputFields">Integral field types indexed by the IndexFields member enum.</param>
		/// <param name="regExes">Regular expressions indexed by the IndexFields member enum.</param>
		/// <param name="histories">Historical sampling of header names indexed by the IndexFields member enum. Historical header names identify columns of interest early on.</param>
		/// <returns></returns>
		public eFieldHeaderModes GuessFieldHeaderMode(
			Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range,
			InputField[] inputFields, string[] regExes, List<string>[] histories)
		{
			// Determine field header mode
			eFieldHeaderModes[] modes = new eFieldHeaderModes[] { eFieldHeaderModes.FirstRangeRow, eFieldHeaderModes.FirstRow };
			int[] counts = new int[modes.Length];

			// Count the values found with each header mode
			for (int i = 0; i < modes.Length; ++i)
			{
				counts[i] = 0;

				// Setup a different search range for Field Name look-up
				bool releaseRange = false;
				Microsoft.Office.Interop.Excel.Range searchRange = null;
				Microsoft.Office.Interop.Excel.Range usedRange = null;
				Microsoft.Office.Interop.Excel.Range range2 = null;
				try
				{
					usedRange = workSheet.UsedRange;
					range2 = range.EntireColumn;

					if (modes[i] == eFieldHeaderModes.FirstRow)
					{
						// For first row search, we start in row 1 of the excel workSheet.
						// But be inclusive of the input column range (inputRange)
						searchRange = app.Intersect(usedRange, range2);
						releaseRange = true;
					}
					else
					{
						// For all other modes, we start in the first row of the inut range (inputRange)
						searchRange = range;
					}

					// Count the number of fields in the effective search column range
					foreach (InputField field in inputFields)
					{
						if (field.GuessFieldType >= 0 && GuessFieldName(searchRange, regExes[field.GuessFieldType], histories[field.GuessFieldType], null) != "")
						{
							++counts[i];
						}
					}				
				}
				catch { }
				finally
				{
					if (range2 != null)
						ReleaseComObject(range2);
					if (usedRange != null)
						ReleaseComObject(usedRange);
					if (releaseRange && searchRange != null)
						ReleaseComObject(searchRange);
				}
			}

			if (counts[0] >= counts[1] && counts[0] != 0)
				return eFieldHeaderModes.FirstRangeRow;
			else if (counts[1] > counts[0])
				return eFieldHeaderModes.FirstRow;
			else
				return eFieldHeaderModes.ExcelNotation;
		}

		/// <summary>
		/// Returns the field name of an input column the looks most similar to the given field name(s).
		/// We first try to match the field name from history (i.e. historical approach), and if we fail, we try a regular expression
		/// match (i.e. analytical approach).
		/// </summary>
		/// <param name="range">Range to search for field names.</param>
		/// <param name="regexStrs">Regular expressions to identify field names. Each regular expression string is separated with a comma (,).</param>
		/// <param name="history">Historical field names.</param>
		/// <param name="previousFlds">Other field names already assigned - do not allow replicate fields to occur.</param>
		/// <returns>The field name deduced.</returns>
		protected string GuessFieldName(Microsoft.Office.Interop.Excel.Range range, string regexStrs, List<string> history, List<string> previousFlds)
		{
			// Setup a different search range for Field Name look-up
			Microsoft.Office.Interop.Excel.Range columns = null;
			try
			{
				columns = range.Columns;

				// Fetch the historical approach candidates
				foreach (string candidate in history)
				{
					for (int i = 1; i <= columns.Count; ++i)
					{
						string fieldName = GetFieldName(range, i);

						if (fieldName != null)
						{
							// Already chosen this field?
							bool check1 = (previousFlds == null ||
								previousFlds.Find(delegate (string fld) { return fld == fieldName; }) == null);

							// Try fetch the candidate name
							bool check2 = (String.Compare(candidate, fieldName, true) == 0);

							// Check if this entire query satisfies
							bool check = check1 && check2;

							if (check)
							{
								// Record the field and column and continue the scan for the next input field position
								return fieldName;
							}
						}
					}
				}

				// Analytical approach
				foreach (string regexStr in regexStrs.Split(','))
				{
					Regex rex = new Regex(regexStr, RegexOptions.IgnoreCase);
					for (int j = 1; j <= columns.Count; ++j)
					{
						string fieldName = GetFieldName(range, j);

						if (fieldName != null)
						{
							// Already chosen this field?
							bool check1 = (previousFlds == null ||
								previousFlds.Find(delegate (string fld) { return fld == fieldName; }) == null);

							// Try fetch according to regEx candidate
							bool check2 = rex.IsMatch(fieldName);

							// Check if this entire query satisfies
							bool check = check1 && check2;

							if (check)
							{
								// Record the field and column and continue the scan for the next input field position
								return fieldName;
							}
						}
					}
				}
			}
			catch
			{ }
			finally
			{
				if (columns != null)
					ReleaseComObject(columns);
			}			

			// Failed to find a column for the given input field type
			return "";
		}

		/// <summary>
		/// Determines the list of headers (0 based) for the given input columns.
		/// </summary>
		/// <param name="workSheet">Worksheet containing the columns.</param>
		/// <param name="range">Range containing the input column headers.</param>
		/// <param name="headerMode">The header mode; with ExcelNotation the column labels are used.</param>
		/// <returns></returns>
		protected List<string> DetermineFieldNames(Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode)
		{
			List<string> ret = new List<string>();

			Microsoft.Office.Interop.Excel.Range range1 = null;
			try
			{
				range1 = range.Columns;
				for (int i = 1; i <= range1.Count; ++i)
				{
					Microsoft.Office.Interop.Excel.Range cRange = null;
					try
					{
						cRange = range1[i] as Microsoft.Office.Interop.Excel.Range;

						string fieldName = GetFieldName(range, i);
						if (headerMode == eFieldHeaderModes.ExcelNotation || fieldName == null)
						{
							ret.Add(cRange.AddressLocal[RowAbsolute: false, ColumnAbsolute: false, External: false, ReferenceStyle: XlReferenceStyle.xlA1].Replace("$", ""));
						}
						else
						{
							ret.Add(fieldName);
						}
					}
					catch { }
					finally
					{
						if (cRange != null)
							ReleaseComObject(cRange);
					}
				}
			}
			catch
			{ }
			finally
			{
				if (range1 != null)
					ReleaseComObject(range1);
			}

			return ret;
		}

		/// <summary>
		/// Determines the header names of the given input fields, using historical and analytical approaches.
		/// </summary>
		/// <param name="workSheet">Input worksheet containing the input column headers.</param>
		/// <param name="range">Range contianing the input column headers.</param>
		/// <param name="headerMode">FirstRangeRow if column headers are in the first row of the given range, FirstRow if the column header detection starts from the first row of the input worksheet.</param>
		/// <param name="inputFields">Array of input fields (indexed by the IndexFields member enum).</param>
		/// <param name="regExs">Regular expressions used in the analytical approach (indexed by the IndexFields member enum).</param>
		/// <param name="histories">Historical fields used in the historical approach (indexed by the IndexFields member enum).</param>
		protected void GuessFieldNames(
			Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode,
			InputField[] inputFields, string[] regExs, List<string>[] histories)
		{
			List<string> prevFlds = new List<string>();

			// Setup a different search range for Field Name look-up
			bool releaseRange = false;
			Microsoft.Office.Interop.Excel.Range searchRange = null;
			try
			{
				if (headerMode == eFieldHeaderModes.FirstRow)
				{
					// For first row search, we start in row 1 of the excel workSheet
					searchRange = workSheet.UsedRange;
					releaseRange = true;
				}
				else if (headerMode == eFieldHeaderModes.FirstRangeRow)
				{
					// Here we start in the first row of the inut range (inputRange)
					searchRange = range;
				}
				else
				{
					// Unknown header mode
					return;
				}

				// Historical input field name guess. Explicitly any GuessCandidateType.None gets "assigned" by default (i.e. will remain NULL in output)
				foreach (InputField inputField in inputFields)
				{
					inputField.FieldName = "";
					if (inputField.GuessFieldType >= 0)
					{
						// Historical names
						inputField.FieldName = GuessFieldNameByHistory(searchRange, histories[inputField.GuessFieldType], prevFlds);
						if (inputField.FieldName != "")
							prevFlds.Add(inputField.FieldName);
					}
				}

				// Analytical input field name guess
				foreach (InputField inputField in inputFields)
				{
					if (inputField.FieldName == "" && inputField.GuessFieldType >= 0)
					{
						// Regular expression analysis of input fields
						inputField.FieldName = GuessFieldNameByRegEx(searchRange, regExs[inputField.GuessFieldType], prevFlds);
						if (inputField.FieldName != "")
							prevFlds.Add(inputField.FieldName);
					}
				}
			}
			catch
			{ }
			finally
			{
				if (releaseRange && searchRange != null)
					ReleaseComObject(searchRange);
			}
		}

		protected string GuessFieldNameByHistory(Microsoft.Office.Interop.Excel.Range range, List<string> history, List<string> previousFlds)
		{
			Microsoft.Office.Interop.Excel.Range columns = null;
			try
			{
				// Fetch the historical approach candidates
				columns = range.Columns;
				foreach (string candidate in history)
				{
					for (int i = 1; i <= columns.Count; ++i)
					{
						string fieldName = GetFieldName(range, i);

						if (fieldName != null)
						{
							// Already chosen this field?
							bool check1 = (previousFlds == null ||
								previousFlds.Find(delegate (string fld) { return fld == fieldName; }) == null);

							// Try fetch the candidate name
							bool check2 = (String.Compare(candidate, fieldName, true) == 0);

							// Check if this entire query satisfies
							bool check = check1 && check2;

							if (check)
							{
								// Record the field and column and continue the scan for the next input field position
								return fieldName;
							}
						}
					}
				}
			}
			catch
			{ }
			finally
			{
				if (columns != null)
					ReleaseComObject(columns);
			}

			// Failed to find a column for the given input field type
			return "";
		}

		protected string GuessFieldNameByRegEx(Microsoft.Office.Interop.Excel.Range range, string regexStrs, List<string> previousFlds)
		{
			// Setup a different search range for Field Name look-up
			string[] regexStrings = regexStrs.Split(new char[] { ',' });
			Microsoft.Office.Interop.Excel.Range columns = null;
			try
			{
				columns = range.Columns;

				// Analytical approach
				foreach (string regexStr in regexStrings)
				{
					Regex rex = new Regex(regexStr, RegexOptions.IgnoreCase);
					for (int j = 1; j <= columns.Count; ++j)
					{
						string fieldName = GetFieldName(range, j);

						if (fieldName != null)
						{
							// Already chosen this field?
							bool check1 = (previousFlds == null ||
								previousFlds.Find(delegate (string fld) { return fld == fieldName; }) == null);

							// Try fetch according to regEx candidate
							bool check2 = rex.IsMatch(fieldName);

							// Check if this entire query satisfies
							bool check = check1 && check2;

							if (check)
							{
								// Record the field and column and continue the scan for the next input field position
								return fieldName;
							}
						}
					}
				}
			}
			catch
			{ }
			finally
			{
                if (columns != null)
                    ReleaseComObject(columns); 
			}

			// Failed to find a column for the given input field type
			return "";
		}

		protected string GetFieldName(Microsoft.Office.Interop.Excel.Range range, int column)
		{
			// Use the first row of the data to find the input columns (Field names)
			Microsoft.Office.Interop.Excel.Range row1 = null;
			try
			{
				row1 = range.Cells[1, column] as Microsoft.Office.Interop.Excel.Range;
				if (row1.Value2 != null)
				{
					return row1.Value2.ToString().Trim();
				}
			}
			catch { }
			finally
			{
				if (row1 != null)
					ReleaseComObject(row1);
			}

			return null;
		}

		/// <summary>
		/// Adjusts the given set of inputFields for the inserted input column.
		/// </summary>
		/// <param name="inputFields">The list of inputFields to adjust.</param>
		/// <param name="insertPos">The position at which a new input column will be inserted.</param>
		/// <param name="insertCount">The count to inserted.</param>
		/// <param name="range">The range of input data. We need this is we are using Excel 2003 style out column - we need to adjust the column labels (A, B, C, D, ... etc.)</param>
		/// <param name="headerMode">The header mode.</param>
		/// <returns></returns>
		protected bool AdjustForInsertedColumn(InputField[] inputFields, int insertPos, int insertCount, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode)
		{
			foreach (InputField inputField in inputFields)
			{
				if (inputField.Position >= insertPos - 1)
				{
					inputField.Position += insertCount;
					if (headerMode == eFieldHeaderModes.ExcelNotation)
					{
						// Excel column label
						Microsoft.Office.Interop.Excel.Range column = null;
						try
						{
							column = range.Columns[inputField.Position + 1] as Microsoft.Office.Interop.Excel.Range;
							inputField.FieldName = column.AddressLocal[RowAbsolute: false, ColumnAbsolute: false, External: false, ReferenceStyle: XlReferenceStyle.xlA1].Replace("$", "");
						}
						catch { }
						finally
						{
							if (column != null)
								ReleaseComObject(column);
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Adjusts the given set of inputFields for the deleted input column.
		/// </summary>
		/// <param name="inputFields">The list of inputFields to adjust.</param>
		/// <param name="deletePos">The first position at which an input column will be deleted.</param>
		/// <param name="deleteCount">The count to deleted.</param>
		/// <param name="range">The range of input data. We need this is we are using Excel 2003 style out column - we need to adjust the column labels (A, B, C, D, ... etc.)</param>
		/// <param name="headerMode">The header mode.</param>
		/// <returns></returns>
		protected bool AdjustForDeletedColumn(InputField[] inputFields, int deletePos, int deleteCount, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode)
		{
			bool ret = true;
			foreach (InputField inputField in inputFields)
			{
				if (inputField.Position >= deletePos - 1 && inputField.Position < deletePos - 1 + deleteCount)
				{
					inputField.FieldName = "";
					inputField.Position = -1;
					ret = false;
				}
				else if (inputField.Position >= deletePos - 1)
				{
					inputField.Position -= deleteCount;
					if (headerMode == eFieldHeaderModes.ExcelNotation)
					{
						// Excel column label
						Microsoft.Office.Interop.Excel.Range column = null;
						try
						{
							column = range.Columns[inputField.Position + 1] as Microsoft.Office.Interop.Excel.Range;
							inputField.FieldName = column.AddressLocal[RowAbsolute: false, ColumnAbsolute: false, External: false, ReferenceStyle: XlReferenceStyle.xlA1].Replace("$", "");
						}
						catch { }
						finally
						{
							if (column != null)
								ReleaseComObject(column);
						}
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Adjust the given set of inputFields for changes in the input column structure as reported in sheet.
		/// </summary>
		/// <param name="inputFields">The set of input fields to modify.</param>
		/// <param name="app">The application object.</param>
		/// <param name="sheet">The input worksheet.</param>
		/// <param name="range">The input range.</param>
		/// <param name="headerMode">The header mode to use.</param>
		/// <returns></returns>
		protected bool AdjustFieldPositions(InputField[] inputFields, Microsoft.Office.Interop.Excel._Application app, Microsoft.Office.Interop.Excel.Worksheet sheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode)
		{
			bool invalidate = false;
			List<ExcelFieldCombobox.FieldInfo> fields = ExcelFieldCombobox.GetFieldList(app, sheet, range, headerMode);
			foreach (InputField inputField in inputFields)
			{
				int position = fields.FindIndex(fld => fld.FieldName == inputField.FieldName);
				if (inputField.FieldName != "" && position < 0)
				{
					inputField.FieldName = "";
					inputField.Position = -1;
					invalidate = true;
				}
				else if (inputField.FieldName != "")
				{
					inputField.Position = position;
				}
			}
			return invalidate;
		}

		/// <summary>
		/// Resolves excel notation (A, B, C, ... AA, AB, AC) modal changes to input header columns.
		/// </summary>
		/// <param name="inputFields">The list of input fields.</param>
		/// <param name="workSheet">The input worksheet.</param>
		/// <param name="range">The input range.</param>
		/// <param name="headerMode">The header mode.</param>
		/// <returns></returns>
		protected bool RefreshChangedHeadings(InputField[] inputFields, Microsoft.Office.Interop.Excel.Worksheet workSheet, Microsoft.Office.Interop.Excel.Range range, eFieldHeaderModes headerMode)
		{
			List<string> fldNames = DetermineFieldNames(workSheet, range, headerMode);
			foreach (InputField inputField in inputFields)
			{
				if (inputField.Position >= 0 && inputField.Position < fldNames.Count)
					inputField.FieldName = fldNames[inputField.Position];
			}
			return true;
		}
		#endregion

		#region Common

		/// <summary>
		/// Fetches the input data at the specified position in the given field
		/// </summary>
		/// <param name="input">The input data</param>
		/// <param name="row">The row index of the input data</param>
		/// <param name="inputField">The input field data</param>
		/// <returns></returns>
		protected string GetInputData(object[,] input, int row, InputField inputField)
		{
			if (inputField.Position >= 0 && input[row + 1, inputField.Position + 1] != null)
				return StripIllegalCharacters(input[row + 1, inputField.Position + 1].ToString());
			return "";
		}

		/// <summary>
		/// Fetches the input data at the specified position or the default value in the given field.
		/// </summary>
		/// <param name="input">The input data</param>
		/// <param name="row">The row index of the input data</param>
		/// <param name="inputField">The input field data</param>
		/// <param name="defVal">The default valu to assume</param>
		/// <returns></returns>
		protected string GetInputData(object[,] input, int row, InputField inputField, string defVal)
		{
			if (inputField.Position >= 0 && input[row + 1, inputField.Position + 1] != null)
				return StripIllegalCharacters(input[row + 1, inputField.Position + 1].ToString());
			return defVal;
		}

		protected string LocalizeDecimalSeparator(string value, System.Globalization.CultureInfo culture)
		{
			return value;
		}

		protected string StripIllegalCharacters(string str)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < str.Length; ++i)
			{
				if (str[i] == '\t' || str[i] == '\r' || str[i] == '\n' || str[i] >= 32)
					sb.Append(str[i]);
				else if( i > 0 && i < (str.Length - 1) && str[i - 1] != ' ' && str[i + 1] != ' ')
					sb.Append(' ');   /* just stick in a space */
			}
			return sb.ToString();
		}
		#endregion Common

		#region Output
		protected void PutOutputData(object[,] output, int row, OutputField outputField, object value, bool stringify = false)
		{
			if (outputField.Position >= 0)
			{
				if (value != null && value.ToString().Trim() != "")
					output[row, outputField.Position] = (stringify ? "'" : "") + value.ToString().Trim();
				else
					output[row, outputField.Position] = "";
			}
		}

		protected string GetNullableString(string value)
		{
			if (value != null)
				return value;
			return "";
		}

		protected string WSErrorMessage(string code)
		{
			return wsResultCodes.ContainsKey(code.Trim().ToUpper()) ? wsResultCodes[code.Trim().ToUpper()] : "[" + code + "] Unknown Error";
		}

		/// <summary>
		/// Determines the common header cell style of the input range. Returns NULL if the header cells differ in style.
		/// </summary>
		/// <param name="excelApp">The Excel Application object.</param>
		/// <param name="inputSheet">The input worksheet.</param>
		/// <param name="inputRange">The input range.</param>
		/// <param name="headingMode">The header mode.</param>
		/// <returns></returns>
		protected HeaderCellStyle DetermineHeaderCellStyle(Microsoft.Office.Interop.Excel._Application excelApp, Microsoft.Office.Interop.Excel.Worksheet inputSheet, Microsoft.Office.Interop.Excel.Range inputRange, eFieldHeaderModes headingMode)
		{
			HeaderCellStyle ret = null;
			bool releaseRange = false;
			Microsoft.Office.Interop.Excel.Range headerRange = null;
			Microsoft.Office.Interop.Excel.Range usedRange = null;
			Microsoft.Office.Interop.Excel.Range entireCol = null;

			try
			{
				usedRange = inputSheet.UsedRange;
				entireCol = inputRange.EntireColumn;

				if (headingMode == eFieldHeaderModes.FirstRow)
				{
					// Header is in row 1 of the worksheet, within the input columns
					headerRange = excelApp.Intersect(usedRange, entireCol);
					releaseRange = true;
				}
				else if (headingMode == eFieldHeaderModes.FirstRangeRow)
				{
					// Header is in the first row of the input range
					headerRange = inputRange;
				}

				if (headerRange != null)
				{
					if (headingMode == eFieldHeaderModes.FirstRow || headingMode == eFieldHeaderModes.FirstRangeRow)
					{
						bool allEqual = true;
						for (int i = 1; i <= headerRange.Columns.Count; ++i)
						{
							Microsoft.Office.Interop.Excel.Range cRange = null;
							try
							{
								cRange = headerRange.Cells[1, i] as Microsoft.Office.Interop.Excel.Range;
								if (cRange.Value2 != null && cRange.Value2.ToString() != "")
								{
									HeaderCellStyle style = new HeaderCellStyle(cRange);
									if (ret == null)
										ret = style;
									else
										allEqual &= style.IsEqual(ret);
								}
							}
							catch { }
							finally
							{
								if (cRange != null)
									ReleaseComObject(cRange);
							}
						}

						// Header cells differ in style
						if (!allEqual)
							ret = null;
					}
				}
			}
			catch
			{ }
			finally
			{
				if (entireCol != null)
					ReleaseComObject(entireCol);
				if (usedRange != null)
					ReleaseComObject(usedRange);
				if (headerRange != null && releaseRange)
					ReleaseComObject(headerRange);
			}

			return ret;
		}

		/// <summary>Header cell style support class</summary>
		protected class HeaderCellStyle
		{
			private struct CellBorder
			{
				public int Color;
				public int ColorIndex;
				public int LineStyle;
				public void GetFromBorder(Microsoft.Office.Interop.Excel.Border border)
				{
					this.Color = border.Color;
					this.ColorIndex = border.ColorIndex;
					this.LineStyle = border.LineStyle;
				}
				public void SetToBorder(Microsoft.Office.Interop.Excel.Border border)
				{
					border.Color = this.Color;
					border.ColorIndex = this.ColorIndex;
					border.LineStyle = this.LineStyle;
				}
			}

			private bool FontBold;
			private int FontColor;
			private int FontColorIndex;
			private string FontStyle;
			private bool FontItalic;
			private string FontName;
			private bool FontShadow;
			private double FontSize;
			private bool FontStrikethrough;
			private bool FontSubscript;
			private bool FontSuperscript;
			private int FontUnderline;
			//
			//  Top, Left, Bottom, Right, DiagonalUp, DiagonalDown, InsideHorizontal, InsideVertical
			private CellBorder[] Borders = new CellBorder[8];
			//
			//	Border:     Color, ColorIndex, LineStyle
			//	Interior:   Color, ColorIndex, Pattern, PatternColor, PatternColorIndex
			private double BackgroundColor;
			private int BackgroundColorIndex;
			private int BackgroundPattern;
			private int BackgroundPatternColor;
			private int BackgroundPatternColorIndex;
			private int HorizontalAlignment;
			private int VerticalAlignment;
			private int Orientation;

			/// <summary>
			/// CONSTRUCTOR
			/// Setup the header cell style object from the given range.
			/// </summary>
			/// <param name="range"></param>
			public HeaderCellStyle(Microsoft.Office.Interop.Excel.Range range)
			{
				Microsoft.Office.Interop.Excel.Font font = null;
				Microsoft.Office.Interop.Excel.Borders borders = null;
				Microsoft.Office.Interop.Excel.Interior interior = null;

				try
				{
					font = range.Font as Microsoft.Office.Interop.Excel.Font;
					FontBold = font.Bold;
					FontColor = font.Color;
					FontColorIndex = font.ColorIndex;
					FontStyle = font.FontStyle;
					FontItalic = font.Italic;
					FontName = font.Name;
					FontShadow = font.Shadow;
					FontSize = font.Size;
					FontStrikethrough = font.Strikethrough;
					FontSubscript = font.Subscript;
					FontSuperscript = font.Superscript;
					FontUnderline = font.Underline;

					borders = range.Borders as Microsoft.Office.Interop.Excel.Borders;
					Borders[0].GetFromBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop]);
					Borders[1].GetFromBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft]);
					Borders[2].GetFromBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom]);
					Borders[3].GetFromBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight]);
					Borders[4].GetFromBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalUp]);
					Borders[5].GetFromBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalDown]);
					Borders[6].GetFromBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal]);
					Borders[7].GetFromBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical]);

					interior = range.Interior as Microsoft.Office.Interop.Excel.Interior;
					BackgroundColor = interior.Color;
					BackgroundColorIndex = interior.ColorIndex;
					BackgroundPattern = interior.Pattern;
					BackgroundPatternColor = interior.PatternColor;
					BackgroundPatternColorIndex = interior.PatternColorIndex;

					HorizontalAlignment = range.HorizontalAlignment;
					VerticalAlignment = range.VerticalAlignment;
					Orientation = range.Orientation;
				}
				catch { }
				finally
				{
					if (interior != null)
						ReleaseComObject(interior);
					if (borders != null)
						ReleaseComObject(borders);
					if (font != null)
						ReleaseComObject(font);
				}
			}

			/// <summary>
			/// Determine if this instance of HeaderCellStyle is the same as the given instance.
			/// </summary>
			/// <param name="copy">The instance to compare with.</param>
			/// <returns></returns>
			public bool IsEqual(HeaderCellStyle copy)
			{
				for (int i = 0; i < Borders.Length; ++i)
					if (Borders[i].Color != copy.Borders[i].Color ||
						Borders[i].ColorIndex != copy.Borders[i].ColorIndex ||
						Borders[i].LineStyle != copy.Borders[i].LineStyle)
						return false;

				return this.FontBold == copy.FontBold &&
					this.FontColor == copy.FontColor &&
					this.FontColorIndex == copy.FontColorIndex &&
					this.FontStyle == copy.FontStyle &&
					this.FontItalic == copy.FontItalic &&
					this.FontName == copy.FontName &&
					this.FontShadow == copy.FontShadow &&
					this.FontSize == copy.FontSize &&
					this.FontStrikethrough == copy.FontStrikethrough &&
					this.FontSubscript == copy.FontSubscript &&
					this.FontSuperscript == copy.FontSuperscript &&
					this.FontUnderline == copy.FontUnderline;
			}

			/// <summary>
			/// Sets the cell style for the given range using this instance of HeaderCellStyle.
			/// </summary>
			/// <param name="range">The range of cells to update.</param>
			public void SetCellStyle(Microsoft.Office.Interop.Excel.Range range)
			{
				Microsoft.Office.Interop.Excel.Font font = null;
				Microsoft.Office.Interop.Excel.Borders borders = null;
				Microsoft.Office.Interop.Excel.Interior interior = null;

				try
				{
					// Set font styles
					font = range.Font as Microsoft.Office.Interop.Excel.Font;
					font.Bold = this.FontBold;
					font.Color = this.FontColor;
					font.ColorIndex = this.FontColorIndex;
					font.FontStyle = this.FontStyle;
					font.Italic = this.FontItalic;
					font.Name = this.FontName;
					font.Shadow = this.FontShadow;
					font.Size = this.FontSize;
					font.Strikethrough = this.FontStrikethrough;
					font.Subscript = this.FontSubscript;
					font.Superscript = this.FontSuperscript;
					font.Underline = this.FontUnderline;

					// Set border styles
					borders = range.Borders as Microsoft.Office.Interop.Excel.Borders;
					if (ExcelDataStore.ExcelVersion() >= eExcelVersions.Excel2007)
					{
						Borders[0].SetToBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop]);
						Borders[1].SetToBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft]);
						Borders[2].SetToBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom]);
						Borders[3].SetToBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight]);
						Borders[4].SetToBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalUp]);
						Borders[5].SetToBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlDiagonalDown]);
						Borders[6].SetToBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal]);
						Borders[7].SetToBorder(borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical]);
					}
					else
					{
						borders.ColorIndex = Borders[0].ColorIndex;
						borders.LineStyle = Borders[0].LineStyle;
						borders.Color = Borders[0].Color;
					}

					// Set interior styles
					interior = range.Interior as Microsoft.Office.Interop.Excel.Interior;
					interior.Color = BackgroundColor;
					interior.ColorIndex = BackgroundColorIndex;
					interior.Pattern = BackgroundPattern;
					interior.PatternColor = BackgroundPatternColor;
					interior.PatternColorIndex = BackgroundPatternColorIndex;
					range.HorizontalAlignment = HorizontalAlignment;
					range.VerticalAlignment = VerticalAlignment;
					range.Orientation = Orientation;
				}
				catch { }
				finally
				{
					if (interior != null)
						ReleaseComObject(interior);
					if (borders != null)
						ReleaseComObject(borders);
					if (font != null)
						ReleaseComObject(font);
				}
			}
		}

		private PriorUpdateState priorUpdateState = new PriorUpdateState { initialized = false };
		#endregion

		public class InputField
		{
			#region Input Fields

			public string FieldName = "";	/**< The name of the column/field containing the data in question (e.g. the required forward address). */
			public int Position = -1;		/**< The true ordinal position of the input column/field in the Excel/OpenOffice document. Zero based. */
			public int GuessFieldType = -1;		/**< The IndexFields index for this field, used to search for fields in a sheet. */

			public InputField(int guessFieldType)
			{
				GuessFieldType = guessFieldType;
			}

			public void Reset()
			{
				FieldName = "";
				Position = -1;
			}
			#endregion
		}

		#region Output Fields
		public class OutputField
		{
			public string FieldName = "";	/**< Output column/field header name */
			public int DefaultSize;			/**< Default size for column/field */
			public bool DefaultOutput = true;
			public bool Output = true;		/**< Whether the column/field will appear in the output */
			public int Position = -1;		/**< Column Index (zero based). Set just before we generate an output column. */

			public OutputField(string fieldName, int defaultSize, bool defaultOutput)
			{
				FieldName = fieldName;
				DefaultSize = defaultSize;
				DefaultOutput = defaultOutput;
				Output = DefaultOutput;
			}

			/// <summary>
			/// Reset to the defaults.
			/// </summary>
			public void Reset()
			{
				Output = DefaultOutput;
			}
		}
		#endregion

		#region Annotations
		public class CellAnnotation
		{
			public int Row;
			public int Column;
			public int ColorIndex;
			public string Message;
			public CellAnnotation(int row, int column, int colorIndex, string message)
			{
				Row = row;
				Column = column;
				ColorIndex = colorIndex;
				Message = message;
			}

			public void MergeAnnotation(CellAnnotation annotation)
			{
				if (annotation.ColorIndex < ColorIndex)
				{
					ColorIndex = annotation.ColorIndex;
				}

				if (annotation.Message != null)
				{
					Message = Message + "\n" + annotation.Message;
				}
			}
		}

		protected class AnnotationComparer : IComparer<CellAnnotation>
		{
			public int Compare(CellAnnotation anno1, CellAnnotation anno2)
			{
				if (anno1.Row != anno2.Row)
					return anno1.Row - anno2.Row;

				return anno1.Column - anno2.Column;
			}
		}
		#endregion

		#region Excel data store - Class/Application Data
		public enum eExcelVersions
		{
			Unknown = 0,
			Excel95 = 7,
			Excel97 = 8,
			Excel2000 = 9,
			ExcelXP = 10,
			Excel2003 = 11,
			Excel2007 = 12,
			Excel2010 = 14,
			Excel2013 = 15,
			Excel2016 = 16
		};

		public enum eFieldHeaderModes { FirstRow, FirstRangeRow, ExcelNotation };
		#endregion

		public delegate bool ExceptionHandlerFunction(Exception ex);
		private static ExceptionHandlerFunction exceptionHandler = null;

		private static eExcelVersions excelVersion = eExcelVersions.Unknown;
		private static string excelBuild = null;
		public static bool? excel64Bit = null;
		public static string excelCulture = null;
		private static Regex regExBold = new Regex(@"(?<BOLD>.*?:)\s.*", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		private struct PriorUpdateState
        {
			public bool initialized;
			public bool screenUpdating;
			public bool displayStatusBar;
			public XlCalculation calculation;
			public bool enableEvents;
			public bool displayPageBreaks;
			public XlMousePointer xlCursor;
			public Cursor formCursor;
        }

		private static Dictionary<string, string> wsResultCodes = new Dictionary<string, string>
		{
			{ "SE00", "[SE00] Web Service Internal Error" },
			{ "SE01", "[SE01] Web Service Internal Error" },
			{ "SE10", "[SE10] Record Number Mismatch" },
			{ "SE11", "[SE11] Month Range Exceeded" },
			{ "SE12", "[SE12] Records Array Error" },
			{ "SE13", "[SE13] Too many Records per Request" },
			{ "SE14", "[SE14] No Summary Reports Exist" },
			{ "SE15", "[SE15] ProcessingType Error" },
			{ "SE16", "[SE16] FreqProcessing Error" },
			{ "SE17", "[SE17] ListName Length Error" },
			{ "SE18", "[SE18] ListName Invalid Character" },
			{ "SE19", "[SE19] Invalid Link" },
			{ "SE20", "[SE20] Customer ID Error" },
			{ "SE21", "[SE21] Service Disabled" },
			{ "SE22", "[SE22] JobId Length Error" },
			{ "SE23", "[SE23] JobId Invalid Character" },
			{ "SE24", "[SE24] JobId Not Specified" },
			{ "SE25", "[SE25] Customer PAF Expired" },
			{ "SE26", "[SE26] Broker PAF Expired" },
			{ "SE27", "[SE27] PAF ID Incorrect" },
			{ "SE28", "[SE28] PAF ID Required" },
			{ "SE29", "[SE29] PAF ID is Unconfirmed" },
			{ "SE30", "[SE30] Empty XML Request Structure" },
			{ "SE31", "[SE31] Empty XML Request Record Structure" },
			{ "SE32", "[SE32] Incorrect Action" },
			{ "GE01", "[GE01] Empty XML Request Structure" },
			{ "GE02", "[GE02] Empty XML Request Record Structure" },
			{ "GE03", "[GE03] Too many Records per Request" },
			{ "GE04", "[GE04] Empty Customer ID" },
			{ "GE05", "[GE05] Invalid Customer ID" },
			{ "GE06", "[GE06] Disabled Customer ID" },
			{ "GE07", "[GE07] Invalid XML Request" },
			{ "GE20", "[GE20] Verify Not Activated" },
			{ "GE21", "[GE21] Append Not Activated" },
			{ "GE50", "[GE50] Job Not Found" },
			{ "GE51", "[GE51] Job Not Ready" },
			{ "GE52", "[GE52] No Records in Job" },
			{ "GE53", "[GE53] Received Record Count does not match Expected Record Count" },
			{ "GE54", "[GE54] Job is in Queue" },
			{ "GE55", "[GE55] Job is being Processed" },
			{ "GE56", "[GE56] Job is Complete" },
			{ "GE57", "[GE57] Job Cancelled by User" },
			{ "GE58", "[GE58] Job Cancelled Internally" },
			{ "GE59", "[GE59] DataFrame Not Found" }
		};
    }
}
