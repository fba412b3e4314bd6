/*
 * Loads web service addresses from the NetConfig section of GameInfo.ini and sends JSON text to
 * them over HTTP. One shared instance holds every address as a public string field. InitAPIUrl has
 * to run before any request, because until then each field is empty. InitAPIUrl calls getGameInfo
 * once per field and then stamps a fresh report_id. HttpGet and HttpPost take one of those
 * addresses and return the response body as text, with HttpPost turning any failure into null.
 */
using FlightSimTest;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace FlightSimTest
{
    /// <summary>
    /// The constructor is private, so the object is built only through the static Instance field,
    /// and every caller shares one set of addresses and one report_id.
    /// </summary>
    internal class APIService
    {
        /// <summary>
        /// Each url_ field stays empty until InitAPIUrl fills it from the INI file. An empty
        /// address passed to HttpGet makes WebRequest.Create throw, while HttpPost returns null for
        /// it.
        /// </summary>
        public string url_train_login = "";
        public string url_train_ic_login = "";

        public string url_exam_login = "";
        public string url_exam_ic_login = "";

        public string url_match_login = "";
        public string url_check_match_login = "";
        public string url_match_ic_login = "";

        public string url_adopt_yynum_get_id = "";

        public string url_train_start = "";
        public string url_train_end = "";

        public string url_exam_start = "";
        public string url_exam_end = "";

        public string url_match_start = "";
        public string url_match_end = "";

        public string url_exam_admin_login = "";
        public string url_exam_admin_ic_login = "";

        public string url_match_admin_login = "";
        public string url_match_admin_ic_login = "";

        public string url_up_match_score_status = "";
        public string url_del_match_score = "";
        public string url_up_match_score = "";

        public string url_up_exam_score_status = "";
        public string url_del_exam_score = "";
        public string url_up_exam_score = "";

        public string url_show_exam_score = "";
        public string url_get_write_exam_score_match = "";
        public string url_get_write_exam_score = "";
        public string url_write_exam_sub = "";
        public string url_write_exam_show = "";
        public string url_write_exam_login_plug = "";
        public string url_write_exam_login_IC = "";
        public string url_write_exam_show_new = "";
        public string url_write_exam_score_new = "";

        public string url_get_match = "";

        public string url_check_exam_mac = "";
        public string url_get_exam_kind = "";

        public string url_check_version= "";

        public string url_MAC_bind_inst = "";

        public string url_check_mac="";
        public string url_get_exam_room="";

        public string url_MAC_bind="";
        public string url_MAC_bind_cloud = "";
        public string url_MAC_unbind="";

        public string url_write_exam_address = "";

        public string url_check_match_mac = "";


        public string url_get_userinfo_by_card = "";

        public string athletetoken = "";

        /// <summary>
        /// InitAPIUrl and PublicService.ResettingReportId both replace this with a new GUID, so
        /// code reading it sees whichever of them ran last.
        /// </summary>
        public string report_id = "";

        public string url_net_match_write_score = "";


        public string url_check_match_mac_use = "";

        public string url_get_per_match_item = "";

        public string url_mark_finish = "";
        public string url_revoke_mark_finish = "";



        private APIService() { }


        /// <summary>
        /// This is the Win32 INI reader from kernel32. With the default ANSI character set the A
        /// variant is bound, so values are converted through the system code page.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName,
       string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// Each field takes the value of its own key in the [NetConfig] section. A missing key or a
        /// missing file gives an empty string rather than an error, so a misconfigured endpoint
        /// only shows up when a request is made.
        /// </summary>
        public void InitAPIUrl()
        {
            url_train_login= getGameInfo("NetConfig", "urltrainlogin");
            url_train_ic_login = getGameInfo("NetConfig", "urltrainiclogin");

            url_exam_login = getGameInfo("NetConfig", "urlexamlogin");
            url_exam_ic_login = getGameInfo("NetConfig", "urlexamiclogin");

            url_match_login = getGameInfo("NetConfig", "urlmatchlogin");
            url_check_match_login = getGameInfo("NetConfig", "urlcheckmatchlogin");
            url_match_ic_login = getGameInfo("NetConfig", "urlmatchiclogin");

            url_adopt_yynum_get_id = getGameInfo("NetConfig", "urladoptyynumgetid");

            url_train_start= getGameInfo("NetConfig", "urltrainstart");
            url_train_end= getGameInfo("NetConfig", "urltrainend");

            url_exam_start= getGameInfo("NetConfig", "urlexamstart");
            url_exam_end= getGameInfo("NetConfig", "urlexamend");

            url_match_start= getGameInfo("NetConfig", "urlmatchstart");
            url_match_end= getGameInfo("NetConfig", "urlmatchend");



            url_exam_admin_ic_login = getGameInfo("NetConfig", "urlexamadminiclogin");
            url_exam_admin_login = getGameInfo("NetConfig", "urlexamadminlogin");
            url_match_admin_ic_login = getGameInfo("NetConfig", "urlmatchadminiclogin");
            url_match_admin_login = getGameInfo("NetConfig", "urlmatchadminlogin");

            url_up_match_score_status = getGameInfo("NetConfig", "urlupmatchscorestatus");
            url_del_match_score = getGameInfo("NetConfig", "urldelmatchscore");
            url_up_match_score = getGameInfo("NetConfig", "urlupmatchscore");


            url_show_exam_score = getGameInfo("NetConfig", "urlshowexamscore");
            url_get_write_exam_score_match= getGameInfo("NetConfig", "urlgetwriteexamscorematch");
            url_up_exam_score_status = getGameInfo("NetConfig", "urlupexamscorestatus");
            url_del_exam_score = getGameInfo("NetConfig", "urldelexamscore");
            url_up_exam_score = getGameInfo("NetConfig", "urlupexamscore");
            url_check_version = getGameInfo("NetConfig", "urlcheckversion");

            url_check_mac= getGameInfo("NetConfig", "urlcheckmac");
            url_MAC_bind_inst = getGameInfo("NetConfig", "urlMACbindinst");
            url_MAC_bind = getGameInfo("NetConfig", "urlMACbind");
            url_MAC_unbind= getGameInfo("NetConfig", "urlMACunbind");
            url_MAC_bind_cloud = getGameInfo("NetConfig", "urlMACbindcloud");


            url_check_exam_mac = getGameInfo("NetConfig", "urlcheckexammac");
            url_get_exam_room= getGameInfo("NetConfig", "urlgetexamroom");
            url_get_match = getGameInfo("NetConfig", "urlgetmatch");
            url_get_exam_kind = getGameInfo("NetConfig", "urlgetexamkind");

            url_get_write_exam_score = getGameInfo("NetConfig", "urlgetwriteexamscore");
            url_write_exam_sub = getGameInfo("NetConfig", "urlwriteexamsub");
            url_write_exam_show = getGameInfo("NetConfig", "urlwriteexamshow");
            url_write_exam_login_plug = getGameInfo("NetConfig", "urlwriteexamloginplug");
            url_write_exam_login_IC = getGameInfo("NetConfig", "urlwriteexamloginIC");
            url_write_exam_show_new = getGameInfo("NetConfig", "urlwriteexamshownew");
            url_write_exam_score_new= getGameInfo("NetConfig", "urlwriteexamscorenew");
            athletetoken = getGameInfo("NetConfig", "athletetoken");

            url_write_exam_address = getGameInfo("NetConfig", "urlwriteexamaddress");

            url_check_match_mac= getGameInfo("NetConfig", "urlcheckmatchmac");

            url_get_userinfo_by_card= getGameInfo("NetConfig", "urlgetuserinfobycard");


            url_get_per_match_item = getGameInfo("NetConfig", "urlgetpermatchitem");
            //接口地址
            url_check_match_mac_use = getGameInfo("NetConfig", "urlcheckmatchmacuse");


            url_net_match_write_score = getGameInfo("NetConfig", "urlnetmatchwritescore");

            url_mark_finish= getGameInfo("NetConfig", "urlmarkfinish");
            url_revoke_mark_finish = getGameInfo("NetConfig", "urlrevokemarkfinish");

            // The N format gives 32 hex digits with no hyphens, and each call to InitAPIUrl starts
            // a new id.
            report_id =Guid.NewGuid().ToString("N");
        }
        /// <summary>
        /// One 255-character buffer is shared by every getGameInfo call. It is cleared before each
        /// read and ToString copies the text out, so the next read does not change a string already
        /// returned.
        /// </summary>
        static StringBuilder lpReturned = new StringBuilder(255);
        static string iniFileName = AppDomain.CurrentDomain.BaseDirectory + "GameInfo.ini";
        /// <summary>
        /// Returns the value of key in section block, or an empty string when either is absent. The
        /// buffer size of 255 limits a value to 254 characters, and longer values are cut off.
        /// </summary>
        public static string getGameInfo(string block, string key)
        {
            lpReturned.Clear();
            // The returned character count is not checked, so an existing key with an empty value
            // and an absent key give the same empty result.
            GetPrivateProfileString(block, key, "", lpReturned, 255, iniFileName);
                return lpReturned.ToString();
        }


        /// <summary>
        /// 使用Get方法获取http请求
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="urlSuffix"></param>
        /// <returns></returns>
        public string HttpGet(string Url, string urlSuffix)
        {
            // Url and urlSuffix are joined with no separator, so the suffix must carry its own
            // slash or question mark, for example "?id=5" after a base address.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url + urlSuffix);
            request.Method = "GET";
            request.ContentType = " application/json;charset=unicode";
            // GetResponse throws a WebException for network failures and non-success status codes,
            // and HttpGet does not catch it. No Timeout is set, so the HttpWebRequest default of
            // 100 seconds applies.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream myResponseStream = response.GetResponseStream())
            using (StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.UTF8))
            {
                string retString = myStreamReader.ReadToEnd();
                myStreamReader.Close();
                myResponseStream.Close();
                return retString;
            }
        }
        /// <summary>
        /// 用POST 方式请求数据
        /// </summary>
        /// <param name="jsonRequest"></param>
        /// <param name="url"></param>
        public string HttpPost(string jsonRequest, string url)
        {
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            byte[] buffer = Encoding.UTF8.GetBytes(jsonRequest);
            request.Method = "post";
            request.Timeout = 10000;//设置请求的超时时间10s
            request.ContentType = "application/json;charset=UTF-8";
            // ContentLength is the UTF-8 byte count, which differs from jsonRequest.Length for
            // non-ASCII text: "ab中" is 3 characters but 5 bytes.
            request.ContentLength = buffer.Length;
            try
            {
                // The 10-second Timeout covers getting this request stream as well as GetResponse
                // below.
                using (var outStream = request.GetRequestStream())
                {
                    outStream.Write(buffer, 0, buffer.Length);
                    outStream.Close();
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader ResponseSR = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return ResponseSR.ReadToEnd();
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Created during type initialization. The constructor does no work, so InitAPIUrl still
        /// has to be called on this object.
        /// </summary>
        public static APIService Instance = new APIService();
    }
}
