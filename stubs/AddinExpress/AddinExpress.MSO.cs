// Stand-in for Add-in Express (AddinExpress.MSO): the add-in module's life cycle, its ribbon and command-bar
// components and the Excel application events, for an add-in hosted by the start program (stubs/Host) over the
// Excel stand-in (stubs/Excel). Members marked "stand-in only" are how the start program or tests play the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace AddinExpress.MSO
{
    public class ADXAddinModule : Component
    {
        private static ADXAddinModule current;
        private readonly Control marshal = new Control();
        private ApplicationClass app;

        public ADXAddinModule()
        {
            current = this;
            marshal.CreateControl();
            IntPtr handle = marshal.Handle;
        }

        public static ADXAddinModule CurrentInstance { get { return current; } }
        /// <summary>
        /// Both bodies are empty in this stub, so nothing is registered or unregistered; Add-in
        /// Express writes and removes the add-in's COM and Office registration here.
        /// </summary>
        public static void ADXRegister(Type t) { }
        public static void ADXUnregister(Type t) { }
        public virtual IContainer GetContainer() { return Container; }
        public virtual void UninstallControls() { }
        public object HostApplication { get { return app; } }
        public bool HandleShortcuts { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }

        public event ADXEvents_EventHandler AddinStartupComplete;
        public event ADXEvents_EventHandler AddinBeginShutdown;
        public event ADXKeyDown_EventHandler OnKeyDown;
        public event ADXSendMessage_EventHandler OnSendMessage;

        /// <summary>Stand-in only: the module's components of one kind (ribbon and command-bar items, app events).</summary>
        public IEnumerable<T> Items<T>()
        {
            var container = GetContainer();
            return container == null ? Enumerable.Empty<T>() : container.Components.OfType<T>().ToList();
        }

        public ADXCommandBar CommandBarByName(string name) { return Items<ADXCommandBar>().FirstOrDefault(b => b.CommandBarName == name); }
        public object FindRibbonControl(string id) { return Items<ADXRibbonItem>().FirstOrDefault(c => c.Id == id); }

        /// <summary>Posts the message to the thread that created the module, where OnSendMessage is raised.</summary>
        public void SendMessage(int msg, IntPtr wParam, IntPtr lParam)
        {
            marshal.BeginInvoke(new Action(() => OnSendMessage?.Invoke(this, new ADXSendMessageEventArgs(msg, lParam))));
        }

        /// <summary>Stand-in only: the host loads the add-in into the application: app events are hooked, AddinStartupComplete is raised.</summary>
        public void Connect(ApplicationClass application)
        {
            app = application;
            foreach (var events in Items<ADXExcelAppEvents>()) events.Attach(this, application);
            AddinStartupComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Stand-in only: the host unloads the add-in: AddinBeginShutdown is raised, app events are unhooked.</summary>
        public void Disconnect()
        {
            AddinBeginShutdown?.Invoke(this, EventArgs.Empty);
            foreach (var events in Items<ADXExcelAppEvents>()) events.Attach(this, null);
        }

        /// <summary>Stand-in only: a key pressed in the host; returns whether a handler took it.</summary>
        public bool RaiseKeyDown(int virtualKey)
        {
            var e = new ADXKeyDownEventArgs(virtualKey);
            OnKeyDown?.Invoke(this, e);
            return e.Handled;
        }

        /// <summary>Runs an action on the module's thread (the host's UI thread), waiting for it when asked.</summary>
        internal void OnModuleThread(Action action, bool wait)
        {
            if (!marshal.InvokeRequired) action();
            else if (wait) marshal.Invoke(action);
            else marshal.BeginInvoke(action);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) marshal.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Stand-in only: what ribbon and command-bar items share; Changed tells the host to redraw them.</summary>
    public class ADXItem : Component
    {
        private string caption;
        private bool visible = true;
        public static event EventHandler Changed;

        protected ADXItem(IContainer container) { if (container != null) container.Add(this); }
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Stand-in only: the members every ribbon tab, group, button and menu has.</summary>
    public class ADXRibbonItem : ADXItem
    {
        protected ADXRibbonItem(IContainer container) : base(container) { }
        public string Id { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public Color ImageTransparentColor { get; set; }
        public ADXRibbonControls Controls { get; } = new ADXRibbonControls();
    }

    [Flags] public enum ADXRibbons { msrExcelWorkbook = 1 }
    public enum ADXRibbonXControlSize { Regular, Large }
    public enum ADXMsoButtonStyle { adxMsoButtonAutomatic = 0, adxMsoButtonIcon = 1, adxMsoButtonCaption = 2, adxMsoButtonIconAndCaption = 3 }
    [Flags] public enum ADXOfficeHostApp { ohaExcel = 1 }
    public interface IRibbonControl { }
    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    public class ADXRibbonControls : IEnumerable<ADXRibbonItem>
    {
        private readonly List<ADXRibbonItem> items = new List<ADXRibbonItem>();
        public int Add(ADXRibbonItem control) { items.Add(control); return items.Count - 1; }
        public IEnumerator<ADXRibbonItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ADXRibbonTab : ADXRibbonItem { public ADXRibbonTab(IContainer container) : base(container) { } }
    public class ADXRibbonGroup : ADXRibbonItem { public ADXRibbonGroup(IContainer container) : base(container) { } }

    public class ADXRibbonMenu : ADXRibbonItem
    {
        public ADXRibbonMenu(IContainer container) : base(container) { }
        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public ADXRibbonXControlSize Size { get; set; }
    }

    public class ADXRibbonButton : ADXRibbonItem
    {
        private bool pressed;
        public ADXRibbonButton(IContainer container) : base(container) { }
        public string Description { get; set; }
        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public ADXRibbonXControlSize Size { get; set; }
        public bool ToggleButton { get; set; }
        public bool Pressed { get { return pressed; } set { pressed = value; OnChanged(); } }
        public event ADXRibbonOnAction_EventHandler OnClick;

        /// <summary>Stand-in only: the user clicks the button (a toggle button flips Pressed first).</summary>
        public void PerformClick()
        {
            if (ToggleButton) Pressed = !Pressed;
            OnClick?.Invoke(this, null, Pressed);
        }
    }

    public class ADXCommandBar : ADXItem
    {
        public ADXCommandBar(IContainer container) : base(container) { }
        public string CommandBarName { get; set; }
        public string CommandBarTag { get; set; }
        public string Description { get; set; }
        public int UpdateCounter { get; set; }
        public ADXCommandBarControls Controls { get; } = new ADXCommandBarControls();
    }

    public class ADXCommandBarControls : IEnumerable<ADXCommandBarControl>
    {
        private readonly List<ADXCommandBarControl> items = new List<ADXCommandBarControl>();
        public object Add(ADXCommandBarControl control) { items.Add(control); return control; }

        public ADXCommandBarControl GetControlByControlTag(string controlTag, bool recursive)
        {
            // The recursive argument is ignored and only the controls added directly to this
            // collection are searched, unlike Add-in Express, where recursive also searches
            // controls nested in pop-ups.
            return items.FirstOrDefault(c => c.ControlTag == controlTag);
        }

        public IEnumerator<ADXCommandBarControl> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ADXCommandBarControl : ADXItem
    {
        protected ADXCommandBarControl(IContainer container) : base(container) { }
        public string ControlTag { get; set; }
    }

    public class ADXCommandBarButton : ADXCommandBarControl
    {
        public ADXCommandBarButton(IContainer container) : base(container) { }
        public string DescriptionText { get; set; }
        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public Color ImageTransparentColor { get; set; }
        public ADXMsoButtonStyle Style { get; set; }
        public int UpdateCounter { get; set; }
        public event ADXClick_EventHandler Click;

        /// <summary>Stand-in only: the user clicks the button.</summary>
        public void PerformClick() { Click?.Invoke(this); }
    }

    public delegate void ADXClick_EventHandler(object sender);
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);
    public delegate void ADXHostActiveObject_EventHandler(object sender, object hostObj);
    public delegate void ADXExcelSheet_EventHandler(object sender, object sheet, object range);
    public delegate void ADXHostWindow_EventHandler(object sender, object hostObj, object window);
    public delegate void ADXHostBeforeAction_EventHandler(object sender, ADXHostBeforeActionEventArgs e);
    public delegate void ADXSendMessage_EventHandler(object sender, ADXSendMessageEventArgs e);
    public delegate void ADXKeyDown_EventHandler(object sender, ADXKeyDownEventArgs e);

    public class ADXHostBeforeActionEventArgs : EventArgs { public bool Cancel { get; set; } }

    public class ADXSendMessageEventArgs : EventArgs
    {
        public ADXSendMessageEventArgs(int message, IntPtr lParam) { Message = message; LParam = lParam; }
        public int Message { get; }
        public IntPtr LParam { get; }
    }

    public class ADXKeyDownEventArgs : EventArgs
    {
        public ADXKeyDownEventArgs(int virtualKey) { VirtualKey = virtualKey; }
        public bool Handled { get; set; }
        public int VirtualKey { get; }
    }

    /// <summary>Visual styles scope: nothing to switch under the stand-in host.</summary>
    public static class XPThemes
    {
        private sealed class Scope : IDisposable { public void Dispose() { } }
        public static IDisposable Enable { get { return new Scope(); } }
    }

    /// <summary>Excel application events, re-raised on the module's thread while the module is connected.</summary>
    public class ADXExcelAppEvents : Component
    {
        private ApplicationClass app, hooked;
        private ADXAddinModule module;

        public ADXExcelAppEvents(IContainer container) { if (container != null) container.Add(this); }

        public event ADXHostActiveObject_EventHandler WorkbookOpen;
        public event ADXHostActiveObject_EventHandler WorkbookActivate;
        public event ADXHostBeforeAction_EventHandler WorkbookBeforeClose;
        public event ADXHostActiveObject_EventHandler SheetActivate;
        public event ADXHostActiveObject_EventHandler SheetDeactivate;
        public event ADXExcelSheet_EventHandler SheetChange;
        public event ADXExcelSheet_EventHandler SheetSelectionChange;
        public event ADXHostWindow_EventHandler WindowDeactivate;

        internal void Attach(ADXAddinModule owner, ApplicationClass application)
        {
            if (application != null && application != hooked)
            {
                hooked = application;
                application.WorkbookOpen += wb => Raise(application, () => WorkbookOpen?.Invoke(this, wb));
                application.WorkbookActivate += wb => Raise(application, () => WorkbookActivate?.Invoke(this, wb));
                application.SheetActivate += sh => Raise(application, () => SheetActivate?.Invoke(this, sh));
                application.SheetDeactivate += sh => Raise(application, () => SheetDeactivate?.Invoke(this, sh));
                application.SheetChange += (sh, r) => Raise(application, () => SheetChange?.Invoke(this, sh, r));
                application.SheetSelectionChange += (sh, r) => Raise(application, () => SheetSelectionChange?.Invoke(this, sh, r));
                application.WindowDeactivate += (wb, wn) => Raise(application, () => WindowDeactivate?.Invoke(this, wb, wn));
                application.WorkbookBeforeClose += (Workbook wb, ref bool cancel) =>
                {
                    var e = new ADXHostBeforeActionEventArgs { Cancel = cancel };
                    Raise(application, () => WorkbookBeforeClose?.Invoke(this, e), true);
                    cancel = e.Cancel;
                };
            }
            module = owner;
            app = application;
        }

        private void Raise(ApplicationClass source, Action action, bool wait = false)
        {
            if (app == source && module != null) module.OnModuleThread(action, wait);
        }
    }
}
