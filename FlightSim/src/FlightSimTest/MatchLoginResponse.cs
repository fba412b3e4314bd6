/*
 * Same members as MatchIcLoginResponse plus a yy_num string. teit_id defaults to 0, while the int?
 * flags default to null.
 */
namespace FlightSimTest
{
    public struct MatchLoginResponse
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
        public string yy_num { get; set; }
    }

   
}
