namespace PelveNex
{
  // SCAFFOLD (compile only): replaced by the job's designer code.
  partial class BusinessCoderTaskPane
  {
    private void InitializeComponent() { }
  }
}
