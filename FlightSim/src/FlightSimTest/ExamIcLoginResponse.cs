/*
 * errmsg and errno plus user_id, username and tog_id, all strings and null by default.
 */
namespace FlightSimTest
{
    public struct ExamIcLoginResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public string user_id { get; set; }
        public string username { get; set; }
        public string tog_id { get; set; }
    }
}
