// Stand-in server for the remote services (filled in by the services work).
namespace ServiceStandIn
{
    static class Program
    {
        static int Main(string[] args) { return 0; }
    }
}
