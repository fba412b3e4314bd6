/*
 * errmsg and errno plus a tmt_id string, all null by default.
 */
namespace FlightSimTest
{
    public struct MatchStartMonitorResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public string tmt_id { get; set; }
    }
}
