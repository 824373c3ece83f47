/*
 * Static helpers for the add-in's UI and networking. One shows a dialog that decides whether
 * result comments stay on large ranges, and another builds a proxy from saved settings. The others
 * apply the resource culture to the current thread and turn a bracketed span of a LinkLabel's text
 * into its clickable area. The helpers read ListWareSettings, and the dialog helper writes one
 * flag there.
 */
using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace PelveNex
{
    class Utility
    {
        /// <summary>
        /// Holds the time Utility is first initialized until something reassigns it; being public
        /// static, it is shared by all callers.
        /// </summary>
        public static DateTime throttleLastGood = DateTime.Now;
        public static void WarnForLargeRangePlusAnnotations(int rangeCount)
        {

            // Reset first so that every call starts from "remove comments"; only an explicit Yes
            // turns the override on. A range of exactly 10000 cells does not prompt, because the
            // test is strictly greater.
            ListWareSettings.OverrideLargeRangeAnnotation = false;
            if(rangeCount > 10000 && ListWareSettings.AddResultComments && ListWareSettings.DisplayLargeRangeAnnotationWarning){
                LargeRangeWarningForm dlgLargeRange = new LargeRangeWarningForm();
                switch (dlgLargeRange.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:  // Add Comments
                        ListWareSettings.OverrideLargeRangeAnnotation = true;
                        break;
                    case System.Windows.Forms.DialogResult.No:  // Remove Comments
                        ListWareSettings.OverrideLargeRangeAnnotation = false;
                        break;
                    default:  // Remove Comments
                        ListWareSettings.OverrideLargeRangeAnnotation = false;
                        break;
                }
            }
        }

        public static WebProxy GetProxy()
        {
            // With proxying off, an empty WebProxy with no address is returned rather than null.
            WebProxy proxy = new WebProxy();
            if (ListWareSettings.Proxy){
                proxy = new WebProxy(ListWareSettings.ProxyURL, true);
                // Credentials are attached when either value is non-empty, so a user name with a
                // blank password is still sent.
                if (ListWareSettings.ProxyUser != "" || ListWareSettings.ProxyPassword != "")
                {
                    proxy.Credentials = new System.Net.NetworkCredential(ListWareSettings.ProxyUser, ListWareSettings.ProxyPassword);
                }
            }            
            return proxy;
        }

        public static void SetCulture()
        {
            // Only the calling thread's culture changes; other threads keep theirs.
            if (Resources.ListWare.Culture != null)
            {
                Thread.CurrentThread.CurrentCulture = Resources.ListWare.Culture;
                Thread.CurrentThread.CurrentUICulture = Resources.ListWare.Culture;
            }
        }


        /// <summary>
        /// For "Click [here] now": s=6 and e=11; removing '[' shifts ']' to 10, so e becomes 10 and
        /// the text becomes "Click here now" with LinkArea(6,4) over "here". If no ']' follows '[',
        /// the text is kept and the link runs from '[' to the end.
        /// </summary>
        public static void SetLinkArea(LinkLabel linkLabel)
        {
            string text = linkLabel.Text;
            int s = linkLabel.Text.IndexOf("[");
            int e = linkLabel.Text.Length;
            if (s >= 0)
            {
                e = linkLabel.Text.IndexOf("]", s);
                if (e > s)
                {
                    text = linkLabel.Text.Remove(s, 1);
                    e--;
                    text = text.Remove(e, 1);
                }
                else
                {
                    e = linkLabel.Text.Length;
                }
                linkLabel.Text = text;
                linkLabel.LinkArea = new LinkArea(s, e - s);
            }
        }
    }
}
