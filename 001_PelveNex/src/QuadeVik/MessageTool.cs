/*
 * Native window hook that raises DeActivate whenever a left mouse button press reaches the
 * attached window, before passing the message on for normal handling.
 */
using System.Windows.Forms;

namespace QuadeVik
{
    public delegate void DeActivateEventHandler();

    internal class MessageTool : NativeWindow
    {
        public event DeActivateEventHandler DeActivate;
        private const int WM_LBUTTONDOWN = 513;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN)
            {
                if (this.DeActivate != null)
                {
                    this.DeActivate();
                }
            }

            base.WndProc(ref m);
        }
    }
}
