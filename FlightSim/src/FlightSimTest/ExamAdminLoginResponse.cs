/*
 * Has the same three string members as ExamAdminIcLoginResponse, but is a separate type.
 */
namespace FlightSimTest
{
    public struct ExamAdminLoginResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public string user_id { get; set; }
    }
}
