/*
 * Only errmsg and errno, as strings that start out null.
 */
namespace FlightSimTest
{
    public struct MatchEndMonitorResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
    }
}
