/*
 * Five strings, errmsg, errno, user_id, username and tog_id, with two int? flags that stay null
 * when unset rather than 0.
 */
namespace FlightSimTest
{
    public struct TrainIcLoginResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public string user_id { get; set; }
        public string username { get; set; }
        public string tog_id { get; set; }
        //是否云端会员
        public int? is_cloud_vip { get; set; }
        // 是否是学生
        public int? is_stu { get; set; }
    }
}
