namespace PelveNex
{
  // SCAFFOLD (compile only): replaced by the job's designer code.
  partial class GlobalVerifyTaskPane
  {
    private void InitializeComponent() { }
  }
}
