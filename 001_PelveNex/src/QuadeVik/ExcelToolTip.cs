using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadeVik
{
    // Balloon tool tip with a title, shown for a task-pane control until it is disposed.
    public class ExcelToolTip : IDisposable
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Control control;
        private readonly string text;

        public ExcelToolTip(Control control, string title, string text)
        {
            this.control = control;
            this.text = text ?? "";
            toolTip.IsBalloon = true;
            toolTip.ToolTipTitle = title ?? "";
            toolTip.Show(this.text, control, 0, control.Height); // below the control: a tip under the pointer would take its clicks
        }

        public void SetBalloonPosition(int x, int y)
        {
            toolTip.Show(text, control, control.PointToClient(new Point(x, y)));
        }

        public void Dispose()
        {
            toolTip.Dispose();
        }
    }
}
