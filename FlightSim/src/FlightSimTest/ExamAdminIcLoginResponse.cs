/*
 * Holds errmsg, errno and user_id as strings, each null by default.
 */
namespace FlightSimTest
{
    public struct ExamAdminIcLoginResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public string user_id { get; set; }
    }
}
