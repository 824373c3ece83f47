/*
 * Fills a combo box with field names read from an Excel range and maps the user's choice back to a
 * zero-based column position. SetFieldList calls the static GetFieldList, which names each column
 * by its header cell or by its A1 address, and then mirrors that list into Items. AddSpecialField
 * adds entries that stand for no column. FieldList and Items are kept index for index in step, and
 * IsSpecialField and SelectedFieldPos rely on this when they look up SelectedIndex.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace QuadeVik
{
   //----------------------------------------------------------------------------
   public class ExcelFieldCombobox : ComboBox
   {
      /// <summary>
      /// One list entry: the name shown, whether it is a special entry, and its position.
      /// </summary>
      public class FieldInfo
      {
         public string FieldName;
         public bool Special;
   
         /// <summary>
         /// Zero-based position of the column within the scanned range, or -1 for a special entry
         /// that maps to no column.
         /// </summary>
         public int ColumnNumber;
   
         public FieldInfo(String fieldName, int columnNumber)
         {
            FieldName = fieldName;
            Special = false;
            ColumnNumber = columnNumber;
         }
      };
   
      //-------------------------------------------------------------------------
      private List<FieldInfo> FieldList = new List<FieldInfo>();

      //-------------------------------------------------------------------------
      public ExcelFieldCombobox() : base()
      {
      }

      //-----------------------------------------------------------------------
      public void SetFieldList(Microsoft.Office.Interop.Excel._Application excelApp 
                              ,Microsoft.Office.Interop.Excel.Worksheet workSheet
                              ,Microsoft.Office.Interop.Excel.Range range 
                              ,ExcelDataStore.eFieldHeaderModes headers)
      {
         // The new list replaces the old one before Items is rebuilt, so special fields added
         // earlier are dropped and must be added again.
         FieldList = GetFieldList(excelApp, workSheet, range, headers);
         // The current text is saved and put back after the items are rebuilt, so the user's entry
         // survives the reload.
         string saveText = this.Text;

         Items.Clear();
         foreach(FieldInfo fieldInfo in FieldList)
         {
            Items.Add(fieldInfo.FieldName);
         }
         this.Text = saveText;
      }
      
   
      //-------------------------------------------------------------------------
      public static List<FieldInfo> GetFieldList(Microsoft.Office.Interop.Excel._Application excelApp 
                              ,Microsoft.Office.Interop.Excel.Worksheet workSheet
                              ,Microsoft.Office.Interop.Excel.Range range
                              ,ExcelDataStore.eFieldHeaderModes headers)
      {
         Microsoft.Office.Interop.Excel.Range selectedRange;
         List<FieldInfo> fieldList = new List<FieldInfo>();
   
         // In ExcelNotation mode only the used rows of the range's whole columns are scanned;
         // otherwise the range is scanned exactly as given.
         if(headers == ExcelDataStore.eFieldHeaderModes.ExcelNotation)
         {
            selectedRange = excelApp.Intersect(workSheet.UsedRange, range.EntireColumn, 
                                 Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                 Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                 Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                 Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                 Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                 Type.Missing, Type.Missing, Type.Missing);
         }
         else
         {
            selectedRange = range; // use all headers
         }
   
         // Intersect yields null when the used range and the columns do not overlap, and the
         // result is then an empty list.
         if(selectedRange == null)
            return fieldList;

         foreach(Microsoft.Office.Interop.Excel.Range col in selectedRange.Columns)
         {
            // Cells[1,1] is relative to the column, so this reads the column's top cell as the
            // header candidate.
            dynamic cellValue = col.Cells[1,1].Value2;
   
            string newField;
            // ExcelNotation mode always uses the address; other modes use it only when the header
            // cell is empty. Dollar signs are stripped, so $B$1:$B$20 becomes B1:B20.
            if(cellValue == null || (cellValue != null && headers == ExcelDataStore.eFieldHeaderModes.ExcelNotation))
               newField = col.Address[Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing].Replace("$", "");
            else
               newField = (col.Cells[1, 1] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().Trim();
            
            // A header text already seen is replaced by this column's address, so a second column
            // titled Name is listed under its address.
            if(fieldList.Find(fld => fld.FieldName == newField) != null) // duplicate
            {
               newField = col.Address[Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing].Replace("$", "");      
            }
   
            // Count before the add is the column's place in the selection, so the third column
            // gets 2 whatever its sheet column is.
            fieldList.Add(new FieldInfo(newField, fieldList.Count));
         }
         return fieldList;
      }
   
      //-------------------------------------------------------------------------
      public void AddSpecialField(String fieldName, Boolean addToTopOfList)
      {
         // Special entries get ColumnNumber -1 and go in at the same index in FieldList and Items,
         // so both lists stay aligned.
         if(addToTopOfList)
         {
            FieldList.Insert(0, new FieldInfo(fieldName, -1));
            FieldList[0].Special = true;
            Items.Insert(0, fieldName);
         }
         else
         {
            FieldList.Add(new FieldInfo(fieldName, -1));
            // Because both lists have the same length, Items.Count before the add equals the new
            // entry's index in FieldList.
            FieldList[Items.Count].Special = true;
            Items.Add(fieldName);
         }
      }
   
      //-------------------------------------------------------------------------
      public Boolean IsSpecialField()
      {
         // The bounds checks make this false when nothing is selected and SelectedIndex is -1.
         return SelectedIndex >= 0 
             && SelectedIndex < Items.Count 
             && FieldList[SelectedIndex].Special;
      }
   
      //-------------------------------------------------------------------------
      public int SelectedFieldPos()
      {
         // Returns the stored column position, not the index: with one special entry on top,
         // selecting index 1 returns 0. Both special entries and no selection return -1.
         if(SelectedIndex >= 0 && SelectedIndex < Items.Count)
            return FieldList[SelectedIndex].ColumnNumber;
         return -1;
      }
      
   }
    
}
