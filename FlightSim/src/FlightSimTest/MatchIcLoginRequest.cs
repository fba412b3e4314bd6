/*
 * Like ExamIcLoginRequest, but with match_id where that type has room_id.
 */
namespace FlightSimTest
{
    public struct MatchIcLoginRequest
    {
        public string user_id { get; set; }
        public string appid { get; set; }
        public string card_num { get; set; }
        public string match_id { get; set; }
        public string item_id { get; set; }
    }
}
