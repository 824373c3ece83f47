/*
 * TextBox that can draw a small colored triangle in its top-right corner, on top of its normal
 * painting; Color.Transparent means no indicator is drawn.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuadeVik
{
    public class ExcelTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private const int INDICATOR_SIZE = 10;
        private Color indicator = Color.Transparent;

        public void SetIndicatorColor(Color ind)
        {
            indicator = ind;
            // Invalidate forces a repaint, so the new color, or the indicator's removal, shows at
            // once.
            this.Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            // First allow WinForms to paint the control
            base.WndProc(ref m);

            // The indicator is drawn only after base handling of WM_PAINT, so it stays on top of
            // what the native control painted.
            if (m.Msg == WM_PAINT && indicator != Color.Transparent)
            {
                this.DrawIndicator(indicator);
            }
        }

        /// <summary>
        /// Fills a right triangle with 10-pixel legs, from (Width-10, 0) along the top edge to
        /// (Width, 0) and down to (Width, 10); the fourth point repeats the first.
        /// </summary>
        private void DrawIndicator(Color color)
        {
            using (Graphics g = this.CreateGraphics())
            {
                using (var brush = new SolidBrush(color))
                {
                    g.FillPolygon(brush,
                        new PointF[]{
                        new PointF(this.Width-INDICATOR_SIZE, 0),
                        new PointF(this.Width, INDICATOR_SIZE),
                        new PointF(this.Width, 0),
                        new PointF(this.Width-INDICATOR_SIZE, 0)});
                }
            }
        }
    }
}
