/*
 * Four strings: username and password plus match_id and appid, null by default.
 */
namespace FlightSimTest
{
    public struct MatchItemRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string match_id { get; set; }
        public string appid { get; set; }
    }
}
