// Start program: plays Excel's part for the add-in (filled in by the host stand-in work).
namespace ExcelHost
{
    static class Program
    {
        static int Main(string[] args) { return 0; }
    }
}
