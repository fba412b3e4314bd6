/*
 * Four strings, user_id, appid, match_id and card_num, each null by default.
 */
namespace FlightSimTest
{
    public struct MatchAdminIcLoginRequest
    {
        public string user_id { get; set; }
        public string appid { get; set; }
        public string match_id { get; set; }
        public string card_num { get; set; }
    }
}
