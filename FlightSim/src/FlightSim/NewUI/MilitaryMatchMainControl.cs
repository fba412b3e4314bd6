/*
 * Runs the screen for one contestant's match attempts on a simulator item. Start registers the
 * attempt with the server and starts a fresh lofcAdapter. End stops recording, vets the log file
 * and keyboard use, then hands off to one scoring routine chosen by item id. Each scoring routine
 * reads a new briefAdapter summary and the recorded socket file, builds a JSON result whose
 * subscore rows also fill scoreList, stores it in upload_Item and calls UpLoadScore to post it.
 * ShowExamScore pulls the server's stored results into the two attempt labels and sets the forfeit
 * link, while the button states and PublicService.programStatus together keep Start before End and
 * hold Return shut during a live attempt.
 */
using FlightSim.FlightSimTest.UI;
using FlightSimTest;
using HZH_Controls.Controls;
using LOFC2_DLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FSMonitorLibrary.Data;

namespace FlightSim.NewUI
{
    /// <summary>
    /// 军用比赛监控
    /// </summary>
    public partial class MilitaryMatchMainControl : UserControl
    {
        /// <summary>
        /// Same colour as the designer's fill for enabled buttons, so re-enabled buttons look as
        /// they did at load.
        /// </summary>
        private Color customColor = Color.FromArgb(59, 130, 246);

        /// <summary>
        /// Item id taken from parm[2]. End switches on it to choose the scoring routine, and it is
        /// sent as item_id in the score query, in every result upload and in the forfeit request.
        /// </summary>
        public string _itemid;
        public string itemname;
        /// <summary>
        /// Simulator adapter. The instance created here is replaced at the top of every Start
        /// press, so End and the scoring routines, which call LA.Abort, LA.Stop and
        /// LA.getSocketFile, work on whichever adapter the last Start press created.
        /// </summary>
        private LOFC2_DLL.lofcAdapter LA = new LOFC2_DLL.lofcAdapter();

        /// <summary>
        /// Contestant user id from parm[0], sent as userID with the start request, the score query
        /// and each uploaded result.
        /// </summary>
        public string _userid;
        public string _username;
        public string examid;
        /// <summary>
        /// Match record id from the start reply. Every upload built by End and the scoring routines
        /// includes it, and it keeps its value until the next successful start request replaces it.
        /// </summary>
        public string tmt_id;
        /// <summary>
        /// Holds the JSON payload that a scoring routine builds and UpLoadScore sends. Each routine
        /// overwrites it before uploading.
        /// </summary>
        string upload_Item = "";
        /// <summary>
        /// The whole constructor array is kept: Start reads the name and item id from it, and the
        /// referee login form receives the same array.
        /// </summary>
        private string[] _parm = null;
        /// <summary>
        /// Keyboard flag raised by hook_KeyDown while the hook handler is attached between Start
        /// and End. End reads it before anything else and, when it is set, uploads an invalid
        /// result instead of scoring the flight.
        /// </summary>
        public bool KeyBorad { get; set; }
        /// <summary>
        /// Hook instance owned by this control. Start adds hook_KeyDown to its OnKeyDownEvent, and
        /// End and Return remove it, so a key press can only set KeyBorad while an attempt is being
        /// monitored.
        /// </summary>
        FSMonitorLibrary.Data.KeyBordHook keyboardHook = new FSMonitorLibrary.Data.KeyBordHook();

        /// <summary>
        /// parm must hold at least four entries: user id, contestant name, item id and the subject
        /// name for the header.
        /// </summary>
        public MilitaryMatchMainControl(string[] parm)
        {
            // The designer controls must exist before any label below is written, so
            // InitializeComponent runs first.
            InitializeComponent();
            _parm = parm;
            _userid = parm[0];
            _username = parm[1];
            _itemid = parm[2];
            // The date label is written once, at construction. Only the time label is refreshed by
            // the timer, so the date stays as it was when the screen was built.
            lb_time.Text = DateTime.Now.ToString("yyyy/MM/dd");
            lb_SystemTime.Text = DateTime.Now.ToShortTimeString();
            // Starts the clock timer whose Tick handler rewrites lb_SystemTime.
            timer_SystemTime.Start();
            // The header is the only place parm[3] is read; nothing else in the class uses the
            // subject name.
            labitem.Text = string.Format("科目：{0}", parm[3]);

            // Subscribing to the PublicService singleton keeps this control reachable until
            // bt_Return removes the handler.
            PublicService.Instance.DeleteScoreEvent += DeleteScore;
            // Both attempt results are loaded from the server while the control is being built.
            ShowExamScore();

        }

        #region 成绩显示
        /// <summary>
        /// 成绩同步
        /// </summary>
        /// <param name="scorename">成绩次数</param>
        /// <param name="module"></param>
        /// <param name="status"></param>
        private void DeleteScore(string scorename, string module, string status)
        {
            // Only updates raised by MatchAdminControl are shown. scorename picks the attempt
            // label, and status is shown as given.
            if (module == "MatchAdminControl")
            {
                // The status text replaces the whole label, so the next ShowExamScore run
                // overwrites it again with the server's value.
                if (scorename == "成绩1")
                {
                    labExam1.Text = string.Format("成绩1：{0}", status);
                }
                if (scorename == "成绩2")
                {
                    labExam2.Text = string.Format("成绩2：{0}", status);
                }
            }
        }
        #endregion
        #region 事件处理逻辑

        /// <summary>
        /// 点击开始按钮
        /// 开始记录hifl状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Start_BtnClick(object sender, EventArgs e)
        {
            // The whole start sequence sits inside this try, including the HTTP call, the JSON
            // parse and LA.Start. The catch below shows the full exception text.
            try
            {

                // A fresh adapter is made for each attempt, and its connectFailed is wired to
                // ConFailed. A dropped simulator connection is therefore reported through that
                // handler for this attempt only.
                LA = new lofcAdapter();
                LA.connectFailed += ConFailed;

                // parm[1] is the contestant name taken from the constructor argument.
                if (_parm[1] != "")
                {

                    // The report id is reset before the request is built, so the report_id read
                    // below is the new one for this attempt.
                    PublicService.Instance.ResettingReportId();
                    // Both strings are overwritten before use, so the empty starting values are
                    // never sent.
                    string j_monitorstart_msg = "";
                    string ReturnMessage = "";

                    // appid, tei_id and teit_id are PublicService statics shared with the rest of
                    // the program, while userID and item_id come from this control. report_id is
                    // read only after the reset above has run.
                    j_monitorstart_msg = JsonConvert.SerializeObject(new MatchStartMonitorRequest
                    {
                        appid = PublicService.appid,
                        item_id = _parm[2].ToString(),
                        userID = _userid,
                        tei_id = PublicService.tei_id,
                        report_id = APIService.Instance.report_id,
                        mac = PublicService.GetMacAddressFuction(),
                        teit_id = PublicService.teit_id

                    });
                    // A null reply is treated as a network error, and monitoring is not started.
                    ReturnMessage = APIService.Instance.HttpPost(j_monitorstart_msg, APIService.Instance.url_match_start);

                    if (ReturnMessage == null)
                    {
                        // Returning here leaves the new adapter unstarted, the buttons as they
                        // were and tmt_id unchanged.
                        MessageBox.Show("网络异常");
                        return;
                    }

                    // A reply that is not valid JSON throws here and ends in the catch below,
                    // before tmt_id or any button is changed.
                    var response = JsonConvert.DeserializeObject<MatchStartMonitorResponse>(ReturnMessage);
                    // Any errmsg other than "OK" cancels the start and shows the server's text.
                    if (response.errmsg != "OK")
                    {
                        // The server's errmsg is shown as sent. As with the network error, nothing
                        // else changes.
                        MessageBox.Show(response.errmsg);
                        return;
                    }

                    // tmt_id is sent back in every upload when this attempt ends, tying the result
                    // to this start.
                    this.tmt_id = response.tmt_id;



                }
                else
                {
                    // This branch runs after LA has already been replaced, so the fresh adapter is
                    // left unstarted and tmt_id keeps its earlier value.
                    MessageBox.Show("请输入选手的姓名", "提示");
                    return;
                }
                // Start returning false is taken to mean monitoring is already running, and the
                // buttons are left as they are.
                if (!LA.Start())
                {

                    MessageBox.Show("错误：无需重复开始。");
                    return;

                }
                else
                {
                    // Of the three buttons only End is left active: End is filled with
                    // customColor, while Start and Return are greyed and disabled until End's
                    // reset or ConFailed changes them.
                    bt_End.FillColor = customColor;
                    bt_End.Enabled = true;
                    bt_Start.FillColor = SystemColors.InactiveCaption;
                    bt_Start.Enabled = false;
                    bt_Return.FillColor = SystemColors.InactiveCaption;
                    bt_Return.Enabled = false;
                    // MatchStartMonitor blocks the Return button until End or ConFailed changes
                    // the status.
                    PublicService.programStatus = ProgramStatus.MatchStartMonitor;
                    // The hook starts feeding hook_KeyDown only from here, after LA.Start has
                    // succeeded and the status has been set.
                    keyboardHook.OnKeyDownEvent += hook_KeyDown;
                    // Refreshes both attempt labels, and it may hide the forfeit link.
                    ShowExamScore();
                }



               



            }
            catch (Exception ex)
            {
                // ex.ToString shows the exception type and stack as well as the message. An
                // exception thrown before LA.Start leaves the buttons and programStatus as they
                // were.
                MessageBox.Show(ex.ToString());
            }


        }



