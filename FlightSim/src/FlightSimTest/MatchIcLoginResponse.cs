/*
 * teit_id is a plain int that reads 0 when unset, unlike the two int? flags, which stay null; the
 * other members are strings.
 */
namespace FlightSimTest
{
    public struct MatchIcLoginResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public string user_id { get; set; }
        public string tei_id { get; set; }
        public int teit_id { get; set; }
        //是否云端会员
        public int? is_cloud_vip { get; set; }
        // 是否是学生
        public int? is_stu { get; set; }
    }
}
