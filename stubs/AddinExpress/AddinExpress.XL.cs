// Stand-in for Add-in Express (AddinExpress.XL): Excel task panes. A task pane is a Form that the start program
// places beside the sheet (through ADXExcelTaskPanesCollectionItem.PlacePane); without it (tests) a pane is a plain form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace AddinExpress.XL
{
    public class ADXExcelTaskPane : Form
    {
        private bool shown, raising;

        public event ADXBeforeTaskPaneShowEventHandler ADXBeforeTaskPaneShow;
        public event ADXAfterTaskPaneShowEventHandler ADXAfterTaskPaneShow;
        public event ADXAfterTaskPaneHideEventHandler ADXAfterTaskPaneHide;

        /// <summary>A pane placed in the host's window is not a top-level form, and Form.Activate raises no Activated for it: raised here.</summary>
        public new void Activate()
        {
            base.Activate();
            if (!TopLevel) OnActivated(EventArgs.Empty);
        }

        /// <summary>Showing raises ADXBeforeTaskPaneShow (a handler may hide the pane again) then ADXAfterTaskPaneShow; hiding raises
        /// ADXAfterTaskPaneHide. A pane placed in the host's window shows the region that holds it.</summary>
        protected override void SetVisibleCore(bool value)
        {
            bool change = value != shown;
            shown = value;
            if (value && Parent != null) Parent.Visible = true;
            base.SetVisibleCore(value);
            if (!change || raising) return;
            raising = true;
            try
            {
                if (!value) ADXAfterTaskPaneHide?.Invoke(this, new ADXAfterTaskPaneHideEventArgs());
                else
                {
                    ADXBeforeTaskPaneShow?.Invoke(this, new ADXBeforeTaskPaneShowEventArgs());
                    if (shown) ADXAfterTaskPaneShow?.Invoke(this, new ADXAfterTaskPaneShowEventArgs());
                }
            }
            finally { raising = false; }
        }
    }

    public class ADXExcelTaskPanesCollection : IEnumerable<ADXExcelTaskPanesCollectionItem>
    {
        private readonly ADXExcelTaskPanesManager manager;
        private readonly List<ADXExcelTaskPanesCollectionItem> items = new List<ADXExcelTaskPanesCollectionItem>();
        internal ADXExcelTaskPanesCollection(ADXExcelTaskPanesManager manager) { this.manager = manager; }

        public int Add(ADXExcelTaskPanesCollectionItem item)
        {
            item.Manager = manager;
            items.Add(item);
            return items.Count - 1;
        }

        public IEnumerator<ADXExcelTaskPanesCollectionItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ADXExcelTaskPanesCollectionItem : Component
    {
        /// <summary>Stand-in only: set by the start program to place a new pane in its window (Top panes above the sheet, others at the right).</summary>
        public static Action<ADXExcelTaskPane, ADXExcelTaskPanePosition> PlacePane;

        internal ADXExcelTaskPanesManager Manager;

        public ADXExcelTaskPanesCollectionItem(IContainer container) { if (container != null) container.Add(this); }

        public bool AlwaysShowHeader { get; set; }
        public bool CloseButton { get; set; }
        public ADXRegionState DefaultRegionState { get; set; }
        public ADXExcelTaskPanePosition Position { get; set; }
        public ADXRegionBorderStyle RegionBorder { get; set; }
        public ADXExcelSplitter Splitter { get; set; }
        public string TaskPaneClassName { get; set; }
        public ADXExcelTaskPane TaskPaneInstance { get; private set; }

        /// <summary>Raises the manager's ADXBeforeTaskPaneInstanceCreate (Cancel gives null), then creates TaskPaneClassName from the add-in's assembly.</summary>
        public ADXExcelTaskPane CreateTaskPaneInstance()
        {
            var e = new ADXBeforeTaskPaneInstanceCreateEventArgs();
            if (Manager != null) Manager.OnBeforeCreate(this, e);
            if (e.Cancel) return null;
            var module = (Manager != null ? Manager.Owner : null) ?? ADXAddinModule.CurrentInstance;
            Type type = module.GetType().Assembly.GetType(TaskPaneClassName, true);
            TaskPaneInstance = (ADXExcelTaskPane)Activator.CreateInstance(type);
            PlacePane?.Invoke(TaskPaneInstance, Position);
            return TaskPaneInstance;
        }
    }

    public class ADXExcelTaskPanesManager : Component
    {
        internal ADXAddinModule Owner;

        public ADXExcelTaskPanesManager(IContainer container)
        {
            if (container != null) container.Add(this);
            Items = new ADXExcelTaskPanesCollection(this);
        }

        public ADXExcelTaskPanesCollection Items { get; }
        public event ADXBeforeTaskPaneInstanceCreateEventHandler ADXBeforeTaskPaneInstanceCreate;
        public void SetOwner(ADXAddinModule owner) { Owner = owner; }
        internal void OnBeforeCreate(object sender, ADXBeforeTaskPaneInstanceCreateEventArgs e) { ADXBeforeTaskPaneInstanceCreate?.Invoke(sender, e); }
    }

    public enum ADXRegionState { Normal, Hidden, Minimized, Thin }
    public enum ADXExcelTaskPanePosition { nxtpRight, nxtpBottom, nxtpLeft, nxtpTop }
    public enum ADXRegionBorderStyle { Standard, None }
    public enum ADXExcelSplitter { Standard, None }

    public class ADXBeforeTaskPaneShowEventArgs : EventArgs { }
    public class ADXAfterTaskPaneShowEventArgs : EventArgs { }
    public class ADXAfterTaskPaneHideEventArgs : EventArgs { }
    public class ADXBeforeTaskPaneInstanceCreateEventArgs : EventArgs { public bool Cancel { get; set; } }
    public delegate void ADXBeforeTaskPaneShowEventHandler(object sender, ADXBeforeTaskPaneShowEventArgs e);
    public delegate void ADXAfterTaskPaneShowEventHandler(object sender, ADXAfterTaskPaneShowEventArgs e);
    public delegate void ADXAfterTaskPaneHideEventHandler(object sender, ADXAfterTaskPaneHideEventArgs e);
    public delegate void ADXBeforeTaskPaneInstanceCreateEventHandler(object sender, ADXBeforeTaskPaneInstanceCreateEventArgs e);
}
