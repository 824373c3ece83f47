/*
 * Stores typed settings as the inner text of named elements inside an XML section element. Each
 * Get method falls back to a default supplied by the caller, and each Set method creates the
 * element or overwrites it. All typed readers and writers go through GetXmlString and SetXmlString
 * and convert to and from text: lists are comma-joined, dates use an eight-digit year-month-day
 * pattern, enums use their names, and encrypted strings are kept as Base64 of the cipher bytes.
 * Errors in lookup, parsing or encryption are swallowed, so a failed read yields the default and a
 * failed write is silently dropped.
 */
using System;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using System.Text;

namespace QuadeVik
{
    public class ExcelSettings
    {
        /// <summary>
        /// GetElementsByTagName matches descendants at any depth, not only direct children, and the
        /// first match in document order wins. A null section or any other exception falls through
        /// to defValue. An element that exists but is empty returns "" rather than the default.
        /// </summary>
        public static string GetXmlString(XmlElement section, string label, string defValue)
        {
            try
            {
                if (section.GetElementsByTagName(label).Count > 0)
                {
                    return section.GetElementsByTagName(label)[0].InnerText;
                }
            }
            catch { }
            return defValue;
        }

        /// <summary>
        /// Splits on commas without trimming, so "a, b" yields "a" and " b". A missing, empty or
        /// whitespace-only value returns defValue.
        /// </summary>
        public static string[] GetXmlStrings(XmlElement section, string label, string[] defValue)
        {
            string valueStr = GetXmlString(section, label, "");
            string[] vals = valueStr.Split(',');
            if (valueStr.Trim() == "" || vals.Length == 0)
            {
                return defValue;
            }
            else
            {
                return vals;
            }
        }

        /// <summary>
        /// Boolean.TryParse accepts "True" or "False" in any letter case, which matches what
        /// SetXmlBool writes through bool.ToString. Anything else, including a missing element,
        /// gives defValue.
        /// </summary>
        public static bool GetXmlBool(XmlElement section, string label, bool defValue)
        {
            bool val;
            if (Boolean.TryParse(GetXmlString(section, label, ""), out val))
            {
                return val;
            }
            else
            {
                return defValue;
            }
        }

        /// <summary>
        /// A missing element reads as "", which TryParse rejects, so absent and malformed values
        /// both give defValue. A number outside the Int32 range also fails and gives defValue.
        /// </summary>
        public static int GetXmlInt(XmlElement section, string label, int defValue)
        {
            int val;
            if (Int32.TryParse(GetXmlString(section, label, ""), out val))
            {
                return val;
            }
            else
            {
                return defValue;
            }
        }

        public static long GetXmlLong(XmlElement section, string label, long defValue)
        {
            long val;
            if (Int64.TryParse(GetXmlString(section, label, ""), out val))
            {
                return val;
            }
            else
            {
                return defValue;
            }
        }

        /// <summary>
        /// Single.TryParse uses the current culture, and so does float.ToString in SetXmlFloat. The
        /// decimal separator written and read therefore follows whatever culture is active at each
        /// call.
        /// </summary>
        public static float GetXmlFloat(XmlElement section, string label, float defValue)
        {
            float val;
            if (Single.TryParse(GetXmlString(section, label, ""), out val))
            {
                return val;
            }
            else
            {
                return defValue;
            }
        }

        /// <summary>
        /// Expects exactly eight digits in year, month, day order, the same pattern SetXmlDate
        /// writes. The null provider means the current culture, and the parsed value has no time
        /// part and an unspecified Kind.
        /// </summary>
        public static DateTime GetXmlDate(XmlElement section, string label, DateTime defValue)
        {
            DateTime val;
            if (DateTime.TryParseExact(GetXmlString(section, label, ""), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out val))
            {
                return val;
            }
            else
            {
                return defValue;
            }
        }

        /// <summary>
        /// Enum.TryParse with ignoreCase set to true accepts member names in any letter case. It
        /// also accepts plain numeric strings.
        /// </summary>
        public static T GetXmlEnumerator<T>(XmlElement section, string label, T defValue) where T : struct, IConvertible
        {
            T val;
            if (Enum.TryParse<T>(GetXmlString(section, label, ""), true, out val))
            {
                return val;
            }
            else
            {
                return defValue;
            }
        }

        /// <summary>
        /// Each comma-separated item goes through case-sensitive Enum.Parse, and a single bad item
        /// makes the whole list fall back to defValue.
        /// </summary>
        public static T[] GetXmlEnumerators<T>(XmlElement section, string label, T[] defValue)
        {
            string valueStr = GetXmlString(section, label, "");
            string[] vals = valueStr.Split(',');
            if (valueStr.Trim() == "" || vals.Length == 0)
            {
                return defValue;
            }
            else
            {
                try
                {
                    T[] results = new T[vals.Length];
                    for (int i = 0; i < vals.Length; ++i)
                    {
                        results[i] = (T)Enum.Parse(typeof(T), vals[i]);
                    }
                    return results;
                }
                catch
                {
                    return defValue;
                }
            }
        }

