/*
 * Drives the subject-selection screen for a match, using login data passed in as a string array.
 * The constructor loads the match name and the user's subjects, then fetches the written-exam
 * score for this match or navigates back if the subject list could not be loaded. Picking a
 * subject logs into that match item, records the tei_id and teit_id in PublicService, and enables
 * or greys out the confirm button. The confirm button then starts the knowledge quiz, either
 * in-app or in an external browser, or, once the quiz is answered, switches to a match screen
 * chosen by subject id.
 */
using FlightSimTest;
using HZH_Controls.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FlightSim.NewUI
{
    public partial class SubjectSelectionControl : System.Windows.Forms.UserControl
    {
        // 参数
        private string loginType = "0"; // %1 登录方式(0账号登录,1IC卡登录)
        private string cardNum = ""; // %2 IC卡编号
        private string cardUserName = ""; // %3 IC卡账号
        private string cardPassword = ""; // %4 IC卡密码
        private string userId = ""; // %5 用户Id
        private string userName = ""; // %6 账号(String)
        private string password = ""; // %7 密码
        /// <summary>
        /// Set to true only by GetSubject after the subject list loads; the constructor uses it to
        /// decide between showing the score and navigating back.
        /// </summary>
        private bool examine = false; // 是否查看计分模式
        /// <summary>
        /// True once a score exists or the match has no quiz; it decides whether the confirm button
        /// starts the quiz or enters the match.
        /// </summary>
        private bool isAnswered = false; // 答题状态
        /// <summary>
        /// Copied from the score response's is_plug_qa field; 1 makes the quiz run in-app, and any
        /// other value opens a browser instead.
        /// </summary>
        private int answeredType = 0; // 答题方式（0：外部答题；1：内部答题）

        // 科目信息
        private string itemid = ""; // 科目Id
        private string itemname = ""; // 科目名称
        private string matchid = ""; // 赛事Id
        private string matchname = ""; // 赛事名称
        /// <summary>
        /// Filled from the first entry returned by the written-exam login; it stays 0 if that login
        /// fails or never runs, and it is passed to the in-app quiz screen.
        /// </summary>
        private int groupid = 0; // 笔试分组Id

        /// <summary>
        /// The untouched input array, kept so that ShowAnswerScore can send it back when it
        /// navigates to "returncontrol".
        /// </summary>
        private string[] _parm = null;

        // 颜色
        private Color customColor = Color.FromArgb(59, 130, 246);

        /// <summary>
        /// The caller must supply at least nine elements, because index 8 is read. Index 7 is never
        /// read, and the order here differs from the arrays this control builds for later screens.
        /// </summary>
        public SubjectSelectionControl(string[] parm)
        {
            InitializeComponent();
            _parm = parm;
            userId = parm[0];
            userName = parm[1];
            password = parm[2];
            cardNum = parm[3];
            cardUserName = parm[4];
            cardPassword = parm[5];
            loginType = parm[6];
            matchid = parm[8];
            
            // GetMatch must run first, because examine only becomes true inside its call to
            // GetSubject. If any request fails, the control hands the original parameters back
            // instead of showing a score.
            GetMatch();
            if (examine)
            {
                ShowAnswerScore();
            }
            else
            {
                PublicService.Instance.ControlChangeMethod(parm, "returncontrol");
            }
        }

        /// <summary>
        /// 获取赛事场次信息
        /// </summary>
        private void GetMatch()
        {
            try
            {
                // The only query parameter is the appid. Every match is returned, and the one with
                // matching id is found locally below.
                var result = APIService.Instance.HttpGet(APIService.Instance.url_get_match, $"?appid={PublicService.appid}");
                GetMatchResponse response = JsonConvert.DeserializeObject<GetMatchResponse>(result);
                // 判断请求是否正常
                if (response.errmsg != "OK")
                {
                    System.Windows.Forms.MessageBox.Show($"未获取到赛事信息：{response.errmsg}");
                }
                else
                {
                    if (response.data != null)
                    {
                        foreach (var item in response.data)
                        {
                            // Ids are compared as strings. If no match has this id, the label
                            // keeps its designer text and matchname stays empty, but the subject
                            // load still goes ahead.
                            if (matchid == item.id.ToString())
                            {
                                lab_EventName.Text = item.match_name;
                                matchname = item.match_name;
                                break;
                            }
                        }
                        // Stored globally before GetSubject runs, because GetSubject and every
                        // later request read the match id from PublicService rather than from this
                        // control.
                        PublicService.match_id = matchid;
                        GetSubject();
                    }
                }
            }
            catch (Exception)
            {
                // The catch also covers exceptions thrown inside GetSubject, since that call
                // happens inside the try. In that case examine stays false and the constructor
                // navigates back.
                System.Windows.Forms.MessageBox.Show("未获取到赛事场信息，请检查网络连接");
            }
        }

        /// <summary>
        /// Loads the current user's subjects for the match into the combo box, as pairs of item id
        /// string and item name. It has no try block of its own and depends on the one in GetMatch.
        /// </summary>
        void GetSubject()
        {
            List<KeyValuePair<string, string>> subject = new List<KeyValuePair<string, string>>();
            var requestJson = "";
            var resultPost = "";
            MatchItemRequest postParam = new MatchItemRequest();
            // With an account login, the MD5 hash of the password is sent. Any other loginType
            // sends the IC-card username and password as they are.
            if (loginType == "0")
            {
                postParam.username = userName;
                postParam.password = PublicService.GetMd5Hash(password);
            }
            else
            {
                postParam.username = cardUserName;
                postParam.password = cardPassword;
            }
            postParam.match_id = PublicService.match_id;
            postParam.appid = PublicService.appid;
            requestJson = JsonConvert.SerializeObject(postParam);   // 参数值序列化为Json字符串
            resultPost = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_get_per_match_item);
            GetPerMatchItemResponse response = JsonConvert.DeserializeObject<GetPerMatchItemResponse>(resultPost);
            if (response.errmsg != "OK")  // 判断请求是否正常
            {
                System.Windows.Forms.MessageBox.Show(response.errmsg);
            }
            else
            {
                foreach (var item in response.data)
                {
                    subject.Add(new KeyValuePair<string, string>(item.item_id.ToString(), item.item_name));
                }
                cbb_ItemID.Source = subject;
                // Setting examine to true is the only signal that a subject list was loaded. It is
                // reached only on an "OK" response.
                examine = true;
            }
        }

        /// <summary>
        /// 检查MAC地址
        /// </summary>
        private bool CheckMac()
        {
            // Asks the server whether this machine's MAC address is allowed for the selected item.
            // It returns true only on "OK", and it shows a message and returns false both on error
            // replies and on exceptions.
            try
            {
                var requestJson = string.Empty;
                CheckMatchMacRequest postParam = new CheckMatchMacRequest();
                postParam.appid = PublicService.appid;
                postParam.item_id = cbb_ItemID.SelectedValue.ToString();
                postParam.match_id = PublicService.match_id;
                postParam.mac = PublicService.GetMacAddressFuction();
                // type is always sent as "0" here.
                postParam.type = "0";
                requestJson = JsonConvert.SerializeObject(postParam);   // 参数值序列化为Json字符串
                var result = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_check_match_mac);
                CheckMatchMacResponse response = JsonConvert.DeserializeObject<CheckMatchMacResponse>(result);
                // 判断请求是否正常
                if (response.errmsg != "OK")
                {
                    System.Windows.Forms.MessageBox.Show(response.errmsg);
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("网络异常");
                return false;
            }
        }

        /// <summary>
        /// 检测赛事参数是否完整
        /// </summary>
        private bool CheckParmaMatch()
        {
            // A subject counts as chosen when the combo's display text is non-blank after
            // trimming. The value is not checked.
            if (!(cbb_ItemID.SelectedText.Trim().Length > 0))
            {
                System.Windows.Forms.MessageBox.Show("科目不可为空！", "提示");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 科目下拉框值变化
        /// </summary>
        private void cbb_ItemID_SelectedChangedEvent(object sender, EventArgs e)
        {
            // itemid is only updated at the end of this handler, so selecting the same subject
            // again skips the login requests and any change to the button state.
            if (itemid == cbb_ItemID.SelectedValue)
            {
                return;
            }
            var requestJson = string.Empty;
            var result = string.Empty;
            // 检查赛事登录
            if (loginType == "0")
            {
                // The match login below is sent again on every new subject. Its outcome sets
                // whether the confirm button is enabled.
                MatchLoginRequest postParam = new MatchLoginRequest();
                postParam.username = userName;
                postParam.appid = PublicService.appid;
                postParam.password = PublicService.GetMd5Hash(password);
                postParam.match_id = PublicService.match_id;
                postParam.item_id = cbb_ItemID.SelectedValue.ToString();
                requestJson = JsonConvert.SerializeObject(postParam);   // 参数值序列化为Json字符串
                result = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_match_login);
                MatchLoginResponse response = JsonConvert.DeserializeObject<MatchLoginResponse>(result);
                // 判断请求是否正常
                if (response.errmsg != "OK")
                {
                    // The server reports "尚未完成知识问答" as an error, but it is treated like success:
                    // the button stays usable and the ids are stored, so the user can go on to the
                    // quiz.
                    if (response.errmsg == "尚未完成知识问答")
                    {
                        btnConfirmSubject.Enabled = true;
                        btnConfirmSubject.FillColor = customColor;
                        PublicService.tei_id = response.tei_id;
                        PublicService.teit_id = response.teit_id;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(response.errmsg);
                        btnConfirmSubject.Enabled = false;
                        btnConfirmSubject.FillColor = System.Drawing.SystemColors.InactiveCaption;
                    }
                }
                else
                {
                    btnConfirmSubject.Enabled = true;
                    btnConfirmSubject.FillColor = customColor;
                    PublicService.teit_id = response.teit_id;
                    PublicService.tei_id = response.tei_id;
                }
            }
            else if (loginType == "1")
            {
                // For IC login, the card number goes in card_num and the password field goes in
                // user_id. A loginType other than "0" or "1" sends no login request at all.
                MatchIcLoginRequest postParam = new MatchIcLoginRequest();
                postParam.user_id = password;
                postParam.appid = PublicService.appid;
                postParam.card_num = cardNum;
                postParam.match_id = PublicService.match_id;
                postParam.item_id = cbb_ItemID.SelectedValue.ToString();
                requestJson = JsonConvert.SerializeObject(postParam);   // 参数值序列化为Json字符串
                result = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_match_ic_login);
                MatchIcLoginResponse response = JsonConvert.DeserializeObject<MatchIcLoginResponse>(result);
                // 判断请求是否正常
                if (response.errmsg != "OK")
                {
                    if (response.errmsg == "尚未完成知识问答")
                    {
                        btnConfirmSubject.Enabled = true;
                        btnConfirmSubject.FillColor = customColor;
                        PublicService.tei_id = response.tei_id;
                        PublicService.teit_id = response.teit_id;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(response.errmsg);
                        btnConfirmSubject.Enabled = false;
                        btnConfirmSubject.FillColor = System.Drawing.SystemColors.InactiveCaption;
                    }
                }
                else
                {
                    btnConfirmSubject.Enabled = true;
                    btnConfirmSubject.FillColor = customColor;
                    PublicService.tei_id = response.tei_id;
                    PublicService.teit_id = response.teit_id;
                }
            }
            // The item id and name are recorded whatever the login result was. This means a failed
            // login for this subject still suppresses a retry on the same selection.
            itemid = cbb_ItemID.SelectedValue.ToString();
            itemname = cbb_ItemID.SelectedText.ToString();
            if (isAnswered)
            {
                btnConfirmSubject.BtnText = "确定参赛科目";
            }
            else
            {
                // This runs after the match login has set the button state, so a failed
                // written-exam login here disables the button even if the match login enabled it.
                AnswerLoginCheck();
                HideScoreTag();
                btnConfirmSubject.BtnText = "开始知识问答";
            }
        }

        /// <summary>
        /// 确定参赛科目
        /// </summary>
        private void btnConfirmSubject_BtnClick(object sender, EventArgs e)
        {
            // Checks only the selected value. The combo starts with SelectedValue set to "".
            if (string.IsNullOrEmpty(cbb_ItemID.SelectedValue.ToString()))
            {
                System.Windows.Forms.MessageBox.Show("请选择科目！");
                return;
            }

            // isAnswered comes from ShowAnswerScore: it is true when a score exists or the match
            // has no quiz.
            if (!isAnswered) // 未答题
            {
                // The in-app quiz receives ten elements, ending with loginType, cardNum, password
                // and groupid. This is a different order from the array the constructor reads.
                if (answeredType == 1)
                {
                    // 组装数据参数
                    string[] parm = { userId, userName, itemid, itemname, matchid, matchname, loginType.ToString(), cardNum, password,groupid.ToString() };
                    // 跳转估测答题页面
                    PublicService.Instance.ControlChangeMethod(parm, "WriteAnswerControl");
                }
                else
                {
                    // 打开外部浏览器答题
                    OpenUrl("http://qa.contest.example/");
                }
            }
            else // 已答题
            {
                // 组装数据参数
                string[] parm = { userId, userName, itemid, itemname, matchid, matchname };

                // 航空军团
                string[] MilitaryAirports = { "32", "33", "45", "59" };
                // 风云行动
                if (itemid == "82")
                {
                    // Routing is by subject id as a string: "82" goes to one screen, the four ids
                    // in MilitaryAirports go to another, and every other id goes to "MatchLogin".
                    // All three receive the same six-element array.
                    PublicService.Instance.ControlChangeMethod(parm, "FYXMainControl");
                }
                // 国际挑战赛&绕飞耄耋华诞
                else if (MilitaryAirports.Contains(itemid))
                {
                    PublicService.Instance.ControlChangeMethod(parm, "MilitaryMatchMainControl");
                }
                // 其他
                else
                {
                    PublicService.Instance.ControlChangeMethod(parm, "MatchLogin");
                }
            }
        }

        /// <summary>
        /// 显示估测成绩
        /// </summary>
        private void ShowAnswerScore()
        {
            // Asks for this user's written-exam score in the current match and sets isAnswered,
            // answeredType, the button text and which labels are visible from the reply. It runs
            // at startup and again from the fetch button.
            try
            {
                // 获取笔试成绩
                GetWriteExamScoreRequest postParam = new GetWriteExamScoreRequest();
                postParam.user_id = userId;
                postParam.match_id = matchid;
                var requestJson = JsonConvert.SerializeObject(postParam);
                var resultPost = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_get_write_exam_score_match);
                ShowAnswerScoreResponse response = JsonConvert.DeserializeObject<ShowAnswerScoreResponse>(resultPost);
                if (response.errmsg != "OK")
                {
                    if (response.errmsg == "该赛事未设答题")
                    {
                        // Marking the match as answered makes the confirm button skip the quiz and
                        // go straight to the subject screens.
                        isAnswered = true;
                        lab_ScoreTip.Text = "该赛事未设答题";
                        btnConfirmSubject.BtnText = "确定参赛科目";
                        HideScoreTag();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(response.errmsg);
                        // Any other error sends the user back with the original parameters passed
                        // to the constructor.
                        PublicService.Instance.ControlChangeMethod(_parm, "returncontrol");
                    }
                }
                else
                {
                    // 0:外部 1:内部
                    answeredType = response.is_plug_qa;
                    // A null score means no exam has been taken yet. answeredType is still updated
                    // above, so it decides both which button shows and how the quiz will be
                    // started.
                    if (response.score != null)
                    {
                        if (answeredType == 1)
                        {
                            lab_Score.Text = response.score.ToString();
                            // Only the first paper entry is shown. If the list is empty, the count
                            // and time labels keep their designer values.
                            if (response.paper_info.Count > 0)
                            {
                                // 答题数量
                                lab_QuestionNum.Text = response.paper_info?[0].question_count + " 题";
                                // 答题时长
                                var ExamTime = response.paper_info[0].exam_time;
                                // exam_time is in seconds and is split into minutes and remaining
                                // seconds; for example, 1250 becomes 20 and 50 and is shown as
                                // "20分50秒".
                                int minute = ExamTime / 60;
                                int second = ExamTime % 60;
                                lab_QuestionTime.Text = string.Format("{0}分{1}秒", minute, second);
                            }
                        }
                        else
                        {
                            lab_Score.Text = response.score.ToString();
                        }
                        ShowScoreTag();
                        btnGetAnswerScore.Visible = false;
                        isAnswered = true;
                        btnConfirmSubject.BtnText = "确定参赛科目";
                    }
                    else
                    {
                        // The fetch button appears only for the external quiz, so that after
                        // finishing in the browser the user can fetch the new score again.
                        if (answeredType == 0) btnGetAnswerScore.Visible = true;
                        else btnGetAnswerScore.Visible = false;
                        lab_ScoreTip.Text = "还未参加笔试考试";
                        HideScoreTag();
                        btnConfirmSubject.BtnText = "开始知识问答";
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("网络异常");
            }
        }

        /// <summary>
        /// 笔试登录
        /// </summary>
        private void AnswerLoginCheck()
        {
            // 使用账号登录
            string requestJson = "";
            string resultPost = "";
            // Logs into the written exam to get the group id. The account path sends the MD5 hash
            // of the password, and the IC path sends userId instead.
            if (loginType == "0")
            {
                var postParam = new MatchLoginWriteRequest();
                postParam.username = userName;
                postParam.password = PublicService.GetMd5Hash(password);
                postParam.match_num_id = PublicService.match_id;
                requestJson = JsonConvert.SerializeObject(postParam);   // 参数值序列化为Json字符串
                resultPost = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_write_exam_login_plug);
                MatchWriteLoginResponse responsePost = JsonConvert.DeserializeObject<MatchWriteLoginResponse>(resultPost);
                // 判断请求是否正常
                if (responsePost.errmsg != "OK")
                {
                    System.Windows.Forms.MessageBox.Show(responsePost.errmsg);
                    btnConfirmSubject.Enabled = false;
                    btnConfirmSubject.FillColor = System.Drawing.SystemColors.InactiveCaption;
                }
                else
                {
                    // Only the first returned group is used. A failed login leaves groupid
                    // unchanged and greys out the confirm button.
                    groupid = responsePost.data[0].group_id;
                }
            }
            else
            {
                var postParam = new MatchLoginWriteICRequest();
                postParam.user_id = userId;
                postParam.match_num_id = PublicService.match_id;
                requestJson = JsonConvert.SerializeObject(postParam);
                resultPost = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_write_exam_login_IC);
                MatchWriteLoginResponse responsePost = JsonConvert.DeserializeObject<MatchWriteLoginResponse>(resultPost);
                // 判断请求是否正常
                if (responsePost.errmsg != "OK")
                {
                    System.Windows.Forms.MessageBox.Show(responsePost.errmsg);
                    btnConfirmSubject.Enabled = false;
                    btnConfirmSubject.FillColor = System.Drawing.SystemColors.InactiveCaption;
                }
                else
                {
                    groupid = responsePost.data[0].group_id;
                }
            }
        }

        /// <summary>
        /// Runs the whole score query again. This is how a score earned in the external browser
        /// quiz gets picked up without reopening the screen.
        /// </summary>
        private void btnGetAnswerScore_BtnClick(object sender, EventArgs e)
        {
            ShowAnswerScore();
        }

        /// <summary>
        /// 打开外部浏览器
        /// </summary>
        public void OpenUrl(string url)
        {
            // Starts Internet Explorer with the address as its only argument. The process object
            // is not kept or waited on.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            // IE打开网页
            p.StartInfo.FileName = "iexplore.exe";
            //IE浏览器网址
            p.StartInfo.Arguments = url;
            p.Start();
        }

        /// <summary>
        /// 展示笔试成绩标签
        /// </summary>
        private void ShowScoreTag()
        {
            // This and HideScoreTag are the reverse of each other: either the tip label is shown,
            // or the score with its question count and time labels. Neither one changes the fetch
            // button.
            lab_ScoreTip.Visible = false;
            lab_Score.Visible = true;
            lab_QuestionNumTag.Visible = true;
            lab_QuestionNum.Visible = true;
            lab_QuestionTimeTag.Visible = true;
            lab_QuestionTime.Visible = true;
        }

        /// <summary>
        /// 隐藏笔试成绩标签
        /// </summary>
        private void HideScoreTag()
        {
            // Shows the tip label, whose text the caller sets beforehand, and hides the score
            // details.
            lab_ScoreTip.Visible = true;
            lab_Score.Visible = false;
            lab_QuestionNumTag.Visible = false;
            lab_QuestionNum.Visible = false;
            lab_QuestionTimeTag.Visible = false;
            lab_QuestionTime.Visible = false;
        }
    }
}
