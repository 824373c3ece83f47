/*
 * Base class for Excel task panes built on ADXExcelTaskPane. It gives derived panes empty virtual
 * hooks for workbook, sheet and window events, plus shared UI helpers. Static helpers fill combo
 * boxes with localized enum names from a resource type and open links or mail addresses. Instance
 * helpers show error or warning icons with text, set native progress-bar state, and run a hover
 * tooltip system: SetToolTipInfo registers controls, the mouse handlers create and dispose one
 * ExcelToolTip at a time, and ChangeToolTipInfo edits registered text. The nested ExpandoGroup
 * turns rows of a TableLayoutPanel into collapsible sections whose status labels count checked
 * boxes and push tooltip text back through the owning pane.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using AddinExpress.MSO;
using AddinExpress.XL;

namespace QuadeVik
{
    public class ExcelTaskPane : ADXExcelTaskPane
    {
        /// <summary>
        /// The tooltip currently shown, if any. OnMouseEnter disposes it before building a new one,
        /// and OnMouseLeave disposes and clears it.
        /// </summary>
        protected ExcelToolTip toolTip;
        /// <summary>
        /// When false, OnMouseEnter returns at once so no tooltip appears. Mouse leave still
        /// disposes any existing tooltip.
        /// </summary>
        protected bool displayToolTips = true;
        /// <summary>
        /// The control the current tooltip belongs to. It lets a repeated MouseEnter for the same
        /// control skip rebuilding the tooltip.
        /// </summary>
        protected Control toolTipControl;
        /// <summary>
        /// The registered tooltip entries. This is null until SetToolTipInfo runs; until then
        /// hovering shows nothing and ChangeToolTipInfo returns false.
        /// </summary>
        protected ControlToolTipInfo[] controlToolTips;
        /// <summary>
        /// Computed once per instance at construction from the system scroll bar height, so it
        /// reflects that metric as it was at that moment.
        /// </summary>
        protected int ARBITRARY_VERTICAL_PADDING = SystemInformation.HorizontalScrollBarHeight * 2;

        public ExcelTaskPane()
        {
        }

        /// <summary>
        /// Empty hook. A derived pane overrides the event methods it needs, and the base versions
        /// do nothing.
        /// </summary>
        public virtual void WorkbookOpen(object sender, object hostObj)
        {
        }

        public virtual void WorkbookActivate(object sender, object hostObj)
        {
        }

        public virtual void WorkbookBeforeClose(object sender, ADXHostBeforeActionEventArgs e)
        {
        }

        public virtual void SheetActivate(object sender, object hostObj)
        {
        }

        public virtual void SheetDeactivate(object sender, object hostObj)
        {
        }

        public virtual void SheetChange(object sender, object sheet, object range)
        {
        }

        public virtual void SheetSelectionChange(object sender, object sheet, object range)
        {
        }

        public virtual void WindowDeactivate(object sender, object hostObj, object window)
        {
        }

        public virtual void DisplayHelp()
        {
        }

        /// <summary>
        /// Builds one TagItem per enum member, with the display text looked up under the prefix
        /// plus the member name and the member itself as the tag. For prefix "Color_" and a member
        /// Red, the key is "Color_Red". Enum.GetValues and Enum.GetNames list members in the same
        /// order, so index i pairs each value with its own name.
        /// </summary>
        public static void PopulateComboBoxFromResource<T>(ComboBox comboBox, Type resources, string resourcePrefix)
        {
            T[] list = (T[])Enum.GetValues(typeof(T));
            string[] names = Enum.GetNames(typeof(T));

            for (int i = 0; i < list.Length; ++i)
            {
                comboBox.Items.Add(new TagItem<T>(ExcelTaskPane.GetResourceString(resources, string.Format("{0}{1}", resourcePrefix, names[i])), list[i]));
            }
        }

        /// <summary>
        /// Adds only the display strings, with no values attached. A cell item's index therefore
        /// corresponds to the member's position in Enum.GetNames order.
        /// </summary>
        public static void PopulateComboBoxCellFromResource<T>(DataGridViewComboBoxCell comboBox, Type resources, string resourcePrefix)
        {
            string[] names = Enum.GetNames(typeof(T));
            for (int i = 0; i < names.Length; ++i)
            {
                comboBox.Items.Add(ExcelTaskPane.GetResourceString(resources, string.Format("{0}{1}", resourcePrefix, names[i])));
            }
        }

        /// <summary>
        /// Builds a new ResourceManager on every call, and it looks names up for the current UI
        /// culture. GetString returns null for a name missing from resources that were found.
        /// Exceptions, such as no resources being found at all, become the bracketed placeholder
        /// containing the name.
        /// </summary>
        public static string GetResourceString(Type resources, string name)
        {
            try
            {
                ResourceManager resourceManager = new ResourceManager(resources);
                return resourceManager.GetString(name);
            }
            catch
            {
                return string.Format("[Error retrieving {0}]", name);
            }
        }

        /// <summary>
        /// Hands the string to the shell through Process.Start. Failures, such as no handler for
        /// the scheme, are swallowed without feedback.
        /// </summary>
        public static void ExecuteLink(string link)
        {
            try
            {
                // for convenience, if the string appears to be an email address, convert it to a mailto link
                if(link.Contains("@"))
                {
                    System.Diagnostics.Process.Start(string.Format("mailto:{0}",link));
                }
                else
                {
                    System.Diagnostics.Process.Start(link);
                }
            }
            catch { }
        }

        /// <summary>
        /// An empty message hides both controls and leaves their contents as they were; any other
        /// message shows the system error icon and the text. A null message does not equal "" and
        /// so takes the showing branch.
        /// </summary>
        protected void SetErrorControls(PictureBox picturebox, Label label, string message)
        {
            if (message == "")
            {
                picturebox.Visible = false;
                label.Visible = false;
            }
            else
            {
                // The previous image is disposed before it is replaced. ToBitmap creates a new
                // Bitmap on every call, and each Bitmap holds GDI resources until it is disposed.
                if (picturebox.Image != null) { picturebox.Image.Dispose(); }
                picturebox.Image = SystemIcons.Error.ToBitmap();
                picturebox.Visible = true;
                label.Text = message;
                label.Visible = true;
            }
        }

        protected void SetErrorControls(PictureBox picturebox, LinkLabel linkLabel, string message, string linkMessage, object linkData = null)
        {
            // Links are cleared first so that link areas from an earlier message never carry over
            // to the new text.
            linkLabel.Links.Clear();

            if (message == "")
            {
                picturebox.Visible = false;
                linkLabel.Visible = false;
            }
            else
            {
                if (picturebox.Image != null) { picturebox.Image.Dispose(); }
                picturebox.Image = SystemIcons.Error.ToBitmap();
                picturebox.Visible = true;

                linkLabel.Visible = true;
                if (linkMessage == "")
                {
                    linkLabel.Text = message;
                }
                else
                {
                    // Joins the two parts with one space and marks only the linkMessage part as a
                    // link. The match is found case-insensitively from index message.Length (the
                    // space) onward, so a matching word inside message is skipped. For message
                    // "Save failed." (12 characters) and linkMessage "Retry", the text is "Save
                    // failed. Retry", the search from 12 finds 13, and the link covers 5
                    // characters from 13. linkData is stored in the link for a LinkClicked
                    // handler.
                    linkLabel.Text = string.Format("{0} {1}", message, linkMessage);
                    int start = linkLabel.Text.ToLower().IndexOf(linkMessage.ToLower(), message.Length);
                    if (start >= 0)
                    {
                        linkLabel.Links.Add(start, linkMessage.Length, linkData);
                    }
                }
            }
        }

        /// <summary>
        /// Works like the Label version of SetErrorControls but shows the system warning icon.
        /// </summary>
        protected void SetWarningControls(PictureBox picturebox, Label label, string message)
        {
            if (message == "")
            {
                picturebox.Visible = false;
                label.Visible = false;
            }
            else
            {
                if (picturebox.Image != null) { picturebox.Image.Dispose(); }
                picturebox.Image = SystemIcons.Warning.ToBitmap();
                picturebox.Visible = true;
                label.Text = message;
                label.Visible = true;
            }
        }

        /// <summary>
        /// Works like the LinkLabel version of SetErrorControls, including placing the link after
        /// message.Length, but shows the warning icon.
        /// </summary>
        protected void SetWarningControls(PictureBox picturebox, LinkLabel linkLabel, string message, string linkMessage, object linkData = null)
        {
            linkLabel.Links.Clear();

            if (message == "")
            {
                picturebox.Visible = false;
                linkLabel.Visible = false;
            }
            else
            {
                if (picturebox.Image != null) { picturebox.Image.Dispose(); }
                picturebox.Image = SystemIcons.Warning.ToBitmap();
                picturebox.Visible = true;

                linkLabel.Visible = true;
                if (linkMessage == "")
                {
                    linkLabel.Text = message;
                }
                else
                {
                    linkLabel.Text = string.Format("{0} {1}", message, linkMessage);
                    int start = linkLabel.Text.ToLower().IndexOf(linkMessage.ToLower(), message.Length);
                    if (start >= 0)
                    {
                        linkLabel.Links.Add(start, linkMessage.Length, linkData);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the state number as wParam along with the message constant from Unmanaged. Reading
        /// progressBar.Handle creates the native window if it does not exist yet.
        /// </summary>
        protected void SetProgressBarState(ProgressBar progressBar, eProgressBarState state)
        {
            Unmanaged.SendMessage(progressBar.Handle, Unmanaged.TDM_SET_PROGRESS_BAR_STATE, (IntPtr)(int)state, IntPtr.Zero);
        }

        /// <summary>
        /// Stores the array itself and subscribes both mouse handlers on every listed control.
        /// Calling this again subscribes again, so a control in both lists gets each handler twice.
        /// The second MouseEnter call then returns early, because a tooltip already exists for that
        /// control.
        /// </summary>
        protected void SetToolTipInfo(ControlToolTipInfo[] tips)
        {
            controlToolTips = tips;
            for (int t = 0; t < controlToolTips.Length; ++t)
            {
                controlToolTips[t].control.MouseEnter += new EventHandler(this.OnMouseEnter);
                controlToolTips[t].control.MouseLeave += new EventHandler(this.OnMouseLeave);
            }
        }

        /// <summary>
        /// Edits the stored entry in place, which works because indexing an array of structs gives
        /// the element itself, not a copy. The new text appears the next time OnMouseEnter builds a
        /// tooltip, not in one already showing. Returns false when no entries are registered or the
        /// control is not among them.
        /// </summary>
        protected bool ChangeToolTipInfo(Control control, string title, string text)
        {
            for (int i = 0; (controlToolTips != null) && (i < controlToolTips.Length); ++i)
            {
                if (controlToolTips[i].control == control)
                {
                    controlToolTips[i].title = title;
                    controlToolTips[i].text = text;
                    return true;
                }
            }

            return false;
        }

        protected virtual void OnMouseEnter(object sender, EventArgs e)
        {
            // Returns early when tooltips are off, none are registered, or a tooltip already
            // exists for this same control. The last case stops repeated MouseEnter events from
            // stacking duplicate tooltips.
            if (!displayToolTips || controlToolTips == null || (toolTip != null && toolTipControl == sender)) return;

            // Only one tooltip exists at a time, so the previous one is disposed before a new one
            // is looked up.
            if (toolTip != null)
            {
                toolTip.Dispose();
            }

            int i = -1;
            // The linear search stops at the first entry whose control is sender. If none matches,
            // i stays -1 and no tooltip is created.
            for (int t = 0; (i == -1) && (t < controlToolTips.Length); ++t)
            {
                if (controlToolTips[t].control == sender) i = t;
            }

            if (i >= 0)
            {
                // retrieve the tooltip text of the tip associated with this control
                toolTipControl = (Control)sender;
                string title;
                string text;
                // A callback, when set, takes precedence and supplies the title and text at hover
                // time. Its bool result is ignored.
                if(controlToolTips[i].callback != null)
                {
                    controlToolTips[i].callback(toolTipControl, out title, out text);
                }
                else
                {
                    title = controlToolTips[i].title;
                    text = controlToolTips[i].text;
                }
                toolTip = new ExcelToolTip(toolTipControl, title, text);
            }
        }

        /// <summary>
        /// Because the tooltip is disposed and cleared on leave, the next MouseEnter, even on the
        /// same control, builds a fresh tooltip with the current text.
        /// </summary>
        protected virtual void OnMouseLeave(object sender, EventArgs e)
        {
            if (toolTip != null) { toolTip.Dispose(); }
            toolTip = null;
        }

        /// <summary>
        /// Minimal P/Invoke wrapper for the user32 SendMessage call used by SetProgressBarState.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        static class Unmanaged
        {
            [DllImport("user32", EntryPoint = "SendMessage")]
            public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);
            /// <summary>
            /// The value is an offset from 0x0400 (WM_USER), the base of control-specific messages.
            /// It is a static field, not a const.
            /// </summary>
            public static uint TDM_SET_PROGRESS_BAR_STATE = 0x0400 + 16;
        }

        /// <summary>
        /// These numbers are sent unchanged to the native control as wParam, so renumbering them
        /// changes what the control receives.
        /// </summary>
        protected enum eProgressBarState
        {
            Normal = 1,
            Error = 2,
            Warning = 3,
        }

        /// <summary>
        /// Lets an entry compute its tooltip title and text when the mouse enters, instead of
        /// storing them ahead of time.
        /// </summary>
        protected delegate bool ToolInfoCallback(Control control, out string title, out string text);
        /// <summary>
        /// Registration record that pairs a control with either a fixed title and text or a
        /// callback. OnMouseEnter uses the callback whenever it is non-null.
        /// </summary>
        protected struct ControlToolTipInfo
        {
            public ControlToolTipInfo(Control ctrl, string ttl, string txt)
            {
                control = ctrl;
                title = ttl;
                text = txt;
                callback = null;
            }

            /// <summary>
            /// Title and text start empty and are ignored while the callback is set.
            /// </summary>
            public ControlToolTipInfo(Control ctrl, ToolInfoCallback callbk)
            {
                control = ctrl;
                callback = callbk;
                title = "";
                text = "";
            }

            public Control control;
            public string title;
            public string text;
            public ToolInfoCallback callback;
        }

        /// <summary>
        /// Collapsible sections laid out in TableLayoutPanel rows. Each section has a heading label
        /// that toggles its child controls, an optional status label showing checked-box counts,
        /// and an arrow image on the heading. SetExpandoList must run first, because every other
        /// member reads the array it stores. Opening a section through CollapseAllExpandosExcept
        /// closes all the others.
        /// </summary>
        protected class ExpandoGroup
        {
            /// <summary>
            /// Indices into the shared ImageList, and the order must match the Images.Add calls in
            /// SetExpandoList. The Up entries are the plain, focused and pressed arrows for an
            /// expanded section; the Down entries are the same three for a collapsed one.
            /// </summary>
            enum eButtonImages
            {
                Up = 0,
                UpFocus = 1,
                UpFocusPressed = 2,
                Down = 3,
                DownFocus = 4,
                DownFocusPressed = 5
            }

            /// <summary>
            /// Indices into the context menu's Items, matching the add order in
            /// UseCheckboxContextMenu.
            /// </summary>
            enum eCheckboxMenuItems
            {
                CheckAll = 0,
                CheckNone
            }

            /// <summary>
            /// One section. A right-click maps to this section when it falls in rows topRow through
            /// bottomRow inclusive. activeChildren marks the children not hidden through
            /// SetExpandoControlVisiblity. statusText is a format string where {0} is the checked
            /// count and {1} the total, so "{0} of {1}" becomes "2 of 3". Because this is a struct,
            /// it must be changed through the array element, not through a copy.
            /// </summary>
            public struct sExpando
            {
                public bool expanded;
                public int topRow;
                public int bottomRow;
                public Label heading;
                public bool activeHeading;
                public Label status;
                public string statusText;
                public Control[] children;
                public bool[] activeChildren;

                /// <summary>
                /// Takes the status format from the status label's current text. stat must
                /// therefore be non-null and must already hold the format string when this runs.
                /// </summary>
                public sExpando(int tpRow, int btRow, Label hdg, Label stat, params Control[] chld)
                {
                    topRow = tpRow;
                    bottomRow = btRow;
                    expanded = false;
                    heading = hdg;
                    status = stat;
                    children = chld;
                    activeHeading = true;
                    activeChildren = null;
                    statusText = stat.Text;
                }

                /// <summary>
                /// Builds a section with no status label, which UpdateStatusTexts skips.
                /// </summary>
                public sExpando(int tpRow, int btRow, Label hdg, Control[] chld)
                {
                    topRow = tpRow;
                    bottomRow = btRow;
                    expanded = false;
                    heading = hdg;
                    status = null;
                    children = chld;
                    activeHeading = true;
                    activeChildren = null;
                    statusText = "";
                }
            }

            /// <summary>
            /// Shares the caller's array, so changes made here are visible to the caller and the
            /// reverse.
            /// </summary>
            private sExpando[] expandos;
            private ExcelTaskPane parentPane;
            /// <summary>
            /// The section found under the mouse when the context menu opened. The check-all and
            /// check-none items act on it.
            /// </summary>
            private int rightClickExpando;
            /// <summary>
            /// Defaults to 0, so ReopenLastOpenedExpando opens the first section if nothing was
            /// recorded.
            /// </summary>
            private int lastExpandoOpened;
            private string statusToolTipCaption;
            private string statusToolTipContent;
            /// <summary>
            /// The caller sets this while changing many checkboxes to stop a status refresh on each
            /// change, and should call UpdateStatusTexts afterwards.
            /// </summary>
            public bool initializing;

            public ExpandoGroup()
            {
            }

            /// <summary>
            /// Builds one shared ImageList with six arrows in eButtonImages order. For each section
            /// it then marks all children active, fills the status label from its format, shows the
            /// collapsed arrow, and wires the heading and checkbox events. Children's visibility is
            /// not changed here. A second call would prefix the headings again and subscribe the
            /// handlers twice.
            /// </summary>
            public void SetExpandoList(sExpando[] expandoList, ResourceManager resourceManager, ExcelTaskPane parent)
            {
                parentPane = parent;
                ImageList imageList = new ImageList();
                imageList.Images.Add((Bitmap)resourceManager.GetObject("arrow_up_bw"));
                imageList.Images.Add((Bitmap)resourceManager.GetObject("arrow_up_color"));
                imageList.Images.Add((Bitmap)resourceManager.GetObject("arrow_up_color_pressed"));
                imageList.Images.Add((Bitmap)resourceManager.GetObject("arrow_down_bw"));
                imageList.Images.Add((Bitmap)resourceManager.GetObject("arrow_down_color"));
                imageList.Images.Add((Bitmap)resourceManager.GetObject("arrow_down_color_pressed"));

                expandos = expandoList;
                for (int i = 0; i < expandos.Length; ++i)
                {
                    expandos[i].activeChildren = new bool[expandos[i].children.Length];
                    for (int c = 0; c < expandos[i].activeChildren.Length; ++c) { expandos[i].activeChildren[c] = true; }

                    if (expandos[i].status != null)
                    {
                        int checkedChildren;
                        int totalChildren;
                        this.CountChildren(expandos[i], out checkedChildren, out totalChildren);
                        expandos[i].status.Text = string.Format(expandos[i].statusText, checkedChildren, totalChildren);
                    }
                    // The leading spaces leave room for the left-aligned arrow image so it does
                    // not overlap the heading text.
                    expandos[i].heading.Text = "     " + expandos[i].heading.Text;
                    expandos[i].heading.ImageList = imageList;
                    expandos[i].heading.ImageIndex = (int)eButtonImages.Down;
                    expandos[i].heading.ImageAlign = ContentAlignment.MiddleLeft;
                    expandos[i].heading.MouseEnter += this.Expando_MouseEnter;
                    expandos[i].heading.MouseLeave += this.Expando_MouseLeave;
                    expandos[i].heading.MouseUp += this.Expando_MouseUp;
                    expandos[i].heading.MouseDown += this.Expando_MouseDown;
                    expandos[i].heading.Click += this.Expando_Click;

                    // need to also set the event handlers for the checkboxes to update the status texts
                    foreach (Control child in expandos[i].children)
                    {
                        // This is an exact type comparison, so controls derived from CheckBox get
                        // no handler, and CountChildren does not count them either.
                        if (child.GetType() == typeof(CheckBox))
                        {
                            ((CheckBox)child).CheckedChanged += this.Child_CheckChange;
                        }
                    }
                }
            }

            /// <summary>
            /// Attaches one menu to the whole container. On each right-click, the Opening handler
            /// decides whether the menu appears and which items are enabled.
            /// </summary>
            public void UseCheckboxContextMenu(TableLayoutPanel container, string checkAllText, string checkNoneText)
            {
                ContextMenuStrip cms = new ContextMenuStrip();
                cms.Items.Add(new ToolStripMenuItem(checkAllText, null, this.Expando_CheckAll));
                cms.Items.Add(new ToolStripMenuItem(checkNoneText, null, this.Expando_CheckNone));
                cms.Opening += this.ExpandoContext_Opening;
                container.ContextMenuStrip = cms;
            }

            /// <summary>
            /// Both strings are formats taking {0} for the checked count and {1} for the total.
            /// UpdateStatusTexts uses them only when both are non-null. Each status label must also
            /// be registered through the pane's SetToolTipInfo for the change to take effect.
            /// </summary>
            public void SetStatusToolTip(string caption, string content)
            {
                statusToolTipCaption = caption;
                statusToolTipContent = content;
            }

            public int Count()
            {
                return expandos.Length;
            }

            /// <summary>
            /// Reopens lastExpandoOpened and closes all others, whether or not that section's
            /// heading is currently active.
            /// </summary>
            public void ReopenLastOpenedExpando()
            {
                CollapseAllExpandosExcept(lastExpandoOpened);
            }

            public void SetOpenedExpando(int index)
            {
                lastExpandoOpened = index;
            }

            /// <summary>
            /// Records whether the child counts as present, then shows the section's heading and
            /// status label only while at least one of its children is active. For example, hiding
            /// all three children of a three-child section hides its heading. The child's own
            /// Visible is applied at the next expand or collapse, and the counts change only at the
            /// next UpdateStatusTexts. A control that belongs to no section is ignored.
            /// </summary>
            public void SetExpandoControlVisiblity(Control child, bool visible)
            {
                int expando;
                int control;
                if (FindExpandoWithControl(child, out expando, out control))
                {
                    expandos[expando].activeChildren[control] = visible;
                    bool visibility = false;
                    for (int c = 0; c < expandos[expando].activeChildren.Length; ++c) { visibility |= expandos[expando].activeChildren[c]; }
                    expandos[expando].heading.Visible = visibility;
                    expandos[expando].activeHeading = visibility;
                    if (expandos[expando].status != null)
                    {
                        expandos[expando].status.Visible = visibility;
                    }
                }
            }

            /// <summary>
            /// Visible also reads false whenever a parent container is hidden, which activeHeading
            /// does not.
            /// </summary>
            public bool IsExpandoControlVisible(int expando)
            {
                return expandos[expando].heading.Visible;
            }

            /// <summary>
            /// Checks activeHeading rather than Visible, so it still works while the pane itself is
            /// hidden. If no heading is active, nothing changes.
            /// </summary>
            public void OpenFirstVisibleExpando()
            {
                for (int i = 0; i < expandos.Length; ++i)
                {
                    if (expandos[i].activeHeading)
                    {
                        this.CollapseAllExpandosExcept(i);
                        return;
                    }
                }
            }

            /// <summary>
            /// expanded is set to false first, so every child is hidden and every heading shows the
            /// plain collapsed arrow.
            /// </summary>
            public void CollapseAllExpandos()
            {
                for (int i = 0; i < expandos.Length; ++i)
                {
                    expandos[i].expanded = false;
                    for (int r = 0; r < expandos[i].children.Length; ++r)
                    {
                        expandos[i].children[r].Visible = (expandos[i].expanded && expandos[i].activeChildren[r]);
                    }
                    expandos[i].heading.ImageIndex = expandos[i].expanded ? (int)eButtonImages.Up : (int)eButtonImages.Down;
                }
            }

            /// <summary>
            /// Opens selExpando, shows only its active children, and collapses every other section;
            /// the chosen heading gets a focused arrow. lastExpandoOpened is not updated here. An
            /// index outside the array collapses everything and then throws in the focus loop.
            /// </summary>
            public void CollapseAllExpandosExcept(int selExpando)
            {
                for (int i = 0; i < expandos.Length; ++i)
                {
                    expandos[i].expanded = (i == selExpando);
                    for (int r = 0; r < expandos[i].children.Length; ++r)
                    {
                        expandos[i].children[r].Visible = (expandos[i].expanded && expandos[i].activeChildren[r]);
                    }
                    if (i == selExpando)
                    {
                        expandos[i].heading.ImageIndex = expandos[i].expanded ? (int)eButtonImages.UpFocus : (int)eButtonImages.DownFocus;
                    }
                    else
                    {
                        expandos[i].heading.ImageIndex = expandos[i].expanded ? (int)eButtonImages.Up : (int)eButtonImages.Down;
                    }
                }

                // now look at expand, and set the focus to the first control
                for (int i = 0; i < expandos[selExpando].children.Length; ++i)
                {
                    if (expandos[selExpando].children[i].Visible)
                    {
                        expandos[selExpando].children[i].Focus();
                        break;
                    }
                }
            }

            /// <summary>
            /// Hides every child, active or not. It shows the focused collapsed arrow because it
            /// runs from a click while the pointer is over the heading.
            /// </summary>
            public void CollapseExpando(int selExpando)
            {
                expandos[selExpando].expanded = false;
                foreach (Control ctrl in expandos[selExpando].children) { ctrl.Visible = expandos[selExpando].expanded; }
                expandos[selExpando].heading.ImageIndex = (int)eButtonImages.DownFocus;
            }

            /// <summary>
            /// The four mouse handlers swap the arrow image: enter and release show the focused
            /// image, leave shows the plain one, and press shows the pressed one. Each picks the Up
            /// set when the section is expanded and the Down set when it is collapsed.
            /// </summary>
            private void Expando_MouseEnter(Object sender, EventArgs e)
            {
                int expando;
                if (FindExpando((Control)sender, out expando))
                {
                    expandos[expando].heading.ImageIndex = expandos[expando].expanded ? (int)eButtonImages.UpFocus : (int)eButtonImages.DownFocus;
                }
            }

            private void Expando_MouseLeave(Object sender, EventArgs e)
            {
                int expando;
                if (FindExpando((Control)sender, out expando))
                {
                    expandos[expando].heading.ImageIndex = expandos[expando].expanded ? (int)eButtonImages.Up : (int)eButtonImages.Down;
                }
            }

            private void Expando_MouseUp(Object sender, MouseEventArgs e)
            {
                int expando;
                if (FindExpando((Control)sender, out expando))
                {
                    expandos[expando].heading.ImageIndex = expandos[expando].expanded ? (int)eButtonImages.UpFocus : (int)eButtonImages.DownFocus;
                }
            }

            private void Expando_MouseDown(Object sender, MouseEventArgs e)
            {
                int expando;
                if (FindExpando((Control)sender, out expando))
                {
                    expandos[expando].heading.ImageIndex = expandos[expando].expanded ? (int)eButtonImages.UpFocusPressed : (int)eButtonImages.DownFocusPressed;
                }
            }

            /// <summary>
            /// Runs on every CheckBox child change, including changes made from the context menu.
            /// </summary>
            private void Child_CheckChange(object sender, EventArgs e)
            {
                if (!initializing)
                {
                    this.UpdateStatusTexts();
                }
            }

            /// <summary>
            /// Toggles the clicked section and records it as last opened, even when the click
            /// collapsed it.
            /// </summary>
            private void Expando_Click(Object sender, EventArgs e)
            {
                int expando;
                if (FindExpando((Control)sender, out expando))
                {
                    if (expandos[expando].expanded)
                    {
                        this.CollapseExpando(expando);
                    }
                    else
                    {
                        this.CollapseAllExpandosExcept(expando);
                    }

                    lastExpandoOpened = expando;
                }
            }

            /// <summary>
            /// The menu is cancelled unless the right-click lands on a panel row inside some
            /// section's row range. hasUnchecked stays true only if every checkbox is checked, and
            /// hasChecked only if none is. So Check All is enabled when something is unchecked, and
            /// Check None when something is checked. With one of two boxes checked, both items are
            /// enabled; a section with no checkboxes disables both.
            /// </summary>
            private void ExpandoContext_Opening(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (((ContextMenuStrip)sender).SourceControl.GetType() == typeof(TableLayoutPanel))
                {
                    int row;
                    int expando;
                    TableLayoutPanel panel = (TableLayoutPanel)((ContextMenuStrip)sender).SourceControl;
                    e.Cancel = true;
                    if (GetMouseOverRow(panel, out row))
                    {
                        if (FindExpando(row, out expando))
                        {
                            e.Cancel = false;
                            bool hasUnchecked = true;
                            bool hasChecked = true;
                            foreach (Control child in expandos[expando].children)
                            {
                                if (child.GetType() == typeof(CheckBox))
                                {
                                    hasUnchecked &= ((CheckBox)child).Checked;
                                    hasChecked &= !((CheckBox)child).Checked;
                                }
                            }

                            ((ContextMenuStrip)sender).Items[(int)eCheckboxMenuItems.CheckAll].Enabled = !hasUnchecked;
                            ((ContextMenuStrip)sender).Items[(int)eCheckboxMenuItems.CheckNone].Enabled = !hasChecked;
                            // Remembered so that Expando_CheckAll and Expando_CheckNone act on the
                            // section chosen here.
                            rightClickExpando = expando;
                        }
                    }
                }
            }

            /// <summary>
            /// Checks every CheckBox child of the right-clicked section, hidden ones included. Each
            /// change raises CheckedChanged and so refreshes the status texts, unless initializing
            /// is set.
            /// </summary>
            private void Expando_CheckAll(object sender, EventArgs e)
            {
                ContextMenuStrip cms = (ContextMenuStrip)((ToolStripMenuItem)sender).Owner;
                if (cms.SourceControl.GetType() == typeof(TableLayoutPanel))
                {
                    foreach (Control child in expandos[rightClickExpando].children)
                    {
                        if (child.GetType() == typeof(CheckBox))
                        {
                            ((CheckBox)child).Checked = true;
                        }
                    }
                }
            }

            /// <summary>
            /// Works like Expando_CheckAll but unchecks the boxes.
            /// </summary>
            private void Expando_CheckNone(object sender, EventArgs e)
            {
                ContextMenuStrip cms = (ContextMenuStrip)((ToolStripMenuItem)sender).Owner;
                if (cms.SourceControl.GetType() == typeof(TableLayoutPanel))
                {
                    foreach (Control child in expandos[rightClickExpando].children)
                    {
                        if (child.GetType() == typeof(CheckBox))
                        {
                            ((CheckBox)child).Checked = false;
                        }
                    }
                }
            }

            /// <summary>
            /// Recomputes every section's status text. When both status tooltip formats are set, it
            /// also pushes the matching caption and content into the pane's tooltip entry for that
            /// status label.
            /// </summary>
            public void UpdateStatusTexts()
            {
                for (int i = 0; i < expandos.Length; ++i)
                {

                    if (expandos[i].status != null)
                    {
                        int checkedChildren;
                        int totalChildren;
                        this.CountChildren(expandos[i], out checkedChildren, out totalChildren);
                        expandos[i].status.Text = string.Format(expandos[i].statusText, checkedChildren, totalChildren);

                        if (statusToolTipCaption != null && statusToolTipContent != null)
                        {
                            parentPane.ChangeToolTipInfo(expandos[i].status, string.Format(statusToolTipCaption, checkedChildren, totalChildren),
                                string.Format(statusToolTipContent, checkedChildren, totalChildren));
                        }
                    }
                }
            }

            /// <summary>
            /// Counts only exact CheckBox children that are marked active. For children [checked
            /// box, inactive unchecked box, label, unchecked box], it gives 1 checked of 2.
            /// </summary>
            private void CountChildren(sExpando expando, out int checkedChildren, out int totalChildren)
            {
                checkedChildren = totalChildren = 0;
                for (int i = 0; i < expando.children.Length; ++i)
                {
                    if (expando.children[i].GetType() == typeof(CheckBox) && expando.activeChildren != null && expando.activeChildren[i])
                    {
                        checkedChildren += ((CheckBox)expando.children[i]).Checked ? 1 : 0;
                        ++totalChildren;
                    }
                }
            }

            /// <summary>
            /// expando is 0 on failure, so callers must rely on the return value, not the out
            /// value.
            /// </summary>
            private bool FindExpando(Control heading, out int expando)
            {
                expando = 0;
                if (heading != null)
                {
                    for (int i = 0; i < expandos.Length; ++i)
                    {
                        if (heading == expandos[i].heading)
                        {
                            expando = i;
                            return true;
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// Returns the first section whose inclusive row range holds row, so when ranges
            /// overlap the earlier section wins.
            /// </summary>
            private bool FindExpando(int row, out int expando)
            {
                expando = 0;
                for (int i = 0; i < expandos.Length; ++i)
                {
                    if (row >= expandos[i].topRow && row <= expandos[i].bottomRow)
                    {
                        expando = i;
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Returns the first section and child index that hold child.
            /// </summary>
            private bool FindExpandoWithControl(Control child, out int expando, out int control)
            {
                expando = 0;
                control = 0;
                for (expando = 0; expando < expandos.Length; ++expando)
                {
                    for (control = 0; control < expandos[expando].children.Length; ++control)
                    {
                        if (child == expandos[expando].children[control])
                        {
                            return true;
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// Converts the screen mouse position to panel coordinates, then subtracts
            /// AutoScrollPosition.Y (zero or negative) to get a position in the scrolled content,
            /// and walks the cumulative row heights. With heights 20, 30 and 25 and a 15-pixel
            /// scroll, a client Y of 40 becomes 55, which falls in row 2 (spanning 50 to 75).
            /// Returns false when the point lies below the last row or outside the panel width.
            /// </summary>
            private bool GetMouseOverRow(TableLayoutPanel panel, out int row)
            {
                int top = 0;
                row = 0;
                Point curPoint = panel.PointToClient(Control.MousePosition);
                curPoint.Y -= panel.AutoScrollPosition.Y;
                int[] heights = panel.GetRowHeights();
                for (int r = 0; r < heights.Length; ++r)
                {
                    Rectangle rect = new Rectangle(0, top, panel.Width, heights[r]);

                    if (rect.Contains(curPoint))
                    {
                        row = r;
                        return true;
                    }
                    top += heights[r];
                }

                return false;
            }
        }
    }
}
