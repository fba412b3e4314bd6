/*
 * Runs one flight-simulator competition round on a WinForms screen and loads the user's earlier
 * results from the server. The constructor reads the user and item ids from its argument array,
 * subscribes to score-status notices and loads those results. Start posts a match-start request,
 * launches or finds the MySimulate process and keeps the returned tmt_id. End reads the
 * simulator's result JSON, builds a score dictionary and posts it through UpLoadScore. Start and
 * End toggle each other's buttons and set PublicService.programStatus, which Return checks before
 * it leaves the screen. ShowExamScore runs after construction, start, end and forfeit to refresh
 * the score labels and the forfeit link.
 */
using System;
using System.Windows.Forms;
using FlightSim.FlightSimTest.UI;
using FlightSimTest;
using HZH_Controls.Controls;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.IO;

namespace FlightSim.NewUI
{
    /// <summary>
    /// Round state lives in the fields tmt_id and upload_Item and in the shared
    /// PublicService.programStatus, so each button handler depends on what an earlier handler
    /// stored there.
    /// </summary>
    public class FYXMainControl : UserControl
    {
        /// <summary>
        /// The JSON body that bt_End_BtnClick builds and UpLoadScore posts. It is only assigned,
        /// never cleared, so it holds the last round's body until the next End overwrites it.
        /// </summary>
        private string upload_Item;
        /// <summary>
        /// Stays null until the first start that passes every check. End sends whatever value it
        /// holds.
        /// </summary>
        private string tmt_id;
        /// <summary>
        /// The constructor copies _userid, _username and _itemid from parm. _itemid goes into every
        /// request this control posts, and _userid into every request except the forfeit one.
        /// </summary>
        public string _itemid;
        public string _itemname;
        public string _userid;
        public string _username;
        private PictureBox pic_Vector;
        private Label labExam2;
        private Label labExam1;
        private UCBtnExt bt_Return;
        private Label lb_NowTime;
        private UCBtnExt bt_Start;
        private Label lb_time;
        private Label labitem;
        private UCBtnExt bt_End;
        private UCPanelTitle ucPanelTitle1;
        private Label lb_SystemTime;
        private Timer timer_replay;
        private Timer timer_SystemTime;
        private UCBtnExt bt_administrator;
        private LinkLabel lklab_giveup;
        /// <summary>
        /// This matches the designer's FillColor for bt_Start and bt_Return, so restoring it after
        /// End gives them back their first look.
        /// </summary>
        Color customColor = Color.FromArgb(59, 130, 246);
        /// <summary>
        /// The whole constructor array, kept only to pass on to MatchAdminLoginForm.
        /// </summary>
        private string[] _parm = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// parm needs at least four entries: user id, user name, item id, and the subject name
        /// shown in labitem. Fewer entries throw here.
        /// </summary>
        public FYXMainControl(string[] parm)
        {
            // This must run first, because the lines below write to labels and start a timer that
            // are created here and are null before it.
            InitializeComponent();
            lb_time.Text = DateTime.Now.ToString("yyyy/MM/dd");
            lb_SystemTime.Text = DateTime.Now.ToShortTimeString(); 
            timer_SystemTime.Start();
            labitem.Text = $"科目：{parm[3]}";
            // The subscription is removed only in bt_Return_BtnClick. Until then the PublicService
            // singleton keeps this control alive and calls DeleteScore.
            PublicService.Instance.DeleteScoreEvent += DeleteScore;
            _userid = parm[0];
            _username = parm[1];
            _itemid = parm[2];
            _parm = parm;
            // ShowExamScore posts synchronously, so construction waits on the network. Its own
            // catch turns a failure into a message box instead of an exception out of the
            // constructor.
            ShowExamScore();
        }

