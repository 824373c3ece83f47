namespace PelveNex
{
    partial class GlobalVerifyTaskPane
    {
        private System.Windows.Forms.ListBox lbOptPasses;
    }
}
