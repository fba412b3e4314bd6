/*
 * errmsg and errno plus a match_id, all held as strings.
 */
namespace FlightSimTest
{
    public struct MatchMacResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }

        public string match_id { get; set; }
    }
}
