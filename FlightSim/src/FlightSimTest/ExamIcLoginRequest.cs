/*
 * Five string members, among them card_num and room_id, each null by default.
 */
namespace FlightSimTest
{
    public struct ExamIcLoginRequest
    {
        public string user_id { get; set; }
        public string appid { get; set; }
        public string card_num { get; set; }
        public string room_id { get; set; }
        public string item_id { get; set; }
    }
}
