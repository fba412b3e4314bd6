/*
 * errmsg, errno and userID strings, with the two int? flags null when unset. The id is spelled
 * userID here, not user_id.
 */
namespace FlightSimTest
{
    public struct TrainLoginResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public string userID { get; set; }

        //是否云端会员
        public int? is_cloud_vip { get; set; }
        // 是否是学生
        public int? is_stu { get; set; }
    }
}
