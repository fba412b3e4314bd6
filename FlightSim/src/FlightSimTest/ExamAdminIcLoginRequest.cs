/*
 * A value type of three strings, each null until set.
 */
namespace FlightSimTest
{
    public struct ExamAdminIcLoginRequest
    {
        public string userID { get; set; }
        public string appid { get; set; }
        public string room_id { get; set; }
    }
}