        /// <summary>
        /// 点击结束按钮
        /// 结束记录hifl状态，并处理记录的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_End_BtnClick(object sender, EventArgs e)
        {
            // The try also covers the scoring routines. The 读取log.log时出错 exception they throw when
            // briefAdapter fails, and any error while parsing the socket file, land in the catch
            // below and are shown by message.
            try
            {
                // Recording is stopped before the log is read, so the file checked below is the
                // one written for this attempt.
                LA.Abort();
                LA.Stop();

                // This fixed path is used only for the existence and timestamp checks in this
                // method. The scoring routines read flight data through briefAdapter and
                // LA.getSocketFile instead.
                string path = "D:/log.log";
                // A missing log returns before the button reset at the end of this method. End
                // stays enabled, so the contestant can save the file and press End again.
                if (!File.Exists(path))
                {
                    MessageBox.Show("错误：文件未保存，请保存至：D:/log.log");
                    return;
                }
                // FileInfo reports creation, write and access times in local time, the same clock
                // as DateTime.Now below, so all five comparisons use one time base.
                FileInfo f = new FileInfo(path);
                // The five checks compare the log's own timestamps. Creation, last write and last
                // access must lie within 30 seconds of one another, and creation and last write
                // must both fall within the last 5 minutes. Example: a log created at 10:00:00 and
                // written at 10:00:45 fails createdNearLastWrite; a log last written 6 minutes ago fails
                // writtenRecently.
                bool createdNearLastWrite = Math.Abs((f.CreationTime - f.LastWriteTime).TotalSeconds) <= 30;//文件创建时间和修改时间的差
                bool createdNearLastAccess = Math.Abs((f.CreationTime - f.LastAccessTime).TotalSeconds) <= 30;//文件创建时间与访问时间的时间差
                bool writtenNearLastAccess = Math.Abs((f.LastWriteTime - f.LastAccessTime).TotalSeconds) <= 30;//文件访问时间与修改时间的时间差
                // 5 * 60 is 300 seconds, measured against the local clock at the moment End is
                // pressed.
                bool createdRecently = Math.Abs((DateTime.Now - f.CreationTime).TotalSeconds) <= 5 * 60;//文件的创建时间与当前时间的时间差
                bool writtenRecently = Math.Abs((DateTime.Now - f.LastWriteTime).TotalSeconds) <= 5 * 60;//文件的修改时间与当前时间的时间差

                // Keyboard use is checked before the timestamps, so a key press during the attempt
                // gives an invalid result even when the log passes every timestamp check.
                if (KeyBorad)
                {

                    // The invalid upload carries the same identity fields as every other result
                    // (appid, userID, report_id, tei_id, item_id and tmt_id), so the server can
                    // match it to the start request that issued tmt_id.
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", "-1");
                    upload.Add("time_spent", "-1");
                    // iscrash "2" together with score and time_spent "-1" is the marker for an
                    // invalid result. ShowExamScore shows it as a violation.
                    upload.Add("iscrash", "2");
                    upload.Add("remark", "违规操作");
                    upload.Add("tmt_id", tmt_id);
                    // Subscore returns the JSON row and also appends a row to scoreList, so these
                    // two rows appear on screen after whatever the list already holds.
                    JArray invalidSubscore = new JArray();
                    invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                    invalidSubscore.Add(Subscore("无效原因", "中途有键盘输入", "", ""));

                    upload.Add(new JProperty("subscore", invalidSubscore));
                    // Formatting.None serialises without indentation. This compact text is what
                    // UpLoadScore posts.
                    upload_Item = upload.ToString(Formatting.None);

                    // UpLoadScore shows its own success or failure message and catches its own
                    // exceptions, so End goes on to the score refresh and the button reset
                    // whatever the upload outcome.
                    UpLoadScore();
                    // The refresh reads the stored results back from the server, so the attempt
                    // label reflects the server's record rather than a value set locally.
                    ShowExamScore();
                }
                else if (createdNearLastWrite && createdNearLastAccess && writtenNearLastAccess && createdRecently && writtenRecently)
                {
                    // Only this branch clears scoreList. The keyboard and log-anomaly branches add
                    // their rows after whatever the list already shows.
                    scoreList.Items.Clear();
                    // Item ids choose the scoring routine: 5 Su33, 33 basic formation, 32 advanced
                    // formation, 36 to 38 the aim routine, 39 A-10AG, 40 SU25-TAG, 45 and 59 J11A.
                    // A new item id needs a case here, or it falls to the default branch.
                    switch (_itemid)
                    {

                        case "5":
                            processEndEventForSu33();
                            break;

                        case "33":
                            processEndEventForBasic();
                            break;
                        case "32":
                            processEndEventForAdvance();
                            break;
                        case "36":
                        case "37":
                        case "38":
                            processEndEventForAim();
                            break;
                        case "39":
                            processEndEventForA10AG();
                            break;
                        case "40":
                            processEndEventForSu25TAG();
                            break;
                        case "59":
                        case "45":
                            processEndEventForJ11A();
                            break;
                        default:
                            // An unrecognised item id also returns from inside the try. The button
                            // and status reset below does not run, End stays enabled and the
                            // status stays MatchStartMonitor.
                            MessageBox.Show("CAN NOT ENTER ZONE");
                            return;
                    }


                    // Runs only after the chosen routine returns normally. If a routine throws,
                    // the catch takes over, and this refresh and the button reset are both
                    // skipped.
                    ShowExamScore();

                }
                else
                {
                    // This message appears first and UpLoadScore then shows its own result, so the
                    // user sees two boxes in a row.
                    MessageBox.Show("log文件状态异常！");

                    // Same payload as the keyboard branch, except that the reason row reads 违规操作
                    // instead of 中途有键盘输入.
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", "-1");
                    upload.Add("time_spent", "-1");
                    upload.Add("iscrash", "2");
                    upload.Add("remark", "违规操作");
                    upload.Add("tmt_id", tmt_id);
                    JArray invalidSubscore = new JArray();
                    invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                    invalidSubscore.Add(Subscore("无效原因", "违规操作", "", ""));

                    upload.Add(new JProperty("subscore", invalidSubscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                    ShowExamScore();

                }

            }
            catch (Exception ex)
            {
                // End stays enabled, as for a missing log, so the attempt can be ended again.
                MessageBox.Show(ex.Message, "提示");
                return;
            }

            // These resets run after every outcome that leaves the try normally. They re-enable
            // Start for the next attempt.
            bt_End.FillColor = SystemColors.InactiveCaption;
            bt_End.Enabled = false;
            bt_Start.FillColor = customColor;
            bt_Start.Enabled = true;
            bt_Return.FillColor = customColor;
            bt_Return.Enabled = true;
            // With ExamEndMonitor set, Return may proceed, because Return refuses only while
            // MatchStartMonitor is set.
            PublicService.programStatus = ProgramStatus.ExamEndMonitor;
            // The keyboard check attached at Start ends with the attempt.
            keyboardHook.OnKeyDownEvent -= hook_KeyDown;

        }




        #endregion

        #region 界面处理逻辑


        /// <summary>
        /// Return handler: checks the attempt state, detaches this control's two handlers, then
        /// asks PublicService to switch screens.
        /// </summary>
        private void bt_Return_BtnClick(object sender, EventArgs e)
        {

            // The catch is empty, so an exception during the status check or the detaching is
            // ignored and the navigation below still runs. The MatchStartMonitor refusal returns
            // before reaching that navigation.
            try
            {
                // Leaving is refused only while an attempt is monitored. Once ConFailed sets none
                // or End sets ExamEndMonitor, Return works.
                if (PublicService.programStatus == ProgramStatus.MatchStartMonitor)
                {
                    MessageBox.Show("正在进行比赛不允许返回！");
                    return;
                }
                // Both handlers are removed before navigating away, so the singleton event and the
                // hook no longer call into this control.
                PublicService.Instance.DeleteScoreEvent -= DeleteScore;
                keyboardHook.OnKeyDownEvent -= hook_KeyDown;
            }
            catch (Exception)
            {
            }



            // The navigation argument is a single "return" entry, passed with the key below.
            string[] ParName =
            {
                "return"
            };

            // Navigation is handed to PublicService with the "returncontrol" key.
            PublicService.Instance.ControlChangeMethod(ParName, "returncontrol");

        }


        #endregion



        /// <summary>
        /// 上传分数
        /// </summary>
        private void UpLoadScore()
        {
            try
            {
                // upload_Item must be filled by a scoring routine before this call. An empty value
                // is reported as a connection failure and nothing is sent.
                if (!string.IsNullOrWhiteSpace(upload_Item))
                {
                    // 参数1：请求的参数
                    // 参数2：请求的url地址
                    var Responseresult = APIService.Instance.HttpPost(upload_Item, APIService.Instance.url_match_end);
                    // A null reply shows a failure message. This method does not retry, and
                    // upload_Item keeps the last payload.
                    if (Responseresult == null)
                    {
                        MessageBox.Show("网络异常,比赛成绩上传失败");

                        return;

                    }
                    else
                    {
                        // The reply is parsed as MatchEndMonitorResponse, and only its errmsg is
                        // read.
                        var response = JsonConvert.DeserializeObject<MatchEndMonitorResponse>(Responseresult);
                        // Only errmsg "OK" counts as success; any other text is shown as is.
                        if (response.errmsg != "OK")
                        {
                            MessageBox.Show(response.errmsg);
                            return;
                        }
                        // Success is confirmed only after errmsg is "OK". upload_Item is not
                        // cleared, so the next scoring routine's assignment is what replaces it.
                        MessageBox.Show("上传成功", "提示");

                        return;
                    }
                }
                else
                {
                    MessageBox.Show("连接异常,成绩上传失败！", "异常");

                    return;
                }

            }
            catch (Exception)
            {
                // Any exception, including a reply that is not valid JSON, gives the same message
                // as an empty payload.
                MessageBox.Show("连接异常,成绩上传失败！", "异常");
                return;
            }
        }

        #region 管理员

        /// <summary>
        /// Passes the constructor array to the referee login unchanged. This handler reads nothing
        /// back from the form once it closes.
        /// </summary>
        private void bt_administrator_BtnClick(object sender, EventArgs e)
        {
            // ShowDialog is modal, so this screen waits until the referee login closes.
            MatchAdminLoginForm loginForm = new MatchAdminLoginForm(_parm);
            loginForm.ShowDialog();


        }

        #endregion
        #region 连接失败结束

        /// <summary>
        /// Called through the adapter's connectFailed event, wired at each Start. It neither stops
        /// nor aborts the adapter and leaves End enabled, so the normal End path can still collect
        /// the log.
        /// </summary>
        public void ConFailed()
        {
            // Setting none rather than an end status lets Return work before End is pressed. The
            // log must still be saved and End pressed to get a score.
            PublicService.programStatus = ProgramStatus.none;
            // Start greyed Return: it is enabled again on the screen's thread (this one is the adapter's).
            BeginInvoke((Action)(() => { bt_Return.FillColor = customColor; bt_Return.Enabled = true; }));
            // Start left the End button enabled and nothing here disables it, so the contestant
            // can follow the instruction to press End.
            MessageBox.Show("与模拟器断开，监测会话结束，请保存摘要文件到 D:/ log.log 后，点击“监测结束”。", "提示");
        }

        #endregion
        /// <summary>
        /// 查看成绩
        /// </summary>
        private void ShowExamScore()
        {
            // One try covers the request, the parse and every label update. Any exception shows
            // 网络异常, and labels not yet written keep their earlier text.
            try
            {
                string j_exam_score_msg = "";
                string ReturnMessage = "";

                // The query asks for this user's results on this item. type is fixed at "2", and
                // tog_id, appid and tei_id come from PublicService statics.
                j_exam_score_msg = JsonConvert.SerializeObject(new ShowExamScoreRequest
                {
                    userID = _userid,
                    tog_id = PublicService.tog_id,
                    appid = PublicService.appid,
                    item_id = _itemid,
                    tei_id = PublicService.tei_id,
                    type = "2",

                });

                ReturnMessage = APIService.Instance.HttpPost(j_exam_score_msg, APIService.Instance.url_show_exam_score);

                // A null reply makes DeserializeObject throw, which lands in the catch and shows
                // 网络异常.
                var result = JsonConvert.DeserializeObject<ShowExamScoreResponse>(ReturnMessage);

                // A non-OK reply leaves both labels and the forfeit link as they were.
                if (result.errmsg != "OK") return;

                // i marks whether the first record has been used. It only ever goes from 0 to 1.
                int i = 0;

                // With null or empty data both labels keep their text, and the link below then
                // depends only on isfinish.
                if (result.data != null && result.data.Count > 0)
                {
                    foreach (ShowExamScoreResponse.datalist data in result.data)
                    {
                        // Results measured by time have no total_score, so total_time is shown
                        // instead.
                        var Score = (string.IsNullOrEmpty(data.total_score) ? data.total_time : data.total_score);
                        // The first record fills labExam1. Every later record writes labExam2, so
                        // with more than two records the last one wins.
                        if (i == 0)
                        {
                            // An empty value with iscrash 0 means the attempt has not been
                            // submitted yet.
                            if (string.IsNullOrEmpty(Score) && data.iscrash==0)
                            {
                                labExam1.Text = string.Format("成绩1：未提交");
                            }
                            else
                            {
                                // The value is written first and the switch may then overwrite it.
                                // For example, iscrash 0 with total_score "85" shows 成绩1：85, while
                                // iscrash 3 shows 弃权 whatever the value.
                                labExam1.Text = string.Format("成绩1：{0}", Score);
                                // A non-zero iscrash replaces the number: 1 坠机, 2 违规, 3 弃权, 4 超时.
                                // Any other code keeps the value.
                                switch (data.iscrash)
                                {
                                    case 1:
                                        labExam1.Text = string.Format("成绩1：{0}", "坠机");
                                        break;
                                    case 2:
                                        labExam1.Text = string.Format("成绩1：{0}", "违规");
                                        break;
                                    case 3:
                                        labExam1.Text = string.Format("成绩1：{0}", "弃权");
                                        break;
                                    case 4:
                                        labExam1.Text = string.Format("成绩1：{0}", "超时");
                                        break;
                                }
                            }
                            // Only this branch increments i, so every later record takes the else
                            // branch.
                            i++;
                        }
                        else
                        {
                            // The second label follows the same rules: an empty value with iscrash
                            // 0 shows 未提交, and codes 1 to 4 replace the value with a status word.
                            if (string.IsNullOrEmpty(Score) && data.iscrash == 0)
                            {
                                labExam2.Text = string.Format("成绩2：未提交");
                            }
                            else
                            {
                                labExam2.Text = string.Format("成绩2：{0}", Score);
                                switch (data.iscrash)
                                {
                                    case 1:
                                        labExam2.Text = string.Format("成绩2：{0}", "坠机");
                                        break;
                                    case 2:
                                        labExam2.Text = string.Format("成绩2：{0}", "违规");
                                        break;
                                    case 3:
                                        labExam2.Text = string.Format("成绩2：{0}", "弃权");
                                        break;
                                    case 4:
                                        labExam2.Text = string.Format("成绩2：{0}", "超时");
                                        break;
                                }
                            }
                        }
                    }
                }
                // Forfeit is offered only while fewer than two results exist and the server has
                // not marked the round finished.
                if ((result.data != null && result.data.Count > 1) || result.isfinish == 1)

                {
                    lklab_giveup.Visible = false;
                }
                else {
                    lklab_giveup.Visible = true;
                }
            }        
            catch (Exception)
            {
                // ShowExamScore also runs from the constructor, so a failed query shows this box
                // while the control is still being constructed.
                MessageBox.Show("网络异常");
            }
        }

        /// <summary>
        /// 时间计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_SystemTime_Tick(object sender, EventArgs e)
        {
            // Ticks every 1000 ms, as set in the designer, so the clock label stays current to the
            // minute.
            lb_SystemTime.Text = DateTime.Now.ToShortTimeString();
        }


        /// <summary>
        /// 生成子项成绩，并显示到评分列表
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_ActualData"></param>
        /// <param name="_ScoreValue"></param>
        /// <param name="_Score"></param>
        public JObject Subscore(string _Name, string _ActualData, string _ScoreValue, string _Score)
        {
            // Builds one subscore row with four string fields: name, actual_data, score_value and
            // score. The JSON keys match these names exactly.
            JObject row = new JObject();
            row.Add("name", _Name);
            row.Add("actual_data", _ActualData);
            row.Add("score_value", _ScoreValue);
            row.Add("score", _Score);

            // The on-screen row has three columns: the name, the actual data, and score_value and
            // score joined by a slash. Example: Subscore("成绩有效", "否", "1", "0") shows 成绩有效, 否 and
            // 1/0, and a row with both values empty shows a lone "/".
            ListViewItem lvi = new ListViewItem();
            lvi.Text = _Name;
            lvi.SubItems.Add(_ActualData);
            lvi.SubItems.Add(_ScoreValue + "/" + _Score);
            // Every call appends to scoreList, so the order of Subscore calls in a routine is the
            // order in which rows appear on screen.
            scoreList.Items.Add(lvi);

            // The returned row is separate from the list item, and callers decide which JArray it
            // goes into.
            return row;


        }

        /// <summary>
        /// 战术标图成绩判定
        /// </summary>
        private void processEndEventForAim()
        {
            // A new briefAdapter is built for each End. After Exec the routine reads TotalTime,
            // the take-off and landing offsets and the trigger results from it.
            briefAdapter ba = new briefAdapter();
            JArray subscore = new JArray();
            double totalTime;
            try
            {
                // If Exec throws, nothing is uploaded; the caller shows the message and keeps End
                // enabled.
                ba.Exec();
            }
            catch (Exception)
            {
                // The original exception is dropped and replaced by this message, which End's
                // catch shows through ex.Message. Nothing has been uploaded at this point.
                throw new Exception("读取log.log时出错，请检查。");
            }
            totalTime = 0.0;
            // totalTime is read once here. The time bonus and the 任务用时 row use this value, while
            // time_spent in the completed upload reads ba.TotalTime again.
            totalTime = ba.TotalTime;
            // Crash is tested before validity, so a crashed flight is always reported as a crash
            // whatever IsVaild would say.
            if (ba.IsCrash())
            {
                // Crash result: score and time_spent "-1", the two reason rows, then the upload.
                // The routine ends after this branch.
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                // iscrash "1" marks a crash, and it is shown as 坠机 in ShowExamScore.
                upload.Add("iscrash", "1");
                upload.Add("remark", "坠毁");
                upload.Add("tmt_id", tmt_id);
                subscore.Add(Subscore("成绩有效", "否", "1", "0"));
                subscore.Add(Subscore("无效原因", "坠毁", "", ""));
                upload.Add(new JProperty("subscore", subscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
            }
            else if (!ba.IsVaild())
            {
                // A log without a valid take-off or landing is uploaded with iscrash "2", the same
                // code used for rule violations, so it also shows as 违规.
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "2");
                upload.Add("remark", "未检测到有效落地或有效起飞");
                upload.Add("tmt_id", tmt_id);
                JArray invalidSubscore = new JArray();
                invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                invalidSubscore.Add(Subscore("无效原因", "未检测到有效落地或有效起飞", "", ""));

                upload.Add(new JProperty("subscore", invalidSubscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
            }
            else
            {
                // Encoding.Default on .NET Framework is the system ANSI code page, so the log is
                // read with the machine's regional encoding.
                string[] allLog = File.ReadAllLines(LA.getSocketFile(), System.Text.Encoding.Default);
                // Counts triggered ground targets. It stays 0 when none of Unit #1 to #10
                // triggered, which sends the routine to the invalid branch below.
                int hitTargetCount = 0;
                // 第一行是列标题，所以要从1开始
                for (int i = 1; i < allLog.Length - 1; i++)
                {
                    // Log rows are colon-separated. Field 0 is compared with the time offsets,
                    // fields 7 and 8 go to getDistance, and field 9 is the speed. A row with fewer
                    // than ten fields or a non-numeric field throws, and End's catch shows the
                    // error with nothing uploaded.
                    string[] linei = allLog[i].Split(':');
                    // Each step compares row i with the next row. With only a header and one data
                    // row the loop does not run, so no speeds are listed and no jump can be found.
                    string[] linej = allLog[i + 1].Split(':');


                    // A move of 1000 or more, as measured by Helper.getDistance on columns 8 and 7
                    // of two consecutive rows, is treated as a position jump. The result is
                    // uploaded with iscrash "1" and the method returns at the first such pair.
                    if (Helper.getDistance(Convert.ToDouble(linei[8]), Convert.ToDouble(linei[7]), Convert.ToDouble(linej[8]), Convert.ToDouble(linej[7])) >= 1000)
                    {
                        JObject upload = new JObject();
                        upload.Add("appid", PublicService.appid);
                        upload.Add("userID", _userid);
                        upload.Add("report_id", APIService.Instance.report_id);
                        upload.Add("tei_id", PublicService.tei_id);
                        upload.Add("item_id", _itemid);
                        upload.Add("score", "-1");
                        upload.Add("time_spent", "-1");
                        upload.Add("iscrash", "1");
                        upload.Add("remark", "经纬度数据跳变");
                        upload.Add("tmt_id", tmt_id);


                        JArray invalidSubscore = new JArray();
                        invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                        invalidSubscore.Add(Subscore("无效原因", "经纬度数据跳变", "", ""));

                        upload.Add(new JProperty("subscore", invalidSubscore));
                        upload_Item = upload.ToString(Formatting.None);
                        UpLoadScore();
                        // Returning here skips the speed rows of later pairs, the target rows and
                        // the score, so the upload holds only the two jump rows.
                        return;
                    }







                    // The pair whose times straddle TakeOffTimeOffset gives the take-off speed
                    // from the earlier row. If the offset equals a row time exactly, two pairs
                    // match and the speed is listed twice.
                    if (Convert.ToDouble(linei[0]) <= ba.TakeOffTimeOffset && Convert.ToDouble(linej[0]) >= ba.TakeOffTimeOffset)
                    {
                        // 3.6 is the factor from metres per second to kilometres per hour, so 80
                        // in column 9 shows as 288.
                        subscore.Add(Subscore("起飞速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                    // Landing speed uses the same straddle test with LandTimeOffset and the same
                    // 3.6 factor.
                    if (Convert.ToDouble(linei[0]) <= ba.LandTimeOffset && Convert.ToDouble(linej[0]) >= ba.LandTimeOffset)
                    {
                        subscore.Add(Subscore("着陆速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                }
                // Each target row shows 触发 or 未触发 by exact trigger name. The count below calls
                // IsTrigged again for the same ten names.
                subscore.Add(Subscore("地面目标#1", ba.IsTrigged("Unit #1") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("地面目标#2", ba.IsTrigged("Unit #2") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("地面目标#3", ba.IsTrigged("Unit #3") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("地面目标#4", ba.IsTrigged("Unit #4") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("地面目标#5", ba.IsTrigged("Unit #5") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("地面目标#6", ba.IsTrigged("Unit #6") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("地面目标#7", ba.IsTrigged("Unit #7") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("地面目标#8", ba.IsTrigged("Unit #8") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("地面目标#9", ba.IsTrigged("Unit #9") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("地面目标#10", ba.IsTrigged("Unit #10") ? "触发" : "未触发", "", ""));
                // hitTargetCount counts the triggered ground targets, Unit #1 to #10, each worth 10 points
                // below.
                if (ba.IsTrigged("Unit #1"))
                {
                    hitTargetCount++;
                }
                if (ba.IsTrigged("Unit #2"))
                {
                    hitTargetCount++;
                }
                if (ba.IsTrigged("Unit #3"))
                {
                    hitTargetCount++;
                }
                if (ba.IsTrigged("Unit #4"))
                {
                    hitTargetCount++;
                }
                if (ba.IsTrigged("Unit #5"))
                {
                    hitTargetCount++;
                }
                if (ba.IsTrigged("Unit #6"))
                {
                    hitTargetCount++;

                }
                if (ba.IsTrigged("Unit #7"))
                {
                    hitTargetCount++;

                }
                if (ba.IsTrigged("Unit #8"))
                {
                    hitTargetCount++;

                }
                if (ba.IsTrigged("Unit #9"))
                {
                    hitTargetCount++;

                }
                if (ba.IsTrigged("Unit #10"))
                {
                    hitTargetCount++;

                }

                // Lists the raw flight time, the same value that feeds the time bonus below.
                subscore.Add(Subscore("任务用时", totalTime.ToString(), "", ""));
                // No destroyed target makes the attempt invalid, whatever the time.
                if (hitTargetCount == 0)
                {
                    subscore.Add(Subscore("总得分", "-1", "", ""));
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", "-1");
                    upload.Add("time_spent", "-1");
                    upload.Add("iscrash", "2");
                    upload.Add("remark", "未摧毁任意一个地面目标");
                    upload.Add("tmt_id", tmt_id);
                    JArray invalidSubscore = new JArray();
                    invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                    invalidSubscore.Add(Subscore("总得分", "-1", "", ""));
                    invalidSubscore.Add(Subscore("无效原因", "未摧毁任意一个地面目标", "", ""));

                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                }
                else if (ba.dTimeHit() <= 0.3)
                {
                    subscore.Add(Subscore("总得分", "-1", "", ""));
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", "-1");
                    upload.Add("time_spent", "-1");
                    upload.Add("iscrash", "2");
                    upload.Add("remark", "检测到非法修改");
                    upload.Add("tmt_id", tmt_id);
                    JArray invalidSubscore = new JArray();
                    invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                    invalidSubscore.Add(Subscore("总得分", "-1", "", ""));
                    invalidSubscore.Add(Subscore("无效原因", "检测到非法修改", "", ""));

                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                }
                else
                {
                    // Time bonus: 10 points at zero seconds, falling linearly to 0 at 1200
                    // seconds. Example: 6 targets in 600 s gives timeFraction = 0.5, timeBonus = 5, score
                    // 65. Past 1200 s the bonus turns negative.
                    double timeFraction = 1 - (totalTime / 1200);
                    double timeBonus = timeFraction * 10;
                    subscore.Add(Subscore("总得分", (hitTargetCount * 10 + timeBonus).ToString(), "", ""));

                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", (hitTargetCount * 10 + timeBonus).ToString());
                    // time_spent goes out as a JSON number here, unlike the string values used in
                    // the invalid branches.
                    upload.Add("time_spent", ba.TotalTime);
                    // iscrash "0" marks a completed result, which ShowExamScore displays as the
                    // uploaded value rather than a status word.
                    upload.Add("iscrash", "0");
                    upload.Add("remark", "完成");
                    upload.Add("tmt_id", tmt_id);
                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);

                    UpLoadScore();

                }
            }
        }

        /// <summary>
        /// 高级编队
        /// </summary>
        private void processEndEventForAdvance()
        {
            // Advanced formation routine. It has the same outline as the aim routine, but its
            // result is a time, with overspeed penalties added and a hidden-point bonus
            // subtracted.
            briefAdapter ba = new briefAdapter();
            JArray subscore = new JArray();
            double totalTime;
            try
            {

                // Exec fills the summary. Of the six routines, only J11A uses ExecNew instead.
                ba.Exec();
            }
            catch (Exception)
            {
                throw new Exception("读取log.log时出错，请检查。");
            }
            totalTime = 0.0;
            totalTime = ba.TotalTime;
            // The D #4 trigger is tested before crash and validity, so a timeout is reported even
            // when the flight also crashed.
            if (ba.IsTrigged("D #4"))
            {
                // Timeout upload: iscrash "4", which ShowExamScore shows as 超时.
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "4");
                upload.Add("remark", "超时");
                upload.Add("tmt_id", tmt_id);
                subscore.Add(Subscore("成绩有效", "否", "1", "0"));
                subscore.Add(Subscore("无效原因", "超时", "", ""));
                upload.Add(new JProperty("subscore", subscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
            }
            else if (ba.IsCrash())
            {
                // Reached only when D #4 did not trigger, so a crash is reported only for flights
                // that did not time out.
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "1");
                upload.Add("remark", "坠毁");
                upload.Add("tmt_id", tmt_id);
                subscore.Add(Subscore("成绩有效", "否", "1", "0"));
                subscore.Add(Subscore("无效原因", "坠毁", "", ""));
                upload.Add(new JProperty("subscore", subscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
            }
            else if (!ba.IsVaild())
            {
                // Invalid take-off or landing, uploaded in the same shape as in the other
                // routines.
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "2");
                upload.Add("remark", "未检测到有效落地或有效起飞");
                upload.Add("tmt_id", tmt_id);
                JArray invalidSubscore = new JArray();
                invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                invalidSubscore.Add(Subscore("无效原因", "未检测到有效落地或有效起飞", "", ""));

                upload.Add(new JProperty("subscore", invalidSubscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
            }
            else
            {
                // The socket file is read only after the flight has passed the timeout, crash and
                // validity checks.
                string[] allLog = File.ReadAllLines(LA.getSocketFile(), System.Text.Encoding.Default);
                // Seconds added for overspeed. It starts at zero and only grows, to at most 420
                // when both overspeed triggers fired.
                double penaltyTime = 0.0;
                // Seconds taken off for the hidden points. In this routine it ends as either 0 or
                // 15.
                double bonusTime = 0.0;
                // 第一行是列标题，所以要从1开始
                for (int i = 1; i < allLog.Length - 1; i++)
                {
                    string[] linei = allLog[i].Split(':');
                    string[] linej = allLog[i + 1].Split(':');

                    // Same position-jump rule as the aim routine, tested for each pair before that
                    // pair's speeds are recorded.
                    if (Helper.getDistance(Convert.ToDouble(linei[8]), Convert.ToDouble(linei[7]), Convert.ToDouble(linej[8]), Convert.ToDouble(linej[7])) >= 1000)
                    {
                        JObject upload = new JObject();
                        upload.Add("appid", PublicService.appid);
                        upload.Add("userID", _userid);
                        upload.Add("report_id", APIService.Instance.report_id);
                        upload.Add("tei_id", PublicService.tei_id);
                        upload.Add("item_id", _itemid);
                        upload.Add("score", "-1");
                        upload.Add("time_spent", "-1");
                        upload.Add("iscrash", "1");
                        upload.Add("remark", "经纬度数据跳变");
                        upload.Add("tmt_id", tmt_id);


                        JArray invalidSubscore = new JArray();
                        invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                        invalidSubscore.Add(Subscore("无效原因", "经纬度数据跳变", "", ""));

                        upload.Add(new JProperty("subscore", invalidSubscore));
                        upload_Item = upload.ToString(Formatting.None);
                        UpLoadScore();
                        // Returns after the jump upload, so no trigger rows and no score are
                        // produced.
                        return;
                    }
                    if (Convert.ToDouble(linei[0]) <= ba.TakeOffTimeOffset && Convert.ToDouble(linej[0]) >= ba.TakeOffTimeOffset)
                    {
                        subscore.Add(Subscore("起飞速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                    if (Convert.ToDouble(linei[0]) <= ba.LandTimeOffset && Convert.ToDouble(linej[0]) >= ba.LandTimeOffset)
                    {
                        subscore.Add(Subscore("着陆速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                }
                // The overspeed rows show 是 or 否, and the penalty tests below repeat the same
                // IsTrigged calls.
                subscore.Add(Subscore("起飞超速", ba.IsTrigged("takeoffOverSpeed") ? "是" : "否", "", ""));
                // Here landing overspeed is matched as "LandingOverSpeed" with a capital L, and
                // the penalty test below uses the same spelling.
                subscore.Add(Subscore("着陆超速", ba.IsTrigged("LandingOverSpeed") ? "是" : "否", "", ""));
                subscore.Add(Subscore("触发点2", ba.IsTrigged("AP #2") ? "触发" : "未触发", "", ""));
                // Trigger names are matched exactly as written, spacing and case included. "AP#3"
                // is spelled the same way in the completion test below, so both places must change
                // together.
                subscore.Add(Subscore("触发点3", ba.IsTrigged("AP#3") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点4", ba.IsTrigged("AP #4") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点5", ba.IsTrigged("AP #5") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点6", ba.IsTrigged("AP #6") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点7", ba.IsTrigged("AP #7") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点8", ba.IsTrigged("AP #8") ? "触发" : "未触发", "", ""));
                // The hidden-point rows use the trigger names "AD #1" and "AD #2". Each row shows
                // on its own, whether or not the bonus applies.
                subscore.Add(Subscore("隐藏点1", ba.IsTrigged("AD #1") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("隐藏点2", ba.IsTrigged("AD #2") ? "触发" : "未触发", "", ""));
                // The 15-second bonus needs both hidden points, AD #1 and AD #2. One alone earns
                // nothing.
                subscore.Add(Subscore("奖励时间15秒", ba.IsTrigged("AD #2") && ba.IsTrigged("AD #1") ? "是" : "否", "", ""));
                if (ba.IsTrigged("AD #1") && ba.IsTrigged("AD #2"))
                {
                    bonusTime += 15.0;
                }
                // Overspeed penalties are added as seconds: 120 for take-off, 300 for landing.
                if (ba.IsTrigged("takeoffOverSpeed"))
                {
                    penaltyTime += 120;
                }
                if (ba.IsTrigged("LandingOverSpeed"))
                {
                    penaltyTime += 300;
                }


                // The time row shows totalTime alone. Penalties and bonus enter only the 总得分 row
                // and the uploaded score.
                subscore.Add(Subscore("着舰用时", totalTime.ToString(), "", ""));
                // All seven points AP #2 to AP #8 are required. Missing any one makes the attempt
                // invalid, whatever the penalties or bonus.
                if (!ba.IsTrigged("AP #2") || !ba.IsTrigged("AP#3") || !ba.IsTrigged("AP #4") || !ba.IsTrigged("AP #5") || !ba.IsTrigged("AP #6") || !ba.IsTrigged("AP #7") || !ba.IsTrigged("AP #8"))
                {
                    subscore.Add(Subscore("总得分", "-1", "", ""));
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", "-1");
                    upload.Add("time_spent", "-1");
                    upload.Add("iscrash", "2");
                    upload.Add("remark", "未经过触发点");
                    upload.Add("tmt_id", tmt_id);
                    JArray invalidSubscore = new JArray();
                    invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                    invalidSubscore.Add(Subscore("总得分", "-1", "", ""));
                    invalidSubscore.Add(Subscore("无效原因", "未经过触发点", "", ""));

                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                }
                else
                {
                    // Result = time + penalties - bonus. Example: 300 s with a take-off overspeed
                    // and both hidden points gives 300 + 120 - 15 = 405. The same value goes into
                    // both score and time_spent.
                    subscore.Add(Subscore("总得分", (totalTime + penaltyTime - bonusTime).ToString(), "", ""));
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", (totalTime + penaltyTime - bonusTime).ToString());
                    upload.Add("time_spent", (totalTime + penaltyTime - bonusTime).ToString());
                    // iscrash "0" marks the completed result, so the label shows the uploaded time
                    // instead of a status word.
                    upload.Add("iscrash", "0");
                    upload.Add("remark", "完成");
                    upload.Add("tmt_id", tmt_id);
                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                }
            }
        }

        /// <summary>
        /// Su33着舰
        /// </summary>
        private void processEndEventForSu33()
        {

            // Su33 landing routine: no timeout test, two required trigger points, and overspeed
            // penalties with no bonus.
            briefAdapter ba = new briefAdapter();
            JArray subscore = new JArray();
            double totalTime;
            try
            {

                ba.Exec();

            }
            catch (Exception)
            {
                throw new Exception("读取log.log时出错，请检查。");
            }
            totalTime = 0.0;
            totalTime = ba.TotalTime;
            // Crash is tested first and validity second. No D #4 timeout test exists in this
            // routine.
            if (ba.IsCrash())
            {
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "1");
                upload.Add("remark", "坠毁");
                upload.Add("tmt_id", tmt_id);
                subscore.Add(Subscore("成绩有效", "否", "1", "0"));
                subscore.Add(Subscore("无效原因", "坠毁", "", ""));
                upload.Add(new JProperty("subscore", subscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
            }
            else if (!ba.IsVaild())
            {
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "2");
                upload.Add("remark", "未检测到有效落地或有效起飞");
                upload.Add("tmt_id", tmt_id);
                JArray invalidSubscore = new JArray();
                invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                invalidSubscore.Add(Subscore("无效原因", "未检测到有效落地或有效起飞", "", ""));
                upload.Add(new JProperty("subscore", invalidSubscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
            }
            else
            {
                // The recorded socket file is read only for flights that passed the crash and
                // validity checks.
                string[] allLog = File.ReadAllLines(LA.getSocketFile(), System.Text.Encoding.Default);
                // Seconds added for take-off and landing overspeed, 120 and 300, so at most 420.
                double penaltyTime = 0.0;
                double bonusTime = 0.0;
                // 第一行是列标题，所以要从1开始
                for (int i = 1; i < allLog.Length - 1; i++)
                {
                    string[] linei = allLog[i].Split(':');
                    string[] linej = allLog[i + 1].Split(':');
                    // Same position-jump rule as the other routines. The first jump found uploads
                    // an invalid result and ends the routine.
                    if (Helper.getDistance(Convert.ToDouble(linei[8]), Convert.ToDouble(linei[7]), Convert.ToDouble(linej[8]), Convert.ToDouble(linej[7])) >= 1000)
                    {
                        JObject upload = new JObject();
                        upload.Add("appid", PublicService.appid);
                        upload.Add("userID", _userid);
                        upload.Add("report_id", APIService.Instance.report_id);
                        upload.Add("tei_id", PublicService.tei_id);
                        upload.Add("item_id", _itemid);
                        upload.Add("score", "-1");
                        upload.Add("time_spent", "-1");
                        upload.Add("iscrash", "1");
                        upload.Add("remark", "经纬度数据跳变");
                        upload.Add("tmt_id", tmt_id);
                        JArray invalidSubscore = new JArray();
                        invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                        invalidSubscore.Add(Subscore("无效原因", "经纬度数据跳变", "", ""));

                        upload.Add(new JProperty("subscore", invalidSubscore));
                        upload_Item = upload.ToString(Formatting.None);
                        UpLoadScore();
                        // Returning here leaves out the trigger rows, the penalty rows and the
                        // total.
                        return;
                    }
                    if (Convert.ToDouble(linei[0]) <= ba.TakeOffTimeOffset && Convert.ToDouble(linej[0]) >= ba.TakeOffTimeOffset)
                    {
                        subscore.Add(Subscore("起飞速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                    if (Convert.ToDouble(linei[0]) <= ba.LandTimeOffset && Convert.ToDouble(linej[0]) >= ba.LandTimeOffset)
                    {
                        subscore.Add(Subscore("着陆速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                }
                subscore.Add(Subscore("起飞超速", ba.IsTrigged("takeoffOverSpeed") ? "是" : "否", "", ""));
                // The Su33 routine matches "landingOverSpeed" with a lower-case l, and the penalty
                // test below uses the same spelling.
                subscore.Add(Subscore("着陆超速", ba.IsTrigged("landingOverSpeed") ? "是" : "否", "", ""));
                // The required points here are named "Pilot #2" and "Pilot #3". Both rows are
                // listed whether or not they triggered.
                subscore.Add(Subscore("触发点2", ba.IsTrigged("Pilot #2") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点3", ba.IsTrigged("Pilot #3") ? "触发" : "未触发", "", ""));
                if (ba.IsTrigged("takeoffOverSpeed"))
                {
                    penaltyTime += 120;
                }
                if (ba.IsTrigged("landingOverSpeed"))
                {
                    penaltyTime += 300;
                }

                // The 着舰用时 row shows totalTime without penalties. The penalty row and the total
                // follow it.
                subscore.Add(Subscore("着舰用时", totalTime.ToString(), "", ""));
                // The penalty total is listed on its own, so the referee can see how much of the
                // result is penalty.
                subscore.Add(Subscore("处罚时间", penaltyTime.ToString(), "", ""));
                // Both Pilot #2 and Pilot #3 must be triggered for a valid result.
                if (!ba.IsTrigged("Pilot #2") || !ba.IsTrigged("Pilot #3"))
                {
                    subscore.Add(Subscore("总得分", "-1", "", ""));
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", "-1");
                    upload.Add("time_spent", "-1");
                    upload.Add("iscrash", "2");
                    upload.Add("remark", "未经过触发点");
                    upload.Add("tmt_id", tmt_id);
                    JArray invalidSubscore = new JArray();
                    invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                    invalidSubscore.Add(Subscore("总得分", "-1", "", ""));
                    invalidSubscore.Add(Subscore("无效原因", "未经过触发点", "", ""));

                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                }
                else
                {
                    // bonusTime is never raised in this routine, so the result is time +
                    // penalties. Example: 250 s with a landing overspeed gives 550.
                    subscore.Add(Subscore("总得分", (totalTime + penaltyTime - bonusTime).ToString(), "", ""));
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", (totalTime + penaltyTime - bonusTime).ToString());
                    upload.Add("time_spent", (totalTime + penaltyTime - bonusTime).ToString());
                    upload.Add("iscrash", "0");
                    upload.Add("remark", "完成");
                    upload.Add("tmt_id", tmt_id);
                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                }

            }

        }

        /// <summary>
        /// J11A
        /// </summary>
        private bool processEndEventForJ11A()
        {
            // J11A routine: the validity check and ispass choose between two invalid results and a
            // completed one scored by raw time. Every path returns true, and End ignores the
            // returned value.
            briefAdapter ba = new briefAdapter();
            JArray subscore = new JArray();
            double totalTime;
            try
            {
                // J11A uses ExecNew and IsVaildJ11A instead of Exec and IsVaild, and it has no
                // crash or position-jump check.
                ba.ExecNew();
            }
            catch (Exception)
            {
                throw new Exception("读取log.log时出错，请检查。");
            }

            // totalTime is read after ExecNew and used unchanged as both the score and the time
            // shown in the completion row.
            totalTime = 0.0;
            totalTime = ba.TotalTime;
            // A failed IsVaildJ11A gives the same remark as the other routines' take-off or
            // landing case, but its subscore holds a single 任务失败 row instead of the 成绩有效 and 无效原因
            // pair.
            if (!ba.IsVaildJ11A())
            {
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "2");
                upload.Add("remark", "未检测到有效落地或有效起飞");
                upload.Add("tmt_id", tmt_id);
                JArray invalidSubscore = new JArray();
                invalidSubscore.Add(Subscore("任务失败", "未取得有效成绩", "", ""));

                upload.Add(new JProperty("subscore", invalidSubscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
                return true;
            }
            else
            {
                // ispass must be true for a scored result; otherwise the attempt is uploaded as
                // invalid with 未经过所有引导框.
                if (!ba.ispass)
                {
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", "-1");
                    upload.Add("time_spent", "-1");
                    upload.Add("iscrash", "2");
                    upload.Add("remark", "未经过所有引导框");
                    upload.Add("tmt_id", tmt_id);
                    JArray invalidSubscore = new JArray();
                    invalidSubscore.Add(Subscore("任务失败", "未经过所有引导框", "", ""));

                    upload.Add(new JProperty("subscore", invalidSubscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                    return true;
                }
                else
                {
                    // The time goes in the row's score field, so scoreList shows it after the
                    // slash, for example "/312.5" for a 312.5 s run.
                    subscore.Add(Subscore("任务完成", "成功穿越所有引导框", "", totalTime.ToString()));
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("item_id", _itemid);
                    // The J11A score is the raw total time, with no penalties or bonus applied.
                    upload.Add("score", totalTime.ToString());
                    // time_spent is sent as a JSON number from ba.TotalTime, while score carries
                    // the same time as a string.
                    upload.Add("time_spent", ba.TotalTime);
                    upload.Add("iscrash", "0");
                    upload.Add("remark", "完成");
                    upload.Add("tmt_id", tmt_id);
                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                    return true;
                }

            }
        }
        /// <summary>
        /// SU25-TAG
        /// </summary>
        private bool processEndEventForSu25TAG()
        {
            // SU25-TAG routine: crash, validity and position-jump checks as in the aim routine,
            // then points from a target table plus a time score measured up to the parking
            // trigger.
            briefAdapter ba = new briefAdapter();
            JArray subscore = new JArray();
            double totalTime;
            try
            {

                ba.Exec();
            }
            catch (Exception)
            {
                throw new Exception("读取log.log时出错，请检查。");
            }
            totalTime = 0.0;
            totalTime = ba.TotalTime;
            // Crash is tested before validity, as in the aim routine, so a crashed flight is
            // always reported as a crash.
            if (ba.IsCrash())
            {
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                // Unlike the other crash branches, time_spent here carries the measured total time
                // instead of "-1".
                upload.Add("time_spent", totalTime);
                upload.Add("iscrash", "1");
                upload.Add("remark", "坠毁");
                upload.Add("tmt_id", tmt_id);
                subscore.Add(Subscore("成绩有效", "否", "1", "0"));
                subscore.Add(Subscore("无效原因", "坠毁", "", ""));
                upload.Add(new JProperty("subscore", subscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
                return true;
            }
            else if (!ba.IsVaild())
            {
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "2");
                upload.Add("remark", "未检测到有效落地或有效起飞");
                upload.Add("tmt_id", tmt_id);
                JArray invalidSubscore = new JArray();
                invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                invalidSubscore.Add(Subscore("无效原因", "未检测到有效落地或有效起飞", "", ""));

                upload.Add(new JProperty("subscore", invalidSubscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
                return true;
            }
            else
            {
                // The socket file is read only after the crash and validity checks have passed,
                // and only for the jump test and the two speed rows.
                string[] allLog = File.ReadAllLines(LA.getSocketFile(), System.Text.Encoding.Default);
                // 第一行是列标题，所以要从1开始
                for (int i = 1; i < allLog.Length - 1; i++)
                {
                    string[] linei = allLog[i].Split(':');
                    string[] linej = allLog[i + 1].Split(':');
                    if (Helper.getDistance(Convert.ToDouble(linei[8]), Convert.ToDouble(linei[7]), Convert.ToDouble(linej[8]), Convert.ToDouble(linej[7])) >= 1000)
                    {
                        JObject upload = new JObject();
                        upload.Add("appid", PublicService.appid);
                        upload.Add("userID", _userid);
                        upload.Add("report_id", APIService.Instance.report_id);
                        upload.Add("tei_id", PublicService.tei_id);
                        upload.Add("item_id", _itemid);
                        upload.Add("score", "-1");
                        upload.Add("time_spent", "-1");
                        upload.Add("iscrash", "1");
                        upload.Add("remark", "经纬度数据跳变");
                        upload.Add("tmt_id", tmt_id);
                        JArray invalidSubscore = new JArray();
                        invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                        invalidSubscore.Add(Subscore("无效原因", "经纬度数据跳变", "", ""));

                        upload.Add(new JProperty("subscore", invalidSubscore));
                        upload_Item = upload.ToString(Formatting.None);
                        UpLoadScore();
                        return true;
                    }
                    if (Convert.ToDouble(linei[0]) <= ba.TakeOffTimeOffset && Convert.ToDouble(linej[0]) >= ba.TakeOffTimeOffset)
                    {
                        subscore.Add(Subscore("起飞速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                    if (Convert.ToDouble(linei[0]) <= ba.LandTimeOffset && Convert.ToDouble(linej[0]) >= ba.LandTimeOffset)
                    {
                        subscore.Add(Subscore("着陆速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                }
                // Columns: display name, trigger name, text when triggered, text when not, points.
                // Targets give at most 4 × 10 + 2 × 20 = 80. The parking trigger, Unit #52, is
                // worth 0 but is required below.
                string[][] targets = new string[][]
                    {
                        new string[]{ "M192地空导弹发射车-1", "Unit #2", "击毁", "未击毁", "10" },
                        new string[]{ "M192地空导弹发射车-2", "Unit #3", "击毁", "未击毁", "10" },
                new string[]{
                    "M192地空导弹发射车-3",
                    "Unit #4",
                    "击毁",
                    "未击毁",
                    "10"
                },
                new string[]{
                    "M192地空导弹发射车-4",
                    "Unit #5",
                    "击毁",
                    "未击毁",
                    "10"
                },
                new string[]{
                    "地空导弹跟踪雷达",
                    "Unit #1",
                    "击毁",
                    "未击毁",
                    "20"
                },
                new string[]{
                    "地空导弹搜索雷达",
                    "Unit #6",
                    "击毁",
                    "未击毁",
                    "20"
                },
                new string[]{
                    "停入指定机位",
                    "Unit #52",
                    "触发",
                    "未触发",
                    "0"
                }
            };
                // Sum of the points of the triggered table rows. The parking row adds 0 even when
                // it triggered.
                int targetScore = 0;
                foreach (string[] target in targets)
                {
                    // Each row shows the table's own text for triggered or not, for example 击毁 or
                    // 未击毁 for a launcher and 触发 or 未触发 for parking.
                    subscore.Add(Subscore(target[0], ba.IsTrigged(target[1]) ? target[2] : target[3], "", ""));
                    if (ba.IsTrigged(target[1]))
                    {
                        // The points column is parsed with int.Parse, so it must stay a whole
                        // number.
                        targetScore += int.Parse(target[4]);
                    }
                }
                // The target points are listed before the parking check, so they appear on screen
                // even when the attempt turns out invalid.
                subscore.Add(Subscore("击中目标得分", targetScore.ToString(), "", ""));
                subscore.Add(Subscore("着陆用时", totalTime.ToString(), "", ""));
                // Without the parking trigger the attempt is invalid, even if targets were hit.
                if (!ba.IsTrigged("Unit #52"))
                {
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", "-1");
                    upload.Add("time_spent", "-1");
                    upload.Add("iscrash", "2");
                    upload.Add("remark", "未经过指定机位触发点");
                    upload.Add("tmt_id", tmt_id);
                    JArray invalidSubscore = new JArray();
                    invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                    invalidSubscore.Add(Subscore("总得分", "-1", "", ""));
                    invalidSubscore.Add(Subscore("无效原因", "未经过指定机位触发点", "", ""));

                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                    return true;
                }

                // Task time runs from take-off to the moment the parking trigger fired. Example:
                // deadTime 1000, take-off offset 100 and start time 50 give 850 s. TriggerTable is
                // only read after the Unit #52 check above has passed.
                double usetime = ba.TriggerTable["Unit #52"].DeadItem.deadTime - ba.TakeOffTimeOffset - ba.getStartTime();
                // 30 points at zero seconds, falling linearly to 0 at 900 s, and negative beyond.
                // Example: 450 s gives 15, and 850 s gives about 1.67.
                double taskScore = 30.0 * ((900.0 - usetime) / 900.0);
                // Example total: both radars and two launchers hit give 60, and a 450 s task gives
                // 15, so 总得分 is 75.
                subscore.Add(Subscore("任务用时", usetime.ToString(), "", ""));
                subscore.Add(Subscore("任务得分", taskScore.ToString(), "", ""));
                subscore.Add(Subscore("总得分", (targetScore + taskScore).ToString(), "", ""));
                // The completed upload sends usetime, not totalTime, as time_spent, and the summed
                // points as score, both as strings.
                JObject completedUpload = new JObject();
                completedUpload.Add("appid", PublicService.appid);
                completedUpload.Add("userID", this._userid);
                completedUpload.Add("report_id", APIService.Instance.report_id);
                completedUpload.Add("tei_id", PublicService.tei_id);
                completedUpload.Add("item_id", this._itemid);
                completedUpload.Add("score", (targetScore + taskScore).ToString());
                completedUpload.Add("time_spent", usetime.ToString());
                completedUpload.Add("iscrash", "0");
                completedUpload.Add("remark", "完成");
                completedUpload.Add("tmt_id", tmt_id);
                completedUpload.Add(new JProperty("subscore", subscore));
                upload_Item = completedUpload.ToString(Formatting.None);
                UpLoadScore();
                return true;
            }

        }

        /// <summary>
        /// A-10AG
        /// </summary>
        private bool processEndEventForA10AG()
        {
            // A-10AG routine: the same flow as SU25-TAG, with a 25-row target table and Unit #116
            // as the parking trigger.
            briefAdapter ba = new briefAdapter();
            JArray subscore = new JArray();
            double totalTime;
            try
            {

                ba.Exec();
            }
            catch (Exception)
            {
                throw new Exception("读取log.log时出错，请检查。");
            }
            totalTime = 0.0;
            totalTime = ba.TotalTime;
            // Crash is tested before validity. A crash here sends "-1" as time_spent, unlike
            // SU25-TAG.
            if (ba.IsCrash())
            {
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "1");
                upload.Add("remark", "坠毁");
                upload.Add("tmt_id", tmt_id);
                subscore.Add(Subscore("成绩有效", "否", "1", "0"));
                subscore.Add(Subscore("无效原因", "坠毁", "", ""));
                upload.Add(new JProperty("subscore", subscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
                return true;
            }
            else if (!ba.IsVaild())
            {
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "2");
                upload.Add("remark", "未检测到有效落地或有效起飞");
                upload.Add("tmt_id", tmt_id);
                JArray invalidSubscore = new JArray();
                invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                invalidSubscore.Add(Subscore("无效原因", "未检测到有效落地或有效起飞", "", ""));

                upload.Add(new JProperty("subscore", invalidSubscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
                return true;
            }
            else
            {
                // The socket file is used only for the jump test and the take-off and landing
                // speed rows.
                string[] allLog = File.ReadAllLines(LA.getSocketFile(), System.Text.Encoding.Default);
                // 第一行是列标题，所以要从1开始
                for (int i = 1; i < allLog.Length - 1; i++)
                {
                    string[] linei = allLog[i].Split(':');
                    string[] linej = allLog[i + 1].Split(':');
                    if (Helper.getDistance(Convert.ToDouble(linei[8]), Convert.ToDouble(linei[7]), Convert.ToDouble(linej[8]), Convert.ToDouble(linej[7])) >= 1000)
                    {
                        JObject upload = new JObject();
                        upload.Add("appid", PublicService.appid);
                        upload.Add("userID", _userid);
                        upload.Add("report_id", APIService.Instance.report_id);
                        upload.Add("tei_id", PublicService.tei_id);
                        upload.Add("item_id", _itemid);
                        upload.Add("score", "-1");
                        upload.Add("time_spent", "-1");
                        upload.Add("iscrash", "1");
                        upload.Add("remark", "经纬度数据跳变");
                        upload.Add("tmt_id", tmt_id);
                        JArray invalidSubscore = new JArray();
                        invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                        invalidSubscore.Add(Subscore("无效原因", "经纬度数据跳变", "", ""));

                        upload.Add(new JProperty("subscore", invalidSubscore));
                        upload_Item = upload.ToString(Formatting.None);
                        UpLoadScore();
                        return true;
                    }
                    if (Convert.ToDouble(linei[0]) <= ba.TakeOffTimeOffset && Convert.ToDouble(linej[0]) >= ba.TakeOffTimeOffset)
                    {
                        subscore.Add(Subscore("起飞速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                    if (Convert.ToDouble(linei[0]) <= ba.LandTimeOffset && Convert.ToDouble(linej[0]) >= ba.LandTimeOffset)
                    {
                        subscore.Add(Subscore("着陆速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                }
                // Ten 2-point and ten 2-point targets plus ten 10-point targets give at most 8 +
                // 20 + 100 = 128. The parking trigger, Unit #116, is worth 0 but is required.
                string[][] targets = new string[][]
                    {
                        new string[]{ "冰雹-1", "Unit #1", "击毁", "未击毁", "2" },
                        new string[]{ "冰雹-2", "Unit #2", "击毁", "未击毁", "2" },
                        new string[]{"冰雹-3", "Unit #3", "击毁", "未击毁","2" },
                        new string[]{ "冰雹-4", "Unit #4", "击毁", "未击毁", "2" },
                        new string[]{ "ATZ-10油罐车-1",
                    "Unit #5",
                    "击毁",
                    "未击毁",
                    "2" },
                        new string[]{ "ATZ-10油罐车-2",
                    "Unit #6",
                    "击毁",
                    "未击毁",
                    "2" },
                        new string[]{  "ATZ-10油罐车-3",
                    "Unit #7",
                    "击毁",
                    "未击毁",
                    "2" },
                        new string[]{ "ATZ-10油罐车-4",
                    "Unit #8",
                    "击毁",
                    "未击毁",
                    "2" },
                        new string[]{ "ATZ-10油罐车-5",
                    "Unit #9",
                    "击毁",
                    "未击毁",
                    "2" },
                        new string[]{"ATZ-10油罐车-6",
                    "Unit #10",
                    "击毁",
                    "未击毁",
                    "2" },
                        new string[]{ "ATZ-10油罐车-7",
                    "Unit #11",
                    "击毁",
                    "未击毁",
                    "2" },
                        new string[]{ "ATZ-10油罐车-8",
                    "Unit #12",
                    "击毁",
                    "未击毁",
                    "2" },
                        new string[]{"ATZ-10油罐车-9",
                    "Unit #13",
                    "击毁",
                    "未击毁",
                    "2" },
                        new string[]{ "ATZ-10油罐车-10",
                    "Unit #14",
                    "击毁",
                    "未击毁",
                    "2" },
                        new string[]{ "石勒喀-1",
                    "Unit #15",
                    "击毁",
                    "未击毁",
                    "10" },
                        new string[]{  "石勒喀-2",
                    "Unit #16",
                    "击毁",
                    "未击毁",
                    "10" },
                        new string[]{  "石勒喀-3",
                    "Unit #17",
                    "击毁",
                    "未击毁",
                    "10" },
                        new string[]{  "石勒喀-4",
                    "Unit #18",
                    "击毁",
                    "未击毁",
                    "10" },
                        new string[]{  "石勒喀-5",
                    "Unit #19",
                    "击毁",
                    "未击毁",
                    "10" },
                        new string[]{ "石勒喀-6",
                    "Unit #20",
                    "击毁",
                    "未击毁",
                    "10" },
                        new string[]{ "石勒喀-7",
                    "Unit #21",
                    "击毁",
                    "未击毁",
                    "10" },
                        new string[]{  "石勒喀-8",
                    "Unit #22",
                    "击毁",
                    "未击毁",
                    "10" },
                        new string[]{  "石勒喀-9",
                    "Unit #23",
                    "击毁",
                    "未击毁",
                    "10" },
                        new string[]{ "石勒喀-10",
                    "Unit #24",
                    "击毁",
                    "未击毁",
                    "10" },
                        new string[]{  "停入指定机位",
                    "Unit #116",
                    "触发",
                    "未触发",
                    "0"
                        }};
                // Sum of the points of the triggered table rows. Unit #116 adds nothing to it.
                int targetScore = 0;
                foreach (string[] target in targets)
                {
                    subscore.Add(Subscore(target[0], ba.IsTrigged(target[1]) ? target[2] : target[3], "", ""));
                    if (ba.IsTrigged(target[1]))
                    {
                        // The points are whole numbers parsed from the table. With all 24 targets
                        // hit the sum is 128.
                        targetScore += int.Parse(target[4]);
                    }
                }

                // Listed before the parking check, so the target points show on screen even for an
                // invalid attempt.
                subscore.Add(Subscore("击中目标得分", targetScore.ToString(), "", ""));
                subscore.Add(Subscore("着陆用时", totalTime.ToString(), "", ""));
                // Without the parking trigger the attempt is invalid, even if targets were hit.
                if (!ba.IsTrigged("Unit #116"))
                {
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", "-1");
                    upload.Add("time_spent", "-1");
                    upload.Add("iscrash", "2");
                    upload.Add("remark", "未经过指定机位触发点");
                    upload.Add("tmt_id", tmt_id);
                    JArray invalidSubscore = new JArray();
                    invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                    invalidSubscore.Add(Subscore("总得分", "-1", "", ""));
                    invalidSubscore.Add(Subscore("无效原因", "未经过指定机位触发点", "", ""));

                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                    return true;
                }
                else
                {

                    // Same time and score rule as SU25-TAG, measured to Unit #116. Example: 600 s
                    // gives 30 × 300 / 900 = 10 task points.
                    double usetime = ba.TriggerTable["Unit #116"].DeadItem.deadTime - ba.TakeOffTimeOffset - ba.getStartTime();
                    // Example total: the four 冰雹 and three 石勒喀 give 8 + 30 = 38, and a 600 s task
                    // adds 10 task points, so 总得分 is 48.
                    double taskScore = 30.0 * ((900.0 - usetime) / 900.0);
                    subscore.Add(Subscore("任务用时", usetime.ToString(), "", ""));
                    subscore.Add(Subscore("任务得分", taskScore.ToString(), "", ""));
                    subscore.Add(Subscore("总得分", (targetScore + taskScore).ToString(), "", ""));
                    JObject completedUpload = new JObject();
                    completedUpload.Add("appid", PublicService.appid);
                    completedUpload.Add("userID", this._userid);
                    completedUpload.Add("report_id", APIService.Instance.report_id);
                    completedUpload.Add("tei_id", PublicService.tei_id);
                    completedUpload.Add("item_id", this._itemid);
                    completedUpload.Add("score", (targetScore + taskScore).ToString());
                    completedUpload.Add("time_spent", usetime.ToString());
                    completedUpload.Add("iscrash", "0");
                    completedUpload.Add("remark", "完成");
                    completedUpload.Add("tmt_id", tmt_id);
                    completedUpload.Add(new JProperty("subscore", subscore));
                    upload_Item = completedUpload.ToString(Formatting.None);
                    UpLoadScore();
                    return true;
                }
            }
        }

        /// <summary>
        /// 基本编队
        /// </summary>
        private void processEndEventForBasic()
        {
            // Basic formation routine, built like the advanced one. Its trigger names are Point #2
            // to Point #8 for the route and D #1 and D #2 for the hidden points.
            briefAdapter ba = new briefAdapter();
            JArray subscore = new JArray();
            double totalTime;
            try
            {
                // Exec must succeed before any summary value is read. Its failure is rethrown with
                // the log-read message.
                ba.Exec();
            }
            catch (Exception)
            {
                throw new Exception("读取log.log时出错，请检查。");
            }
            totalTime = 0.0;
            totalTime = ba.TotalTime;
            // The D #4 trigger is tested first, so a timeout outranks a crash or an invalid
            // take-off or landing.
            if (ba.IsTrigged("D #4"))
            {
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "4");
                upload.Add("remark", "超时");
                upload.Add("tmt_id", tmt_id);
                subscore.Add(Subscore("成绩有效", "否", "1", "0"));
                subscore.Add(Subscore("无效原因", "超时", "", ""));
                upload.Add(new JProperty("subscore", subscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
            }
            else if (ba.IsCrash())
            {
                // Reached only when D #4 did not trigger. A crash then outranks the validity check
                // below.
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "1");
                upload.Add("remark", "坠毁");
                upload.Add("tmt_id", tmt_id);
                subscore.Add(Subscore("成绩有效", "否", "1", "0"));
                subscore.Add(Subscore("无效原因", "坠毁", "", ""));
                upload.Add(new JProperty("subscore", subscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
            }
            else if (!ba.IsVaild())
            {
                JObject upload = new JObject();
                upload.Add("appid", PublicService.appid);
                upload.Add("userID", _userid);
                upload.Add("report_id", APIService.Instance.report_id);
                upload.Add("tei_id", PublicService.tei_id);
                upload.Add("item_id", _itemid);
                upload.Add("score", "-1");
                upload.Add("time_spent", "-1");
                upload.Add("iscrash", "2");
                upload.Add("remark", "未检测到有效落地或有效起飞");
                upload.Add("tmt_id", tmt_id);
                JArray invalidSubscore = new JArray();
                invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                invalidSubscore.Add(Subscore("无效原因", "未检测到有效落地或有效起飞", "", ""));
                upload.Add(new JProperty("subscore", invalidSubscore));
                upload_Item = upload.ToString(Formatting.None);
                UpLoadScore();
            }
            else
            {
                // The log is read only for a flight that passed the timeout, crash and validity
                // checks.
                string[] allLog = File.ReadAllLines(LA.getSocketFile(), System.Text.Encoding.Default);
                // Seconds added for overspeed, 120 for take-off and 300 for landing.
                double penaltyTime = 0.0;
                // Seconds taken off for the hidden points, either 0 or 15.
                double bonusTime = 0.0;
                // 第一行是列标题，所以要从1开始
                for (int i = 1; i < allLog.Length - 1; i++)
                {
                    string[] linei = allLog[i].Split(':');
                    string[] linej = allLog[i + 1].Split(':');
                    if (Helper.getDistance(Convert.ToDouble(linei[8]), Convert.ToDouble(linei[7]), Convert.ToDouble(linej[8]), Convert.ToDouble(linej[7])) >= 1000)
                    {
                        JObject upload = new JObject();
                        upload.Add("appid", PublicService.appid);
                        upload.Add("userID", _userid);
                        upload.Add("report_id", APIService.Instance.report_id);
                        upload.Add("tei_id", PublicService.tei_id);
                        upload.Add("item_id", _itemid);
                        upload.Add("score", "-1");
                        upload.Add("time_spent", "-1");
                        upload.Add("iscrash", "1");
                        upload.Add("remark", "经纬度数据跳变");
                        upload.Add("tmt_id", tmt_id);
                        JArray invalidSubscore = new JArray();
                        invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                        invalidSubscore.Add(Subscore("无效原因", "经纬度数据跳变", "", ""));
                        upload.Add(new JProperty("subscore", invalidSubscore));
                        upload_Item = upload.ToString(Formatting.None);
                        UpLoadScore();
                        return;
                    }







                    if (Convert.ToDouble(linei[0]) <= ba.TakeOffTimeOffset && Convert.ToDouble(linej[0]) >= ba.TakeOffTimeOffset)
                    {
                        subscore.Add(Subscore("起飞速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                    if (Convert.ToDouble(linei[0]) <= ba.LandTimeOffset && Convert.ToDouble(linej[0]) >= ba.LandTimeOffset)
                    {
                        subscore.Add(Subscore("着陆速度", (Convert.ToDouble(linei[9]) * 3.6).ToString(), "", ""));
                    }
                }
                subscore.Add(Subscore("起飞超速", ba.IsTrigged("takeoffOverSpeed") ? "是" : "否", "", ""));
                // This routine matches "LandingOverSpeed" with a capital L, as the penalty test
                // below does.
                subscore.Add(Subscore("着陆超速", ba.IsTrigged("LandingOverSpeed") ? "是" : "否", "", ""));
                // Route points use the "Point #n" names. Each row shows 触发 or 未触发 on its own.
                subscore.Add(Subscore("触发点2", ba.IsTrigged("Point #2") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点3", ba.IsTrigged("Point #3") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点4", ba.IsTrigged("Point #4") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点5", ba.IsTrigged("Point #5") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点6", ba.IsTrigged("Point #6") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点7", ba.IsTrigged("Point #7") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("触发点8", ba.IsTrigged("Point #8") ? "触发" : "未触发", "", ""));
                // Hidden points here are "D #1" and "D #2". "D #4", tested at the start, is this
                // routine's timeout trigger.
                subscore.Add(Subscore("隐藏点1", ba.IsTrigged("D #1") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("隐藏点2", ba.IsTrigged("D #2") ? "触发" : "未触发", "", ""));
                subscore.Add(Subscore("奖励时间15秒", ba.IsTrigged("D #2") && ba.IsTrigged("D #1") ? "是" : "否", "", ""));
                // The 15-second bonus needs both D #1 and D #2.
                if (ba.IsTrigged("D #1") && ba.IsTrigged("D #2"))
                {
                    bonusTime += 15.0;
                }
                if (ba.IsTrigged("takeoffOverSpeed"))
                {
                    penaltyTime += 120;
                }
                if (ba.IsTrigged("LandingOverSpeed"))
                {
                    penaltyTime += 300;
                }
                // The time row shows the raw totalTime. Penalties and bonus appear only in the
                // total.
                subscore.Add(Subscore("着舰用时", totalTime.ToString(), "", ""));
                // All of Point #2 to Point #8 are required for a valid result.
                if (!ba.IsTrigged("Point #2") || !ba.IsTrigged("Point #3") || !ba.IsTrigged("Point #4") || !ba.IsTrigged("Point #5") || !ba.IsTrigged("Point #6") || !ba.IsTrigged("Point #7") || !ba.IsTrigged("Point #8"))
                {
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", "-1");
                    upload.Add("time_spent", "-1");
                    upload.Add("iscrash", "2");
                    upload.Add("remark", "未经过触发点");
                    upload.Add("tmt_id", tmt_id);
                    JArray invalidSubscore = new JArray();
                    invalidSubscore.Add(Subscore("成绩有效", "否", "1", "0"));
                    invalidSubscore.Add(Subscore("总得分", "-1", "", ""));
                    invalidSubscore.Add(Subscore("无效原因", "未经过触发点", "", ""));

                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                }
                else
                {
                    // Result = time + penalties - bonus. Example: 280 s with no overspeed and both
                    // hidden points gives 265.
                    subscore.Add(Subscore("总得分", (totalTime + penaltyTime - bonusTime).ToString(), "", ""));
                    JObject upload = new JObject();
                    upload.Add("appid", PublicService.appid);
                    upload.Add("userID", _userid);
                    upload.Add("report_id", APIService.Instance.report_id);
                    upload.Add("tei_id", PublicService.tei_id);
                    upload.Add("item_id", _itemid);
                    upload.Add("score", (totalTime + penaltyTime - bonusTime).ToString());
                    upload.Add("time_spent", (totalTime + penaltyTime - bonusTime).ToString());
                    // iscrash "0" marks the completed result, so the label shows the uploaded
                    // time.
                    upload.Add("iscrash", "0");
                    upload.Add("remark", "完成");
                    upload.Add("tmt_id", tmt_id);
                    upload.Add(new JProperty("subscore", subscore));
                    upload_Item = upload.ToString(Formatting.None);
                    UpLoadScore();
                }
            }
        }


        /// <summary>
        /// 放弃比赛
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklab_giveup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Forfeit needs a Yes in the confirmation box; any other answer does nothing.
            if (MessageBox.Show("是否放弃本轮比赛？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The request and the parse sit inside this try. A failure shows 网络异常 and leaves
                // the link visible.
                try
                {
                    // The forfeit request names the item and the match ids from PublicService, but
                    // carries no user id or tmt_id.
                    MarkFinishRequest request = new MarkFinishRequest()
                    {
                        appid = PublicService.appid,
                        tei_id = PublicService.tei_id,
                        item_id = _itemid,
                        teit_id = PublicService.teit_id

                    };
                    var jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(request);
                    var ReturnMessage = APIService.Instance.HttpPost(jsonData,
                        APIService.Instance.url_mark_finish);
                    // A null reply makes DeserializeObject throw, which is shown as 网络异常.
                    var response = Newtonsoft.Json.JsonConvert.DeserializeObject<CommonResponse>(ReturnMessage);
                    // A non-OK reply is shown as given and leaves the link visible, so the forfeit
                    // can be tried again.
                    if (response.errmsg != "OK")
                    {
                        MessageBox.Show(response.errmsg);
                        return;
                    }
                    // The link is hidden at once, and ShowExamScore then sets its visibility again
                    // from the server's isfinish.
                    lklab_giveup.Visible = false;
                    ShowExamScore();
                }
                catch (Exception)
                {
                    MessageBox.Show("网络异常");
                }
            }
        }

        /// <summary>
        /// 键盘监控
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hook_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key with a non-zero code marks the attempt. Nothing in this class sets KeyBorad
            // back to false.
            if (e.KeyValue != 0)
                KeyBorad = true;
        }
    }
}