        /// <summary>
        /// Reverses SetXmlEncryptedString: it Base64-decodes the stored text, runs it through a
        /// decryptor from SymmetricAlgorithm.Create() keyed with the ASCII bytes of key and
        /// initVector, and decodes the plaintext as UTF-8. Closing the CryptoStream flushes the
        /// final block, and ToArray still works on the closed MemoryStream. A key or IV length the
        /// algorithm rejects, bad Base64, a padding error, or an empty or missing element all end
        /// in defValue.
        /// </summary>
        public static string GetXmlEncryptedString(XmlElement section, string label, string defValue, string key, string initVector)
        {
            try
            {
                string valueStr = GetXmlString(section, label, "");
                if (valueStr != "")
                {
                    byte[] encryptedData = Convert.FromBase64String(valueStr);
                    MemoryStream memory = new MemoryStream();
                    SymmetricAlgorithm algorithm = SymmetricAlgorithm.Create();
                    CryptoStream crypto = new CryptoStream(memory, algorithm.CreateDecryptor(Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes(initVector)), CryptoStreamMode.Write);
                    crypto.Write(encryptedData, 0, encryptedData.Length);
                    crypto.Close();
                    return Encoding.UTF8.GetString(memory.ToArray());
                }
            }
            catch { }

            return defValue;
        }

        /// <summary>
        /// A missing element is created and appended as a direct child of section, while an
        /// existing one is found at any depth, as in GetXmlString. xmlDoc must be the document that
        /// owns section, because a node created by another document cannot be appended. Exceptions
        /// are swallowed.
        /// </summary>
        public static void SetXmlString(XmlDocument xmlDoc, XmlElement section, string label, string value)
        {
            try
            {
                XmlElement element;
                if (section.GetElementsByTagName(label).Count == 0)
                {
                    element = xmlDoc.CreateElement(label);
                    element.InnerText = value;
                    section.AppendChild(element);
                }
                else
                {
                    element = (XmlElement)section.GetElementsByTagName(label)[0];
                    element.InnerText = value;
                }
            }
            catch { }
        }

        /// <summary>
        /// Empty entries are dropped before joining, so {"a","","b"} is stored as "a,b" and reads
        /// back as two items. An item that itself contains a comma splits into several items on
        /// reading.
        /// </summary>
        public static void SetXmlStrings(XmlDocument xmlDoc, XmlElement section, string label, string[] values)
        {
            ExcelSettings.SetXmlString(xmlDoc, section, label, string.Join(",", Array.FindAll<string>(values, (a) => { return a != ""; })));
        }

        /// <summary>
        /// bool.ToString writes "True" or "False", which GetXmlBool parses back.
        /// </summary>
        public static void SetXmlBool(XmlDocument xmlDoc, XmlElement section, string label, bool value)
        {
            ExcelSettings.SetXmlString(xmlDoc, section, label, value.ToString());
        }

        public static void SetXmlInt(XmlDocument xmlDoc, XmlElement section, string label, int value)
        {
            ExcelSettings.SetXmlString(xmlDoc, section, label, value.ToString());
        }

        public static void SetXmlLong(XmlDocument xmlDoc, XmlElement section, string label, long value)
        {
            ExcelSettings.SetXmlString(xmlDoc, section, label, value.ToString());
        }

        public static void SetXmlFloat(XmlDocument xmlDoc, XmlElement section, string label, float value)
        {
            ExcelSettings.SetXmlString(xmlDoc, section, label, value.ToString());
        }

        /// <summary>
        /// Writes the same eight-digit pattern that GetXmlDate parses. The time of day is
        /// discarded.
        /// </summary>
        public static void SetXmlDate(XmlDocument xmlDoc, XmlElement section, string label, DateTime value)
        {
            ExcelSettings.SetXmlString(xmlDoc, section, label, value.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Accepts any boxed Enum and stores its ToString text, which GetXmlEnumerator reads back
        /// by name.
        /// </summary>
        public static void SetXmlEnumerator(XmlDocument xmlDoc, XmlElement section, string label, Enum value)
        {
            ExcelSettings.SetXmlString(xmlDoc, section, label, value.ToString());
        }

        /// <summary>
        /// Converts each element with ToString and stores the results through SetXmlStrings, so
        /// empty strings are dropped and the list is comma-joined.
        /// </summary>
        public static void SetXmlEnumerators<T>(XmlDocument xmlDoc, XmlElement section, string label, T[] value)
        {
            string[] valueStr = new string[value.Length];
            for (int i = 0; i < valueStr.Length; ++i) { valueStr[i] = value[i].ToString(); }
            ExcelSettings.SetXmlStrings(xmlDoc, section, label, valueStr);
        }

        /// <summary>
        /// Encrypts the UTF-8 bytes of value with the same algorithm and the same key and IV
        /// encoding that GetXmlEncryptedString uses, so both calls need identical key and
        /// initVector strings. Closing the CryptoStream writes the final padded block before the
        /// bytes are Base64-encoded and stored. If the key or IV is rejected, nothing is written.
        /// </summary>
        public static void SetXmlEncryptedString(XmlDocument xmlDoc, XmlElement section, string label, string value, string key, string initVector)
        {
            try
            {
                byte[] plaintextData = Encoding.UTF8.GetBytes(value);
                SymmetricAlgorithm algorithm = SymmetricAlgorithm.Create();
                MemoryStream memory = new MemoryStream();
                CryptoStream crypto = new CryptoStream(memory, algorithm.CreateEncryptor(Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes(initVector)), CryptoStreamMode.Write);
                crypto.Write(plaintextData, 0, plaintextData.Length);
                crypto.Close();
                ExcelSettings.SetXmlString(xmlDoc, section, label, Convert.ToBase64String(memory.ToArray()));
            }
            catch { }
        }
    }
}
