/*
 * Gives forms a base class that fills combo boxes with enum values labelled from resources, and a
 * helper that opens a link or a mail address. TagItem pairs a display string with a value, so a
 * combo or list box shows the text while code reads back the value. Its IndexOf methods find the
 * item that holds a given value.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Diagnostics;

namespace QuadeVik
{
   public class ExcelForm : System.Windows.Forms.Form
   {
      public ExcelForm() : base()
      {
      }

      protected void PopulateComboBoxFromResource<T>(ComboBox comboBox, Type resources, string resourcePrefix)
      {
         // GetValues and GetNames list the members in the same order, so index i pairs each value
         // with its name. The resource key is the prefix plus that name: prefix Mode and member
         // Fast give ModeFast.
         T[] modes = (T[])Enum.GetValues(typeof(T));
         string[] names = Enum.GetNames(typeof(T));

         for (int i = 0; i < modes.Length; i++)
         {
            comboBox.Items.Add(new TagItem<T>(GetResourceString(resources, string.Format("{0}{1}", resourcePrefix, names[i])), modes[i]));
         }
      }

      //----------------------------------------------------------------------------
      protected string GetResourceString(Type resources, string name)
      {
         try
         {
            // A new ResourceManager is made for each lookup. A failed lookup yields a bracketed
            // placeholder, while a key missing from the resources gives null.
            return new ResourceManager(resources).GetString(name);
         }
         catch
         {
            return string.Format("[Error retrieving {0}]", name);
         }
      }

      //----------------------------------------------------------------------------
      public static void ExecuteLink(string link)
      {
         try
         {
            // Any text containing @ is taken as an e-mail address and opened with mailto:. Errors
            // from starting the process are ignored.
            if (link.Contains("@"))
            {
               Process.Start(string.Format("mailto:{0}", link));
            }
            else
            {
               Process.Start(link);
            }
         }
         catch
         {  // do your best

         }
      }


   }

   //----------------------------------------------------------------------------
   public class TagItem<T>
   {
      private string mText;
      private T mValue;

      public TagItem(string text, T value)
      {
         mText = text;
         mValue = value;
      }

      public override string ToString()
      {
         return mText;
      }

      public T Value()
      {
         return mValue;
      }

      public static int IndexOf(ComboBox.ObjectCollection items, T value)
      {
         for (int i = 0; i < items.Count; ++i)
         {
            // Every item must be a TagItem<T> or the cast throws InvalidCastException. The method
            // returns -1 when no item matches.
            T itemValue = ((TagItem<T>)items[i]).mValue;

            //  Note we cannot use == because itemValue and value are of generic type
            if (EqualityComparer<T>.Default.Equals(itemValue, value))
            {
               return i;
            }
         }
         return -1;
      }

      public static int IndexOf(ListBox.ObjectCollection items, T value)
      {
         for (int i = 0; i < items.Count; ++i)
         {
            T itemValue = ((TagItem<T>)items[i]).mValue;

            //  Note we cannot use == because itemValue and value are of generic type
            if (EqualityComparer<T>.Default.Equals(itemValue, value))
            {
               return i;
            }
         }
         return -1;
      }

   }
}
