/*
 * Plain data shapes for the JSON bodies exchanged with a scoring and match service: each request
 * struct holds the values to send, and each response struct holds the fields read back. Every type
 * is a struct, so assigning one to another variable copies its members, but a List inside the copy
 * still refers to the same list object. When Newtonsoft.Json reads these types, it matches JSON
 * keys to member names without attributes, ignoring case. A key that is absent leaves the member
 * at its default: null for strings, lists and nullable ints, and 0 for plain ints.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace FlightSimTest
{
    /// <summary>
    /// 账号登录
    /// </summary>
    public struct MatchAdminLoginResponse
    {
        /// <summary>
        /// errno is typed as string, so a numeric code in the JSON arrives as text and any check
        /// against it must compare strings, not ints.
        /// </summary>
        public string errmsg { get; set; }
        public string errno { get; set; }
        public string user_id { get; set; }
    }

    /// <summary>
    /// 账号登录|修改分数|回退考试
    /// </summary>
    public struct CommonResponse
    {
        /// <summary>
        /// CommonResponse has only the errmsg/errno pair, the same members as several named
        /// responses below, so any of those bodies can also be read into this struct.
        /// </summary>
        public string errmsg { get; set; }
        public string errno { get; set; }
    }

    /// <summary>
    /// 删除成绩(请求)
    /// </summary>
    public struct DelMatchScoreRequest
    {
        /// <summary>
        /// Every member is a string, including the IDs, so each value is written as a JSON string
        /// even when it holds a number.
        /// </summary>
        public string appid { get; set; }
        public string score_id { get; set; }
        public string admin_id { get; set; }
    }

    /// <summary>
    /// 删除成绩(返回)
    /// </summary>
    public struct DelMatchScoreResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
    }


    /// <summary>
    /// 获取考核成绩(请求)
    /// </summary>
    public struct ShowExamScoreRequest
    {
        /// <summary>
        /// userID is camel case while the other members use underscores; the key is sent exactly as
        /// the member is spelled.
        /// </summary>
        public string userID { get; set; }
        public string tog_id { get; set; }
        public string appid { get; set; }
        public string item_id { get; set; }
        public string tei_id { get; set; }
        public string type { get; set; }

    }

    /// <summary>
    /// 获取成绩(返回)
    /// </summary>
    public struct ShowExamScoreResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        /// <summary>
        /// A plain int, so a body without isfinish reads as 0 and can't be told apart from an
        /// explicit 0.
        /// </summary>
        public int isfinish { get; set; }
        /// <summary>
        /// data is a public field rather than a property, and Newtonsoft.Json reads fields too; it
        /// stays null when the key is absent, so check it before iterating.
        /// </summary>
        public List<datalist> data;
        /// <summary>
        /// Each response declares its own nested datalist, so ShowExamScoreResponse.datalist and
        /// GetExamRoomResponse.datalist are separate types and can't be assigned to each other.
        /// </summary>
        public struct datalist
        {
            public int id { get; set; }
            public int iscrash { get; set; }
            public int submit_num { get; set; }
            /// <summary>
            /// Score and time come back as text, so any arithmetic on them needs parsing first.
            /// </summary>
            public string total_score { get; set; }
            public string total_time { get; set; }
        }
    }

    /// <summary>
    /// 获取课目1试卷信息 题目数量 (返回)
    /// </summary>
    public struct ShowAnswerScoreResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public int is_complexOA { get; set; }
        public int is_plug_qa { get; set; }
        /// <summary>
        /// Nullable, so a JSON null or a missing score stays null instead of becoming 0, which
        /// keeps "no score" apart from a score of zero.
        /// </summary>
        public int? score { get; set; }
        /// <summary>
        /// Unlike the data fields in other responses, paper_info is a property; it is null when the
        /// key is absent.
        /// </summary>
        public List<PaperInfo> paper_info {  get; set; }
    }

    public struct PaperInfo
    { 
        public int exam_time { get; set; }
        /// <summary>
        /// question_count is a string while exam_time and total_score are ints; a non-numeric JSON
        /// value for either int member makes deserialization throw, but question_count accepts any
        /// text.
        /// </summary>
        public string question_count { get; set; }
        public int total_score { get; set; }
    }



    /// <summary>
    /// 修改成绩(请求)
    /// </summary>
    public struct UpExamScoreRequest
    {
        public string appid { get; set; }
        public string score_id { get; set; }
        public string item_id { get; set; }
        /// <summary>
        /// score and time_spent are strings, so a caller formats the numbers itself, for example 85
        /// becomes "85".
        /// </summary>
        public string score { get; set; }
        public string time_spent { get; set; }
        public string admin_id { get; set; }

    }
    /// <summary>
    /// 修改成绩(返回)
    /// </summary>
    public struct UpExamScoreResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
    }
    /// <summary>
    /// 删除考核计分(请求)
    /// </summary>
    public struct DelExamScoreRequest
    {
        public string appid { get; set; }
        public string score_id { get; set; }
        /// <summary>
        /// status is sent as a string value, not a number.
        /// </summary>
        public string status { get; set; }
        public string admin_id { get; set; }
    }

    /// <summary>
    /// 删除考核计分(返回)
    /// </summary>
    public struct DelExamScoreResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
    }
    /// <summary>
    /// 回退考试(请求)
    /// </summary>
    public struct UpExamScoreStatusRequest
    {
        public string appid { get; set; }
        public string score_id { get; set; }
        public string status { get; set; }
        public string admin_id { get; set; }
    }
    /// <summary>
    /// 回退考试(返回)
    /// </summary>
    public struct UpExamScoreStatusResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
    }
    /// <summary>
    /// 赛事修改计分(请求)
    /// </summary>
    public struct UpMatchScoreRequest
    {
        public string appid { get; set; }
        public string score_id { get; set; }
        public string item_id { get; set; }
        public string score { get; set; }
        public string time_spent { get; set; }
        public string admin_id { get; set; }

    }
    /// <summary>
    /// 赛事修改计分(返回)
    /// </summary>
    public struct UpMatchScoreResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
    }
    /// <summary>
    /// 回退赛事(请求)
    /// </summary>
    public struct UpMatchScoreStatusRequest
    {
        public string appid { get; set; }
        public string score_id { get; set; }
        public string status { get; set; }
        public string admin_id { get; set; }
    }
    /// <summary>
    /// 回退赛事(返回)
    /// </summary>
    public struct UpMatchScoreStatusResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
    }


    /// <summary>
    /// 检测是否更新
    /// </summary>
    public struct CheckVersionRequest
    {
        /// <summary>
        /// version is a string, so any ordering between version values is not given by this type.
        /// </summary>
        public string version { get; set; }
        public string item_id { get; set; }
        public string appid { get; set; }
    }



    /// <summary>
    /// 机台绑定(请求)
    /// </summary>
    public struct MACBindtRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string mac { get; set; }
        public string appid { get; set; }
        public string item_id { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// 机台绑定(云)(请求)
    /// </summary>
    public struct MACBindCloudRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string mac { get; set; }
        /// <summary>
        /// Apart from verificat_code, the members match MACBindtRequest one for one.
        /// </summary>
        public string verificat_code { get; set; }
        public string appid { get; set; }
        public string item_id { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// 获取考场信息(返回)
    /// </summary>
    public struct GetExamRoomResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public List<datalist> data;
        public struct datalist
        {
            public string address { get; set; }
            public string ctime { get; set; }
            public string equipment_num { get; set; }
            public int id { get; set; }
            public string phone { get; set; }
            public int process { get; set; }
            public string time { get; set; }
            /// <summary>
            /// ti_id is read here as an int, but CheckExamMacRequest.ti_id is a string, so a room
            /// id of 5 taken from this list must be converted to "5" before it goes into that
            /// request.
            /// </summary>
            public int ti_id { get; set; }

        }
    }

    /// <summary>
    /// 查询机台(请求)
    /// </summary>
    public struct CheckMacRequest
    {
        public string mac { get; set; }
        public string type { get; set; }
        public string appid { get; set; }
    }

    /// <summary>
    /// 查询机台(返回)
    /// </summary>
    public struct CheckMacResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        /// <summary>
        /// The three flags are nullable, so a null or missing flag reads as null and must be
        /// handled before it is compared with a number.
        /// </summary>
        public int? istrain_inst { get; set; }
        public int? is_expire { get; set; }
        public string user_id { get; set; }
        public int? is_cloud_vip { get; set; }
    }

    /// <summary>
    /// 获取用户课目信息（返回）
    /// </summary>
    public struct GetPerMatchItemResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public List<datalist> data;
        public struct datalist
        {
            /// <summary>
            /// ischeck and waitcheck are text, while item_id in the same record is an int.
            /// </summary>
            public string ischeck { get; set; }
            public int item_id { get; set; }
            public string item_name { get; set; }
            public string schedule { get; set; }
            public string waitcheck { get; set; }
        }
    }

    /// <summary>
    /// 机台绑定-教练机(请求)
    /// </summary>
    public struct MACBindInstRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string mac { get; set; }
        public string appid { get; set; }
        public string verificat_code { get; set; }
        public string item_id { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// 获取赛事信息返回
    /// </summary>
    public struct GetMatchResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public List<datalist> data;
        public struct datalist
        {
            /// <summary>
            /// Here id is a string, while the datalist records in the other responses use an int
            /// id.
            /// </summary>
            public string id { get; set; }
            public string match_name { get; set; }
            public string match_num { get; set; }
            public int type { get; set; }
        }
    }


        /// <summary>
        /// 我的机台请求
        /// </summary>
        public struct CheckExamMacRequest
    {
        public string mac { get; set; }
        public string item_id { get; set; }
        public string appid { get; set; }
        /// <summary>
        /// ti_id is a string here, unlike the int ti_id in GetExamRoomResponse.datalist.
        /// </summary>
        public string ti_id { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// 我的机台返回
    /// </summary>
    public struct CheckExamMacResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }

    }


        /// <summary>
        /// 查找赛事机台请求
        /// </summary>
        public struct CheckMatchMacRequest
    {
        public string mac { get; set; }
        public string item_id { get; set; }
        public string appid { get; set; }
        /// <summary>
        /// match_id is a string here; the same key is an int in MatchWriteLoginResponse.datalist.
        /// </summary>
        public string match_id { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// 查找赛事机台返回
    /// </summary>
    public struct CheckMatchMacResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
    }


    /// <summary>
    /// 刷脸核验参赛者代码(请求)
    /// </summary>
    public struct GetWriteExamScoreRequest
    {
        /// <summary>
        /// Only user_id and match_id are sent; neither appid nor item_id is part of this body.
        /// </summary>
        public string user_id { get; set; }
        public string match_id { get; set; }
    }

    /// <summary>
    /// 刷脸核验参赛者代码(返回)
    /// </summary>
    public struct GetWriteExamScoreResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        /// <summary>
        /// ispass_write and score are nullable, so a missing value reads as null rather than 0.
        /// </summary>
        public int? ispass_write { get; set; }
        public int? score { get; set; }
    }

    /// <summary>
    /// 参赛账号核验代码（请求）
    /// </summary>
    public struct MatchLoginWriteRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string match_num_id { get; set; }
    }
    /// <summary>
    /// 参赛账号核验代码（ic卡后台使用）
    /// </summary>
    public struct MatchLoginWriteICRequest
    {
        public string user_id { get; set; }
        public string match_num_id { get; set; }
    }
    /// <summary>
    /// Each data entry is one record with many plain int members; a JSON null in any of them makes
    /// deserialization throw, so only the members marked int? accept null.
    /// </summary>
    public struct MatchWriteLoginResponse
    {
        public string errmsg { get; set; }
        public string errno { get; set; }
        public List<datalist> data;
        public struct datalist
        {
            public int coach_id { get; set; }
            public string comment_score { get; set; }
            /// <summary>
            /// complexQA_score is nullable while is_complexQA is a plain int, so the flag defaults
            /// to 0 when missing and the score defaults to null.
            /// </summary>
            public int? complexQA_score { get; set; }
            public string ctime { get; set; }
            public int group_id { get; set; }
            public string groups { get; set; }
            public int id { get; set; }
            public int identity { get; set; }
            public int is_complexQA { get; set; }
            public int isdel { get; set; }
            public int isexamine { get; set; }
            public int item_count { get; set; }
            public int match_id { get; set; }
            public int other_prove { get; set; }
            public string other_prove_url { get; set; }
            public string real_name { get; set; }
            /// <summary>
            /// school_id and team_id are the only ids in this record that accept null.
            /// </summary>
            public int? school_id { get; set; }
            public int? team_id { get; set; }
            public string up_time { get; set; }
            public int user_id { get; set; }
        }
    }

    /// <summary>
    /// 赛事模块所有请求体
    /// </summary>
    public struct ShowMatchRequest
    {
        public string enroll_id { get; set; }
        /// <summary>
        /// group_id is an int, so it is written as a JSON number while enroll_id and match_id are
        /// written as strings.
        /// </summary>
        public int group_id { get; set; }
        public string match_id { get; set; }
    }

    /// <summary>
    /// 标记 Mac 已完成请求
    /// </summary>
    public struct MarkFinishRequest
    {
        public string appid { get; set; }
        public string tei_id { get; set; }
        public string item_id { get; set; }
        /// <summary>
        /// teit_id is an int and is written as a number; the other three members are written as
        /// strings.
        /// </summary>
        public int teit_id { get; set; }
    }

    /// <summary>
    /// 撤销标记 Mac 已完成请求
    /// </summary>
    public struct RevokeMarkFinishRequest
    {
        /// <summary>
        /// Same members and types as MarkFinishRequest, but a separate struct, so a change to one
        /// shape does not carry over to the other.
        /// </summary>
        public string appid { get; set; }
        public string tei_id { get; set; }
        public string item_id { get; set; }
        public int teit_id { get; set; }
    }

}