        /// <summary>
        /// Only notices from "MatchAdminControl" for the two known score names change a label.
        /// Other notices are ignored.
        /// </summary>
        private void DeleteScore(string scorename, string module, string status)
        {
            if (module == "MatchAdminControl")
            {
                if (scorename == "成绩1")
                {
                    // The status text replaces the whole score shown after the prefix.
                    labExam1.Text = $"成绩1：{status}";
                }
                if (scorename == "成绩2")
                {
                    labExam2.Text = $"成绩2：{status}";
                }
            }
        }
        /// <summary>
        /// The steps run in order: reset the report id, register the start, launch or find the
        /// simulator, store tmt_id, then switch the buttons. Each failed step shows a message and
        /// returns before any button or programStatus changes.
        /// </summary>
        private void bt_Start_BtnClick(object sender, EventArgs e)
        {
            try
            {
                // This runs before the request is built, so report_id below is read after the
                // call.
                PublicService.Instance.ResettingReportId();
                string jsondata = "";
                var responseResult = "";
                MatchStartMonitorRequest matchStart = new MatchStartMonitorRequest
                {
                    appid = PublicService.appid,
                    item_id = _itemid,
                    userID = _userid,
                    tei_id = PublicService.tei_id,
                    report_id = APIService.Instance.report_id,
                    mac = PublicService.GetMacAddressFuction(),
                    teit_id=PublicService.teit_id
                };
                jsondata = JsonConvert.SerializeObject(matchStart);
                // The round is registered with the server before the simulator is launched. If the
                // launch check then fails, the registration has already been sent.
                responseResult = APIService.Instance.HttpPost(jsondata, APIService.Instance.url_match_start);
                // A null reply from HttpPost counts as a network failure. The round is not started
                // and the buttons keep their state.
                if (responseResult == null)
                {
                    MessageBox.Show("网络异常");
                    return;
                }
                // A reply that cannot be parsed throws here, and a null result makes the errmsg
                // read throw. Both end in the catch below.
                MatchStartMonitorResponse monitorResult=JsonConvert.DeserializeObject<MatchStartMonitorResponse>(responseResult);
                // Any reply other than exactly "OK" stops the start, and its errmsg is shown to
                // the user.
                if (monitorResult.errmsg!="OK")
                {
                    MessageBox.Show(monitorResult.errmsg);
                    return;
                }

                // The simulator is launched only from this fixed path. The check that follows
                // looks for any process named MySimulate, so an instance that was already running
                // also passes.
                if (File.Exists("D:\\MySimulate\\bin\\MySimulate.exe"))
                {
                    // With UseShellExecute true, the executable is looked up in WorkingDirectory,
                    // which is why only the file name is given.
                    ProcessStartInfo startInfo = new ProcessStartInfo("MySimulate.exe");
                    startInfo.WorkingDirectory = "D:\\MySimulate\\bin";
                    startInfo.UseShellExecute = true;
                    Process.Start(startInfo);
                }
                var process = Process.GetProcessesByName("MySimulate").ToList();
                if (process.Count == 0)
                {
                    MessageBox.Show("请检查飞行软件安装是否正确！");
                    return;
                }

                // tmt_id is stored only after the server has accepted the start and the simulator
                // is found. bt_End sends it back with the score.
                tmt_id = monitorResult.tmt_id;

                // Start and Return are greyed and disabled. Only the normal path of
                // bt_End_BtnClick turns them back on, so End is the way out of the started state.
                bt_End.FillColor = customColor;
                bt_End.Enabled = true;
                bt_Start.FillColor = SystemColors.InactiveCaption;
                bt_Start.Enabled = false;
                bt_Return.FillColor = SystemColors.InactiveCaption;
                bt_Return.Enabled = false;

                // While the status is MatchStartMonitor, bt_Return_BtnClick refuses to leave this
                // screen.
                PublicService.programStatus = ProgramStatus.MatchStartMonitor;
                // programStatus is already set, so a network error inside this refresh does not
                // undo the start.
                ShowExamScore();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Every path that reaches UpLoadScore sends the same ten keys: the six fixed keys below
        /// plus time_spent, remark, iscrash and subscore. score is always sent empty; the result
        /// travels in time_spent and subscore.
        /// </summary>
        private void bt_End_BtnClick(object sender, EventArgs e)
        {
            // Every End reads this same file. A file left over from an earlier round is read
            // again, and if its stamp is more than 600 s old it is reported as timed out.
            string filePath = "D:/MySimulate/fly_score/fly_score.json";
            // Each branch below must add time_spent, remark, iscrash and subscore exactly once.
            // Dictionary.Add throws on a duplicate key, and the catch would then skip the upload.
            Dictionary<string, object> upLoad = new Dictionary<string, object>
            {
                { "appid", PublicService.appid },
                { "userID", _userid },
                { "report_id", APIService.Instance.report_id},
                { "item_id", _itemid },
                { "tmt_id", tmt_id},
                { "score", "" }
            };
            // In every branch that uploads, this gets exactly two entries: a result entry first,
            // then a time entry.
            List<SubScoreData> lsubscore = new List<SubScoreData>();
            try
            {
                // A missing file still ends the round. A failed result is uploaded and the buttons
                // are reset, just as when a score is read.
                if (!File.Exists(filePath))
                {
                    MessageBox.Show("成绩读取错误！");
                    upLoad.Add("time_spent", "");
                    lsubscore.Add(new SubScoreData
                    {
                        name="比赛结果",
                        actual_data="失败",
                        score=0,
                    });
                    lsubscore.Add(new SubScoreData
                    {
                        name = "比赛用时",
                        actual_data = "违规",
                        score =-1,
                    });
                    upLoad.Add("remark", "" );
                    // Code 2 is the value ShowExamScore displays as "违规", so a missing result file
                    // is reported as a violation.
                    upLoad.Add("iscrash", 2);
                    upLoad.Add("subscore",lsubscore);
                    upload_Item = JsonConvert.SerializeObject(upLoad,Formatting.None);
                    UpLoadScore();
                }
                else
                {
                    // Text that is not JSON throws into the catch. Content that deserializes to
                    // null, such as an empty file, takes the early return below.
                    string flyScoreJson = File.ReadAllText(filePath);
                    FYXData flyScore = JsonConvert.DeserializeObject<FYXData>(flyScoreJson);
                    // This returns before the buttons are reset, so End stays enabled and the
                    // round stays in the started state.
                    if (flyScore == null)
                    {
                        return;
                    }
                    /// 获取现在时间戳,成绩时间戳确认
                    long currentTimestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    // Seconds between now and the time stamp in the result file, so time_stamp is
                    // read as Unix seconds in UTC. For example, now 1,000,900 minus stamp
                    // 1,000,200 gives 700, which is over 600 and is reported as a timed-out score.
                    long subTimestamp = currentTimestamp - flyScore.time_stamp;


                    // There are three outcomes. A stamp more than 600 s old is timed out whatever
                    // crash says; otherwise crash 0 is a success and any other value is a crash. A
                    // stamp in the future gives a negative difference and is treated as current.
                    if (flyScore.crash==0 || subTimestamp > 600)
                    {
                        // A result older than 600 s, crashed or not, is reported as timed out.
                        if (subTimestamp > 600)
                        {
                            // ShowExamScore at the end of this handler overwrites this label if
                            // the server returns an OK reply with at least one entry.
                            labExam1.Text = $"成绩1：成绩超时";
                            upLoad.Add("time_spent", "");
                            lsubscore.Add(new SubScoreData
                            {
                                name = "比赛结果",
                                actual_data = "失败",
                                score = 0,
                            });
                            // In every failure branch the time entry scores -1; on success it
                            // scores fly_time.
                            lsubscore.Add(new SubScoreData
                            {
                                name = "比赛用时",
                                actual_data = "成绩超时",
                                score = -1,
                            });
                        }
                        else
                        {
                            labExam1.Text = $"成绩1：{flyScore.fly_time}";
                            // time_spent gets the raw fly_time number, and the label above shows
                            // the same raw number, not the formatted text.
                            upLoad.Add("time_spent", flyScore.fly_time);
                            // The result entry scores 0 on success and on failure alike; only
                            // actual_data differs.
                            lsubscore.Add(new SubScoreData
                            {
                                name = "比赛结果",
                                actual_data = "成功",
                                score = 0,
                            });
                            // fly_time is read as seconds. For example, 125.5 formats as
                            // "00:02:05.50". The "hh" specifier shows only the hours part, so
                            // whole days are dropped.
                            TimeSpan ts= TimeSpan.FromSeconds(flyScore.fly_time);
                            lsubscore.Add(new SubScoreData
                            {
                                name = "比赛用时",
                                actual_data = ts.ToString("hh\\:mm\\:ss\\.ff"),
                                score = flyScore.fly_time,
                            });
                        }
                    }
                    else
                    {
                        upLoad.Add("time_spent","");
                        lsubscore.Add(new SubScoreData
                        {
                            name = "比赛结果",
                            actual_data = "失败",
                            score = 0,
                        });
                        lsubscore.Add(new SubScoreData
                        {
                            name = "比赛用时",
                            actual_data = "坠机",
                            score = -1,
                        });
                    }
                    upLoad.Add("remark", "");
                    // The simulator's crash value of a current result is sent unchanged, but every
                    // non-zero value gets the same "坠机" sub-score above.
                    upLoad.Add("iscrash", subTimestamp > 600 ? 0 : flyScore.crash);
                    upLoad.Add("subscore", lsubscore);
                    upload_Item=JsonConvert.SerializeObject(upLoad,Formatting.None);
                    UpLoadScore();
                }
            }
            catch (Exception ex)
            {
                // End stays enabled, as for an empty result file, so the round can be ended again.
                MessageBox.Show(ex.Message);
                return;
            }

            // These steps run whether or not the upload succeeded.
            bt_End.FillColor = SystemColors.InactiveCaption;
            bt_End.Enabled = false;
            bt_Start.FillColor = customColor;
            bt_Start.Enabled = true;
            bt_Return.FillColor = customColor;
            bt_Return.Enabled = true;
            // Any status other than MatchStartMonitor lets Return through, so this opens the way
            // back to the previous screen.
            PublicService.programStatus = ProgramStatus.MatchEndMonitor;
            ShowExamScore();
        }
        private void bt_Return_BtnClick(object sender, EventArgs e)
        {
            try
            {
                if (PublicService.programStatus == ProgramStatus.MatchStartMonitor)
                {
                    MessageBox.Show("正在进行比赛不允许返回！");
                    return;
                }
                // This is skipped when the return is refused above, so the handler stays attached
                // while a match is running.
                PublicService.Instance.DeleteScoreEvent -= DeleteScore;
            }
            catch (Exception)
            {
                
            }
            // This runs after the try both when the unsubscribe succeeds and when it throws. A
            // refused return has already left through the return above.
            var returnParm = new[] { "return" };
            PublicService.Instance.ControlChangeMethod(returnParm, "returncontrol");
        }
        /// <summary>
        /// upload_Item holds the JSON built by bt_End_BtnClick. When it is empty or whitespace,
        /// nothing is posted.
        /// </summary>
        private void UpLoadScore()
        {
            if (!string.IsNullOrWhiteSpace(upload_Item))
            {
                // The post is synchronous. A null reply is the only case reported as a network
                // error.
                var responseResult = APIService.Instance.HttpPost(upload_Item, APIService.Instance.url_match_end);
                if (responseResult == null)
                {
                    MessageBox.Show("网络异常,比赛成绩上传失败");
                    return;
                }

                // A reply that cannot be parsed throws out of this method into the catch in
                // bt_End_BtnClick, which then skips the button reset.
                MatchEndMonitorResponse matchEndResponse = JsonConvert.DeserializeObject<MatchEndMonitorResponse>(responseResult);
                if (matchEndResponse.errmsg != "OK")
                {
                    MessageBox.Show(matchEndResponse.errmsg);
                    return;
                }
                MessageBox.Show("上传成功", "提示");
            }
            else
            {
                MessageBox.Show("连接异常,成绩上传失败！", "异常");
            }
        }
        /// <summary>
        /// Fills the two score labels from the server's history. The first entry goes to labExam1,
        /// and every later entry overwrites labExam2, so the last entry wins. A null or unparsable
        /// reply ends up in the catch and is shown as a network error.
        /// </summary>
        private void ShowExamScore()
        {
            try
            {
                ShowExamScoreRequest request = new ShowExamScoreRequest
                {
                    userID = _userid,
                    tog_id = PublicService.tog_id,
                    appid = PublicService.appid,
                    item_id = _itemid,
                    tei_id = PublicService.tei_id,
                    type="2",
                };
                string jsondata = JsonConvert.SerializeObject(request);
                string responseResult = APIService.Instance.HttpPost(jsondata, APIService.Instance.url_show_exam_score);
                ShowExamScoreResponse response = JsonConvert.DeserializeObject<ShowExamScoreResponse>(responseResult);
                // A reply whose errmsg is not OK leaves the labels and the forfeit link as they
                // were and shows no message.
                if (response.errmsg != "OK")
                {
                    return;
                }

                // i only ever takes the values 0 and 1. It marks whether the first entry has been
                // used yet.
                int i = 0;
                // A null or empty list leaves both labels unchanged, but the forfeit link below is
                // still updated.
                if (response.data != null && response.data.Count > 0)
                {
                    foreach (var resu in response.data)
                    {
                       // total_score is preferred. total_time is used only when total_score is
                       // null or empty.
                       string scoreText=string.IsNullOrEmpty(resu.total_score) ? resu.total_time : resu.total_score;
                        if (i == 0)
                        {
                            // "未提交" is shown only when there is no score and iscrash is 0. Codes 1
                            // to 4 replace the score with a status word, and any other code leaves
                            // the score text.
                            if (string.IsNullOrEmpty(scoreText) && resu.iscrash == 0)
                            {
                                labExam1.Text = string.Format("成绩1：{0}", $"未提交");
                            }
                            else
                            {
                                labExam1.Text = string.Format("成绩1：{0}", scoreText);
                                // For example, scoreText "12.3" with iscrash 1 shows 坠机, and with
                                // iscrash 0 it shows 12.3. An empty score with iscrash 5 shows
                                // only the prefix.
                                switch (resu.iscrash)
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
                            i++;
                        }
                        else
                        {

                            // The second and later entries follow the same rules as the first,
                            // written to labExam2.
                            if (string.IsNullOrEmpty(scoreText) && resu.iscrash == 0)
                            {
                                labExam2.Text = string.Format("成绩2：{0}", $"未提交");
                            }
                            else
                            {
                                labExam2.Text = string.Format("成绩2：{0}", scoreText);
                                switch (resu.iscrash)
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
                lklab_giveup.Visible = !((response.data != null && response.data.Count > 1) || response.isfinish == 1);
            }
            catch (Exception)
            {
                MessageBox.Show("网络异常");
            }
        }

        private void bt_administrator_BtnClick(object sender, EventArgs e)
        {
            // ShowDialog is modal, so this screen waits until the login form closes. The full parm
            // array is passed on unchanged.
            MatchAdminLoginForm form = new MatchAdminLoginForm(_parm);
            form.ShowDialog();
        }

        /// <summary>
        /// Ticks every 1000 ms. ToShortTimeString has minute resolution, so the text changes about
        /// once a minute.
        /// </summary>
        private void timer_SystemTime_Tick(object sender, EventArgs e)
        {
            lb_SystemTime.Text = DateTime.Now.ToShortTimeString();  
        }

        private void lklab_giveup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Forfeiting needs a Yes answer. After the server replies OK, the link is hidden and
            // the scores are reloaded.
            if(MessageBox.Show("是否放弃本轮比赛？", "提示",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    // The request names the round by item id and the PublicService ids only; no
                    // user id is sent.
                    MarkFinishRequest request = new MarkFinishRequest();
                    request.appid = PublicService.appid;
                    request.tei_id = PublicService.tei_id;
                    request.item_id = _itemid;
                    request.teit_id = PublicService.teit_id;
                    string jsondata = JsonConvert.SerializeObject(request);
                    string responseResult = APIService.Instance.HttpPost(jsondata, APIService.Instance.url_mark_finish);
                    // As in ShowExamScore, a null or unparsable reply throws into the catch below
                    // and is reported as a network error.
                    CommonResponse commonresult = JsonConvert.DeserializeObject<CommonResponse>(responseResult);
                    if (commonresult.errmsg != "OK")
                    {
                        MessageBox.Show(commonresult.errmsg);
                        return;
                    }
                    lklab_giveup.Visible = false;
                    // If its reply is OK, ShowExamScore sets the link's visibility again from the
                    // server's data, so the link stays hidden only if the server agrees.
                    ShowExamScore();
                }
                catch (Exception)
                {
                    MessageBox.Show("网络异常");
                }
            }
        }

        /// <summary>
        /// Disposing components also disposes both timers, because each was created with this
        /// container. base.Dispose handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the screen with Start and Return enabled and End disabled and greyed. labExam2
        /// and the forfeit link start hidden. The score panel holds labExam1, labExam2 and the
        /// link. timer_SystemTime is wired to its tick handler at a 1000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pic_Vector = new PictureBox();
            this.labExam2 = new Label();
            this.labExam1 = new Label();
            this.bt_Return = new UCBtnExt();
            this.lb_NowTime = new Label();
            this.bt_Start = new UCBtnExt();
            this.lb_time = new Label();
            this.labitem = new Label();
            this.bt_End = new UCBtnExt();
            this.ucPanelTitle1 = new UCPanelTitle();
            this.lb_SystemTime = new Label();
            this.timer_replay = new Timer(this.components);
            this.timer_SystemTime = new Timer(this.components);
            this.bt_administrator = new UCBtnExt();
            this.lklab_giveup = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Vector)).BeginInit();
            this.ucPanelTitle1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pic_Vector
            // 
            this.pic_Vector.Image = FlightSim.Properties.Resources.Vector;
            this.pic_Vector.Location = new Point(77, 2);
            this.pic_Vector.Name = "pic_Vector";
            this.pic_Vector.Size = new Size(53, 53);
            this.pic_Vector.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic_Vector.TabIndex = 94;
            this.pic_Vector.TabStop = false;
            // 
            // labExam2
            // 
            this.labExam2.Anchor = AnchorStyles.Top;
            this.labExam2.AutoSize = true;
            this.labExam2.BackColor = Color.Transparent;
            this.labExam2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labExam2.ForeColor = Color.FromArgb(31, 41, 55);
            this.labExam2.Location = new Point(308, 170);
            this.labExam2.Name = "labExam2";
            this.labExam2.Size = new Size(95, 16);
            this.labExam2.TabIndex = 89;
            this.labExam2.Text = "成绩2：待飞";
            this.labExam2.Visible = false;
            // 
            // labExam1
            // 
            this.labExam1.Anchor = AnchorStyles.Top;
            this.labExam1.AutoSize = true;
            this.labExam1.BackColor = Color.Transparent;
            this.labExam1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labExam1.ForeColor = Color.FromArgb(31, 41, 55);
            this.labExam1.Location = new Point(308, 87);
            this.labExam1.Name = "labExam1";
            this.labExam1.Size = new Size(95, 16);
            this.labExam1.TabIndex = 88;
            this.labExam1.Text = "成绩1：待飞";
            // 
            // bt_Return
            // 
            this.bt_Return.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_Return.BackColor = Color.Transparent;
            this.bt_Return.BtnBackColor = Color.Transparent;
            this.bt_Return.BtnFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_Return.BtnForeColor = Color.White;
            this.bt_Return.BtnText = "返回";
            this.bt_Return.ConerRadius = 10;
            this.bt_Return.Cursor = Cursors.Hand;
            this.bt_Return.EnabledMouseEffect = false;
            this.bt_Return.FillColor = Color.FromArgb(59, 130, 246);
            this.bt_Return.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_Return.IsRadius = true;
            this.bt_Return.IsShowRect = false;
            this.bt_Return.IsShowTips = false;
            this.bt_Return.Location = new Point(1042, 9);
            this.bt_Return.Margin = new Padding(0);
            this.bt_Return.Name = "bt_Return";
            this.bt_Return.RectColor = Color.FromArgb(59, 130, 246);
            this.bt_Return.RectWidth = 1;
            this.bt_Return.Size = new Size(100, 40);
            this.bt_Return.TabIndex = 92;
            this.bt_Return.TabStop = false;
            this.bt_Return.TipsColor = Color.FromArgb(59, 130, 246);
            this.bt_Return.TipsText = "";
            this.bt_Return.BtnClick += new EventHandler(this.bt_Return_BtnClick);
            // 
            // lb_NowTime
            // 
            this.lb_NowTime.AutoSize = true;
            this.lb_NowTime.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_NowTime.ForeColor = Color.FromArgb(43, 107, 238);
            this.lb_NowTime.Location = new Point(142, 37);
            this.lb_NowTime.Name = "lb_NowTime";
            this.lb_NowTime.Size = new Size(42, 14);
            this.lb_NowTime.TabIndex = 83;
            this.lb_NowTime.Text = "时间:";
            // 
            // bt_Start
            // 
            this.bt_Start.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_Start.BackColor = Color.Transparent;
            this.bt_Start.BtnBackColor = Color.Transparent;
            this.bt_Start.BtnFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_Start.BtnForeColor = Color.White;
            this.bt_Start.BtnText = "开始比赛";
            this.bt_Start.ConerRadius = 10;
            this.bt_Start.Cursor = Cursors.Hand;
            this.bt_Start.EnabledMouseEffect = false;
            this.bt_Start.FillColor = Color.FromArgb(59, 130, 246);
            this.bt_Start.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_Start.IsRadius = true;
            this.bt_Start.IsShowRect = false;
            this.bt_Start.IsShowTips = false;
            this.bt_Start.Location = new Point(789, 9);
            this.bt_Start.Margin = new Padding(0);
            this.bt_Start.Name = "bt_Start";
            this.bt_Start.RectColor = Color.FromArgb(59, 130, 246);
            this.bt_Start.RectWidth = 1;
            this.bt_Start.Size = new Size(100, 40);
            this.bt_Start.TabIndex = 90;
            this.bt_Start.TabStop = false;
            this.bt_Start.TipsColor = Color.FromArgb(59, 130, 246);
            this.bt_Start.TipsText = "";
            this.bt_Start.BtnClick += new EventHandler(this.bt_Start_BtnClick);
            // 
            // lb_time
            // 
            this.lb_time.AutoSize = true;
            this.lb_time.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_time.ForeColor = Color.FromArgb(43, 107, 238);
            this.lb_time.Location = new Point(190, 37);
            this.lb_time.Name = "lb_time";
            this.lb_time.Size = new Size(77, 14);
            this.lb_time.TabIndex = 84;
            this.lb_time.Text = "2017/11/15";
            // 
            // labitem
            // 
            this.labitem.AutoSize = true;
            this.labitem.Font = new Font("宋体", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labitem.ForeColor = Color.FromArgb(43, 107, 238);
            this.labitem.Location = new Point(137, 9);
            this.labitem.Name = "labitem";
            this.labitem.Size = new Size(85, 24);
            this.labitem.TabIndex = 87;
            this.labitem.Text = "科目：";
            // 
            // bt_End
            // 
            this.bt_End.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bt_End.BackColor = Color.Transparent;
            this.bt_End.BtnBackColor = Color.Transparent;
            this.bt_End.BtnFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_End.BtnForeColor = Color.White;
            this.bt_End.BtnText = "结束比赛";
            this.bt_End.ConerRadius = 10;
            this.bt_End.Cursor = Cursors.Hand;
            this.bt_End.Enabled = false;
            this.bt_End.EnabledMouseEffect = false;
            this.bt_End.FillColor = SystemColors.InactiveCaption;
            this.bt_End.Font = new Font("宋体", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_End.IsRadius = true;
            this.bt_End.IsShowRect = false;
            this.bt_End.IsShowTips = false;
            this.bt_End.Location = new Point(916, 9);
            this.bt_End.Margin = new Padding(0);
            this.bt_End.Name = "bt_End";
            this.bt_End.RectColor = SystemColors.InactiveCaption;
            this.bt_End.RectWidth = 1;
            this.bt_End.Size = new Size(100, 40);
            this.bt_End.TabIndex = 91;
            this.bt_End.TabStop = false;
            this.bt_End.TipsColor = SystemColors.InactiveCaption;
            this.bt_End.TipsText = "";
            this.bt_End.BtnClick += new EventHandler(this.bt_End_BtnClick);
            // 
            // ucPanelTitle1
            // 
            this.ucPanelTitle1.Anchor = AnchorStyles.Top;
            this.ucPanelTitle1.BackColor = Color.Transparent;
            this.ucPanelTitle1.BorderColor = Color.Transparent;
            this.ucPanelTitle1.ConerRadius = 20;
            this.ucPanelTitle1.Controls.Add(this.lklab_giveup);
            this.ucPanelTitle1.Controls.Add(this.labExam2);
            this.ucPanelTitle1.Controls.Add(this.labExam1);
            this.ucPanelTitle1.FillColor = Color.White;
            this.ucPanelTitle1.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ucPanelTitle1.IsCanExpand = false;
            this.ucPanelTitle1.IsExpand = false;
            this.ucPanelTitle1.IsRadius = true;
            this.ucPanelTitle1.IsShowRect = false;
            this.ucPanelTitle1.Location = new Point(241, 202);
            this.ucPanelTitle1.Margin = new Padding(4, 5, 4, 5);
            this.ucPanelTitle1.Name = "ucPanelTitle1";
            this.ucPanelTitle1.Padding = new Padding(1);
            this.ucPanelTitle1.RectColor = Color.Transparent;
            this.ucPanelTitle1.RectWidth = 1;
            this.ucPanelTitle1.Size = new Size(761, 199);
            this.ucPanelTitle1.TabIndex = 96;
            this.ucPanelTitle1.Title = "";
            // 
            // lb_SystemTime
            // 
            this.lb_SystemTime.AutoSize = true;
            this.lb_SystemTime.Font = new Font("宋体", 10.5F);
            this.lb_SystemTime.ForeColor = Color.FromArgb(43, 107, 238);
            this.lb_SystemTime.Location = new Point(271, 37);
            this.lb_SystemTime.Name = "lb_SystemTime";
            this.lb_SystemTime.Size = new Size(42, 14);
            this.lb_SystemTime.TabIndex = 97;
            this.lb_SystemTime.Text = "00:00";
            // 
            // timer_replay
            // 
            this.timer_replay.Interval = 200;
            // 
            // timer_SystemTime
            // 
            this.timer_SystemTime.Interval = 1000;
            this.timer_SystemTime.Tick += new EventHandler(this.timer_SystemTime_Tick);
            // 
            // bt_administrator
            // 
            this.bt_administrator.Anchor = AnchorStyles.Top;
            this.bt_administrator.BackColor = Color.Transparent;
            this.bt_administrator.BtnBackColor = Color.Transparent;
            this.bt_administrator.BtnFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bt_administrator.BtnForeColor = Color.White;
            this.bt_administrator.BtnText = "裁判员登录";
            this.bt_administrator.ConerRadius = 10;
            this.bt_administrator.Cursor = Cursors.Hand;
            this.bt_administrator.EnabledMouseEffect = false;
            this.bt_administrator.FillColor = Color.FromArgb(255, 85, 0);
            this.bt_administrator.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.bt_administrator.IsRadius = true;
            this.bt_administrator.IsShowRect = false;
            this.bt_administrator.IsShowTips = false;
            this.bt_administrator.Location = new Point(1042, 64);
            this.bt_administrator.Margin = new Padding(0);
            this.bt_administrator.Name = "bt_administrator";
            this.bt_administrator.RectColor = Color.FromArgb(255, 85, 0);
            this.bt_administrator.RectWidth = 1;
            this.bt_administrator.Size = new Size(100, 30);
            this.bt_administrator.TabIndex = 98;
            this.bt_administrator.TabStop = false;
            this.bt_administrator.TipsColor = Color.FromArgb(255, 85, 0);
            this.bt_administrator.TipsText = "";
            this.bt_administrator.BtnClick += new EventHandler(this.bt_administrator_BtnClick);
            // 
            // lklab_giveup
            // 
            this.lklab_giveup.AutoSize = true;
            this.lklab_giveup.Font = new Font("宋体", 9F);
            this.lklab_giveup.Location = new Point(562, 90);
            this.lklab_giveup.Name = "lklab_giveup";
            this.lklab_giveup.Size = new Size(53, 12);
            this.lklab_giveup.TabIndex = 99;
            this.lklab_giveup.TabStop = true;
            this.lklab_giveup.Text = "放弃比赛";
            this.lklab_giveup.Visible = false;
            this.lklab_giveup.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lklab_giveup_LinkClicked);
            // 
            // FYXMainControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(237, 240, 242);
            this.Controls.Add(this.bt_administrator);
            this.Controls.Add(this.lb_SystemTime);
            this.Controls.Add(this.ucPanelTitle1);
            this.Controls.Add(this.pic_Vector);
            this.Controls.Add(this.bt_Return);
            this.Controls.Add(this.lb_NowTime);
            this.Controls.Add(this.bt_Start);
            this.Controls.Add(this.lb_time);
            this.Controls.Add(this.labitem);
            this.Controls.Add(this.bt_End);
            this.Name = "FYXMainControl";
            this.Size = new Size(1230, 742);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Vector)).EndInit();
            this.ucPanelTitle1.ResumeLayout(false);
            this.ucPanelTitle1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
