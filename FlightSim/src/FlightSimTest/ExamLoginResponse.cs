/*
 * Like ExamIcLoginResponse without username: four strings, null by default.
 */
namespace FlightSimTest
{
    public struct ExamLoginResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public string user_id { get; set; }
        public string tog_id { get; set; }
    }
}
