// Stand-in for Office's interop assembly (Microsoft.Office.Core): command bars and language settings of the
// Excel stand-in application.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface CommandBars { CommandBar this[object Index] { get; } }
    public interface CommandBar
    {
        CommandBarControl FindControl(object Type = null, object Id = null, object Tag = null, object Visible = null, object Recursive = null);
    }
    public interface CommandBarControl { bool Enabled { get; set; } }
    public interface LanguageSettings
    {
        int get_LanguageID(MsoAppLanguageID Id);
        int this[MsoAppLanguageID Id] { get; }
        IndexedLanguageID LanguageID { get; }
    }
    /// <summary>Stands for the COM parameterised property LanguageID[Id].</summary>
    public sealed class IndexedLanguageID
    {
        private readonly LanguageSettings owner;
        internal IndexedLanguageID(LanguageSettings owner) { this.owner = owner; }
        public int this[MsoAppLanguageID Id] { get { return owner.get_LanguageID(Id); } }
    }
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }
    public enum MsoAppLanguageID { msoLanguageIDInstall = 1, msoLanguageIDUI = 2, msoLanguageIDHelp = 3 }
    public enum MsoScaleFrom { msoScaleFromTopLeft = 0, msoScaleFromMiddle = 1, msoScaleFromBottomRight = 2 }

    // Implementations (stand-in only): named bars keep their controls by Id, so a control's Enabled state sticks.
    public class CommandBarsClass : CommandBars
    {
        private readonly Dictionary<string, CommandBarClass> bars = new Dictionary<string, CommandBarClass>(StringComparer.OrdinalIgnoreCase);
        public CommandBar this[object Index]
        {
            get
            {
                lock (bars)
                {
                    string name = Convert.ToString(Index);
                    CommandBarClass bar;
                    // An unknown bar name makes a new empty bar here, where Office raises an error
                    // for a command bar it does not have.
                    if (!bars.TryGetValue(name, out bar)) bars[name] = bar = new CommandBarClass();
                    return bar;
                }
            }
        }
    }
    public class CommandBarClass : CommandBar
    {
        private readonly Dictionary<string, CommandBarControlClass> controls = new Dictionary<string, CommandBarControlClass>();
        public CommandBarControl FindControl(object Type = null, object Id = null, object Tag = null, object Visible = null, object Recursive = null)
        {
            lock (controls)
            {
                string key = Convert.ToString(Id) + "|" + (Tag is string ? Tag : "");
                CommandBarControlClass c;
                // Always gives a control and makes one for a new Id and Tag pair, where Office
                // gives null when nothing matches; Type, Visible and Recursive are ignored.
                if (!controls.TryGetValue(key, out c)) controls[key] = c = new CommandBarControlClass();
                return c;
            }
        }
    }
    public class CommandBarControlClass : CommandBarControl { public bool Enabled { get; set; } = true; }

    /// <summary>Excel's languages: US English (1033) throughout.</summary>
    public class LanguageSettingsClass : LanguageSettings
    {
        public int get_LanguageID(MsoAppLanguageID Id) { return 1033; }
        public int this[MsoAppLanguageID Id] { get { return get_LanguageID(Id); } }
        public IndexedLanguageID LanguageID { get { return new IndexedLanguageID(this); } }
    }
}
