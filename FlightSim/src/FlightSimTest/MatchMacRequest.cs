/*
 * Three strings, mac, appid and user_id, each null until set.
 */
namespace FlightSimTest
{
    public struct MatchMacRequest
    {
        public string mac { get; set; }
        public string appid { get; set; }
        public string user_id { get; set; }
    }
}
