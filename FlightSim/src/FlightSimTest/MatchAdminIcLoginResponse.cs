/*
 * Same string members as ExamAdminIcLoginResponse: errmsg, errno and user_id.
 */
namespace FlightSimTest
{
    public struct MatchAdminIcLoginResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public string user_id { get; set; }
    }
}
