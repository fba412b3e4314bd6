/*
 * Holds just two strings, errmsg and errno, both null by default.
 */
namespace FlightSimTest
{
    public struct ExamEndMonitorResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
    }
}
