/*
 * Shows and edits one athlete's flight scores for a referee. The constructor fills the header
 * labels and calls ShowExamScore, which posts a type "2" query and writes up to two returned
 * records into row 1 and row 2. Each row keeps its state in its own controls: the status label
 * gates every action, the hidden id label supplies the score_id sent to the server, and the
 * headline label carries the score or status word. The edit button unlocks each row whose status
 * is not "待飞". Its ten row buttons then share one handler that picks a delete, status change or
 * score update from the button's Tag. Successful changes are passed on to
 * PublicService.Instance.DeleteScoreMethod, and the revoke link posts a revoke request and then
 * reloads the scores.
 */
using HZH_Controls;
using HZH_Controls.Controls;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FlightSimTest.NewUI
{
    /// <summary>
    /// Referee panel for one athlete's two flight attempts, row 1 and row 2. Each row is loaded
    /// from the scoring server and acted on through a shared click handler.
    /// </summary>
    public class MatchAdminControl : UserControl
    {
        #region define control


        /// <summary>
        /// Exit button; its click hands closing to PublicService rather than disposing the control
        /// here.
        /// </summary>
        UCBtnExt bt_administrator;
        /// <summary>
        /// Headline for row 2, outside the row panel. It starts as "成绩2：待飞" and is rewritten as "成
        /// 绩2：" plus a score or status word, and the save case searches it for those words.
        /// </summary>
        Label labExam2;
        /// <summary>
        /// Headline for row 1, rewritten the same way as labExam2, including the word checks in
        /// case 9.
        /// </summary>
        Label labExam1;
        Label labitem;
        Label labroom;
        private Label labreferee;

        /// <summary>
        /// Container for every row-2 control: score box, status label, both id labels and the five
        /// action buttons.
        /// </summary>
        private Panel panel5;
        /// <summary>
        /// Row-2 status text: "待飞", "未提交" or "完成". Every row-2 action returns at once while it
        /// reads "待飞", and the edit button unlocks the row only when it does not.
        /// </summary>
        private Label labStatus2;
        private UCBtnExt btnQiQuan2;
        private UCBtnExt btnWeiGui2;
        private UCBtnExt btnZhuiJi2;
        private UCBtnExt btnDelete2;
        /// <summary>
        /// Visible sequence number for row 2, filled from submit_num. Requests never read it; they
        /// use labScoreId2New.
        /// </summary>
        private Label labScoreId2;
        /// <summary>
        /// Edit button. It only unlocks rows and sends no request.
        /// </summary>
        private UCBtnExt btnUpdateScore;
        private Label label6;
        private Label label5;
        private Label label4;
        private Panel panel3;
        /// <summary>
        /// Row-1 status text, with the same three values and the same gating role as labStatus2.
        /// </summary>
        private Label labStatus1;
        private UCBtnExt btnQiQuan1;
        private UCBtnExt btnWeiGui1;
        private UCBtnExt btnZhuiJi1;
        private UCBtnExt btnDelete1;
        /// <summary>
        /// Visible sequence number for row 1 (submit_num), cleared together with the hidden id on
        /// delete.
        /// </summary>
        private Label labScoreId1;
        private Label label2;
        //定义自定义颜色
        Color customColor = Color.FromArgb(59, 130, 246); // 等同于 #3B82F6
        /// <summary>
        /// Hidden label holding row 2's server record id. Every row-2 request reads its Text as
        /// score_id, so it must be filled before any row-2 action.
        /// </summary>
        private Label labScoreId2New;
        private Label labScoreId1New;
        private UCBtnExt btnXiuGai2;
        private UCBtnExt btnXiuGai1;
        /// <summary>
        /// Editable score box for row 2, though it is a TextBox. Cases 10 and 5 read and clear its
        /// Text, and it is enabled only by the edit button.
        /// </summary>
        private TextBox labScore2;
        private TextBox labScore1;
        /// <summary>
        /// Athlete label; it starts hidden in the layout, and nothing in this class makes it
        /// visible.
        /// </summary>
        private Label labuser;
        private PictureBox pic_Vector;
        private HZH_Controls.Controls.UCPanelTitle ucPanelTitle1;
        #endregion


        /// <summary>
        /// _parm[0] is the user id, [1] the athlete name, [2] the item id, [3] the subject name and
        /// [5] the room. The constructor needs at least six entries or it throws.
        /// </summary>
        string[] _parm = null;

        /// <summary>
        /// Sent as admin_id in every delete, status and score-update request built by this control.
        /// </summary>
        string _admin_id = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// username is only displayed in the referee label. admin_id is the value the server
        /// requests carry.
        /// </summary>
        public MatchAdminControl(string[] parm, string username, string admin_id)
        {
            // The controls must exist before the labels are filled and the scores are loaded.
            InitializeComponent();
            _parm = parm;
            _admin_id = admin_id;

            // The room label takes _parm[5] unchanged, which drops the layout's "赛场：" prefix.
            labroom.Text = string.Format("{0}", _parm[5]);
            labitem.Text = string.Format("科目：{0}", _parm[3]);
            labreferee.Text = string.Format("裁判员：{0}", username);
            // The text is set even though labuser stays hidden.
            labuser.Text = string.Format("运动员：{0}", _parm[1]);
            // Loading happens in the constructor, so the HTTP request runs before the control is
            // shown.
            ShowExamScore();
        }

        //退出
        private void bt_administrator_Click(object sender, EventArgs e)
        {
            // Closing goes through PublicService with this key and is not done by the control
            // itself.
            PublicService.Instance.CloseControlMethod("closeMatchAdminControl");
        }
        /// <summary>
        /// 查询飞行成绩
        /// </summary>
        private void ShowExamScore()
        {

            try
            {



                ShowExamScoreRequest scoreRequest = new ShowExamScoreRequest();
                // The query is keyed by the athlete (_parm[0]) and the item (_parm[2]); the
                // remaining ids come from PublicService statics.
                scoreRequest.userID = _parm[0];
                scoreRequest.tog_id = PublicService.tog_id;
                scoreRequest.appid = PublicService.appid;
                scoreRequest.item_id = _parm[2];
                scoreRequest.tei_id = PublicService.tei_id;
                // This panel always queries with type "2".
                scoreRequest.type = "2";
                string request = JsonConvert.SerializeObject(scoreRequest);
                // HttpPost returns the reply body as a string before the method continues, so the
                // control waits on the request.
                string response = APIService.Instance.HttpPost(request, APIService.Instance.url_show_exam_score);
                // A malformed or empty response throws here or at resp.errmsg. The catch below
                // then shows only a generic network message.
                ShowExamScoreResponse resp = JsonConvert.DeserializeObject<ShowExamScoreResponse>(response);
                // On an error reply every row keeps its designer text, so all rows stay at "待飞"
                // and locked.
                if (resp.errmsg != "OK")
                {
                    // The server's message is shown as is, and no row is touched.
                    MessageBox.Show(resp.errmsg);
                    return;
                }
                // The first record fills row 1 and every later record overwrites row 2, because i
                // only advances in the row-1 branch. With three or more records only the last one
                // shows in row 2.
                int i = 0;
                // A null or empty data list skips the loop entirely, so rows keep whatever they
                // showed before. This matters when the revoke link reloads.
                if (resp.data != null && resp.data.Count > 0)
                {
                    foreach (var item in resp.data)
                    {
                        // An empty total_score falls back to total_time. For example, total_score
                        // "" with total_time "95.3" shows 95.3.
                        string tmpScore = string.IsNullOrEmpty(item.total_score) ? item.total_time : item.total_score;
                        // i starts at 0, so this branch takes only the first record in server
                        // order.
                        if (i == 0)
                        {
                            // The visible number comes from submit_num, not from the record id
                            // stored in the hidden label below.
                            labScoreId1.Text = item.submit_num.ToString();
                            // The hidden label holds the server record id that every later request
                            // for this row sends as score_id. The visible label shows submit_num.
                            labScoreId1New.Text = item.id.ToString();
                            // Only a record with no score and iscrash 0 counts as "未提交". Take
                            // total_score "" and total_time "" with iscrash 1: it goes to the else
                            // branch, the headline becomes "成 绩1：坠机", the box stays empty and the
                            // status is "完成".
                            if (string.IsNullOrEmpty(tmpScore) && item.iscrash == 0)
                            {
                                labExam1.Text = string.Format("成 绩1：未提交");
                                labScore1.Text = "";
                                // "未提交" differs from "待飞", so the edit button will unlock this row
                                // even though it has no score.
                                labStatus1.Text = "未提交";

                                switch (item.iscrash)
                                {
                                    case 1:
                                        labExam1.Text = string.Format("成 绩1：{0}", "坠机");
                                        break;
                                    case 2:
                                        labExam1.Text = string.Format("成 绩1：{0}", "违规");
                                        break;
                                    case 3:
                                        labExam1.Text = string.Format("成 绩1：{0}", "弃权");
                                        break;
                                    case 4:
                                        labExam1.Text = string.Format("成 绩1：{0}", "超时");
                                        break;



                                }
                            }
                            else
                            {
                                // Any record with a score marks the row "完成", including crash,
                                // violation, forfeit and timeout records. The switch below only
                                // replaces the headline label, and the text box keeps the raw
                                // value. An iscrash of 0 or another unlisted value leaves the
                                // score in the headline.
                                labExam1.Text = string.Format("成 绩1：{0}", tmpScore);
                                labScore1.Text = tmpScore;
                                // "完成" also differs from "待飞", so this row becomes editable
                                // through btnUpdateScore.
                                labStatus1.Text = "完成";

                                switch (item.iscrash)
                                {
                                    case 1:
                                        labExam1.Text = string.Format("成 绩1：{0}", "坠机");
                                        break;
                                    case 2:
                                        labExam1.Text = string.Format("成 绩1：{0}", "违规");
                                        break;
                                    case 3:
                                        labExam1.Text = string.Format("成 绩1：{0}", "弃权");
                                        break;
                                    case 4:
                                        labExam1.Text = string.Format("成 绩1：{0}", "超时");
                                        break;



                                }
                            }



                            // After this increment every later record takes the row-2 branch.
                            i++;
                        }
                        else
                        {
                            // Row 2 repeats the row-1 rules field for field, writing to the "2"
                            // labels and box instead.
                            labScoreId2.Text = item.submit_num.ToString();
                            labScoreId2New.Text = item.id.ToString();
                            // The same "未提交" test as row 1: empty score and iscrash 0.
                            if (string.IsNullOrEmpty(tmpScore) && item.iscrash == 0)
                            {
                                labExam2.Text = string.Format("成 绩2：未提交");
                                labScore2.Text = "";
                                labStatus2.Text = "未提交";

                                switch (item.iscrash)
                                {
                                    case 1:
                                        labExam2.Text = string.Format("成 绩2：{0}", "坠机");
                                        break;
                                    case 2:
                                        labExam2.Text = string.Format("成 绩2：{0}", "违规");
                                        break;
                                    case 3:
                                        labExam2.Text = string.Format("成 绩2：{0}", "弃权");
                                        break;
                                    case 4:
                                        labExam2.Text = string.Format("成 绩2：{0}", "超时");
                                        break;



                                }
                            }
                            else
                            {
                                // Sets the headline and box first; the switch below may then
                                // replace only the headline with a status word.
                                labExam2.Text = string.Format("成 绩2：{0}", tmpScore);
                                labScore2.Text = tmpScore;
                                labStatus2.Text = "完成";
                                switch (item.iscrash)
                                {
                                    case 1:
                                        labExam2.Text = string.Format("成 绩2：{0}", "坠机");
                                        break;
                                    case 2:
                                        labExam2.Text = string.Format("成 绩2：{0}", "违规");
                                        break;
                                    case 3:
                                        labExam2.Text = string.Format("成 绩2：{0}", "弃权");
                                        break;
                                    case 4:
                                        labExam2.Text = string.Format("成 绩2：{0}", "超时");
                                        break;



                                }

                            }

                        }

                    }
                }
                // The revoke link appears only when exactly one attempt comes back and isfinish is
                // 1. This method never hides it; only a successful revoke does.
                if (resp.data != null && resp.data.Count == 1 && resp.isfinish ==1)
                {
                    // Setting Visible only to true here means a reload after a failed revoke
                    // leaves the link as it was.
                    lklab_revokegiveup.Visible = true;
                }
            }
            catch (Exception ee)
            {

                // The exception is discarded. Rows filled before the failure keep their new
                // values, and the rest keep their old ones.
                MessageBox.Show("网络异常");


            }


        }
        /// <summary>
        /// 开启比赛成绩参数的编辑
        /// </summary>
        private void btnUpdateScore_BtnClick(object sender, EventArgs e)
        {

            //成绩1 是否有效成绩 
            if (labStatus1.Text != "待飞")
            {
                // Enabled and FillColor are set together so the buttons look active.
                // ButtonUnEnable reverses both.
                btnDelete1.Enabled = true;
                btnQiQuan1.Enabled = true;
                btnWeiGui1.Enabled = true;
                btnZhuiJi1.Enabled = true;

                btnDelete1.FillColor = customColor;
                btnQiQuan1.FillColor = customColor;
                btnWeiGui1.FillColor = customColor;
                btnZhuiJi1.FillColor = customColor;

                // Unlocking the box lets the referee type a new score for btnXiuGai1 (Tag 9) to
                // save.
                labScore1.Enabled = true;

                btnXiuGai1.Enabled = true;
                btnXiuGai1.FillColor = customColor;

                // The Fixed3D border marks the box as editable; ButtonUnEnable puts it back to
                // None.
                labScore1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;


            }
            //成绩2 是否有效成绩

            if (labStatus2.Text != "待飞")
            {
                // Row 2 is handled independently. With only one record returned, row 2 stays "待飞",
                // so only row 1 unlocks.
                btnDelete2.Enabled = true;
                btnQiQuan2.Enabled = true;
                btnWeiGui2.Enabled = true;
                btnZhuiJi2.Enabled = true;

                btnDelete2.FillColor = customColor;
                btnQiQuan2.FillColor = customColor;
                btnWeiGui2.FillColor = customColor;
                btnZhuiJi2.FillColor = customColor;

                labScore2.Enabled = true;

                btnXiuGai2.Enabled = true;
                btnXiuGai2.FillColor = customColor;

                // Nothing in this method locks a row again. Rows stay unlocked until a delete runs
                // ButtonUnEnable for that row.
                labScore2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            }






        }

        /// <summary>
        /// 有效成绩的相关操作按钮禁止使用
        /// </summary>
        /// <param name="type"></param>
        private void ButtonUnEnable(int type)
        {
            //成绩1 有效成绩 
            if (type == 1)
            {
                // type selects the row: 1 locks row 1, 2 locks row 2, and any other value does
                // nothing.
                btnDelete1.Enabled = false;
                btnQiQuan1.Enabled = false;
                btnWeiGui1.Enabled = false;
                btnZhuiJi1.Enabled = false;
                btnXiuGai1.Enabled = false;

                btnDelete1.FillColor = SystemColors.InactiveCaption;
                btnQiQuan1.FillColor = SystemColors.InactiveCaption;
                btnWeiGui1.FillColor = SystemColors.InactiveCaption;
                btnZhuiJi1.FillColor = SystemColors.InactiveCaption;
                btnXiuGai1.FillColor = SystemColors.InactiveCaption;
                // Clearing the ids means this row can send no further requests until ShowExamScore
                // fills them again.
                labScoreId1.Text = "";
                labScoreId1New.Text = "";

                // The border and Enabled state of the box are reset so the cleared row looks
                // read-only.
                labScore1.BorderStyle = System.Windows.Forms.BorderStyle.None;
                labScore1.Enabled = false;
            }
            //成绩2 是否有效成绩

            if (type == 2)
            {

                // Same reset as row 1, applied to the row-2 controls.
                btnDelete2.Enabled = false;
                btnQiQuan2.Enabled = false;
                btnWeiGui2.Enabled = false;
                btnZhuiJi2.Enabled = false;
                btnXiuGai2.Enabled = false;

                btnDelete2.FillColor = SystemColors.InactiveCaption;
                btnQiQuan2.FillColor = SystemColors.InactiveCaption;
                btnWeiGui2.FillColor = SystemColors.InactiveCaption;
                btnZhuiJi2.FillColor = SystemColors.InactiveCaption;
                btnXiuGai2.FillColor = SystemColors.InactiveCaption;
                labScoreId2.Text = "";
                labScoreId2New.Text = "";
                labScore2.BorderStyle = System.Windows.Forms.BorderStyle.None;
                labScore2.Enabled = false;
            }
        }

        /// <summary>
        /// 删除成绩
        /// </summary>
        private void btnDelete1_BtnClick(object sender, EventArgs e)
        {

            try
            {
                string request = "";
                string response = "";
                // The request and response objects are built once and shared by all cases; cases 1
                // and 5 fill this dms directly.
                DelMatchScoreResponse resp = new DelMatchScoreResponse();
                UpMatchScoreStatusResponse upstatus = new UpMatchScoreStatusResponse();
                DelMatchScoreRequest dms = new DelMatchScoreRequest();
                UpMatchScoreStatusRequest upstatusRe = new UpMatchScoreStatusRequest();
                UpMatchScoreRequest umr = new UpMatchScoreRequest();
                UpMatchScoreResponse ums = new UpMatchScoreResponse();


                // A sender that is not a UCBtnExt throws here, and the outer catch shows the full
                // exception text.
                UCBtnExt btn = (UCBtnExt)sender;
                // Tag holds a string such as "1", so Convert.ToInt32 parses it. A button without a
                // Tag gives 0 and falls through every case.
                int index = Convert.ToInt32(btn.Tag);
                // Tags route all ten buttons here. 1 deletes row 1, 2 marks it crashed, 3 a
                // violation, 4 a forfeit, and 9 saves an edited score. Tags 5–8 and 10 do the same
                // for row 2. Any other tag does nothing.
                switch (index)
                {


                    case 1:
                        // The check reads the status label, not the buttons, so a row reset by
                        // delete refuses actions even if a button is still enabled.
                        if (labStatus1.Text == "待飞")  //成绩1 为待飞 成绩无效
                        {
                            // It returns without any message, so clicking a locked row does
                            // nothing visible.
                            return;
                        }


                        // The dialog text calls the delete permanent. The row is reset only when
                        // the server answers "OK".
                        DialogResult r = MessageBox.Show("确认删除成绩？", "此删除不可恢复", MessageBoxButtons.YesNo);
                        if (r == DialogResult.Yes)
                        {
                            dms.appid = PublicService.appid;
                            // score_id comes from the hidden id label, never from the visible
                            // sequence number.
                            dms.score_id = labScoreId1New.Text;
                            dms.admin_id = _admin_id;
                            request = JsonConvert.SerializeObject(dms);

                            // A reply that cannot be parsed throws and reaches the outer catch,
                            // leaving the row unchanged.
                            response = APIService.Instance.HttpPost(request, APIService.Instance.url_del_match_score);
                            resp = JsonConvert.DeserializeObject<DelMatchScoreResponse>(response);
                            // Only the exact text "OK" counts as success; any other errmsg is
                            // shown and the row keeps its state.
                            if (resp.errmsg == "OK")
                            {
                                MessageBox.Show("删除比赛成绩成功");
                                // The box, headline and status are reset before ButtonUnEnable so
                                // the row reads "待飞" once its ids are gone.
                                labScore1.Text = string.Format("");
                                labExam1.Text = string.Format("成 绩1：待飞");
                                labStatus1.Text = "待飞";
                                // The status is set to "待飞" before the score ids are cleared.
                                // Every action checks that status first, so later clicks return
                                // before sending an empty score_id.
                                ButtonUnEnable(1);
                                // This passes the row name, this control's name and the new
                                // display text to PublicService.
                                PublicService.Instance.DeleteScoreMethod("成绩1", "MatchAdminControl", "待飞");
                            }
                            else
                            {
                                MessageBox.Show(resp.errmsg);

                            }
                        }


                        break;
                    case 2:
                        if (labStatus1.Text == "待飞")  //成绩1 为待飞 成绩无效
                        {
                            return;
                        }

                        // upstatusRe here is the object created at the top of the handler, not a
                        // reused one from an earlier click.
                        upstatusRe.appid = PublicService.appid;
                        upstatusRe.score_id = labScoreId1New.Text;
                        // The status codes 1, 2 and 3 match the iscrash values 1, 2 and 3 that
                        // ShowExamScore turns into crash, violation and forfeit.
                        upstatusRe.status = "1";
                        upstatusRe.admin_id = _admin_id;

                        request = JsonConvert.SerializeObject(upstatusRe);
                        response = APIService.Instance.HttpPost(request, APIService.Instance.url_up_match_score_status);
                        upstatus = JsonConvert.DeserializeObject<UpMatchScoreStatusResponse>(response);
                        // Unlike delete, a status change asks for no confirmation. It also leaves
                        // the status label and the score box unchanged, so the row stays editable.
                        if (upstatus.errmsg == "OK")
                        {
                            MessageBox.Show("坠机操作成功");
                            // Only the headline changes. labScore1 keeps its number, so a later
                            // save (case 9) still has a value to send.
                            labExam1.Text = string.Format("成 绩1：坠机");

                            // PublicService receives the status word in place of a score, the same
                            // way a delete passes "待飞".
                            PublicService.Instance.DeleteScoreMethod("成绩1", "MatchAdminControl", "坠机");
                        }
                        else
                        {
                            MessageBox.Show(upstatus.errmsg);

                        }

                        break;
                    case 3:
                        if (labStatus1.Text == "待飞")  //成绩1 为待飞 成绩无效
                        {
                            return;
                        }

                        // A fresh request object is built here. Cases 2 and 6 reuse the one built
                        // above, which is still empty at that point.
                        upstatusRe = new UpMatchScoreStatusRequest();
                        upstatusRe.appid = PublicService.appid;
                        upstatusRe.score_id = labScoreId1New.Text;
                        // Status "2" pairs with the violation word, as iscrash 2 does in
                        // ShowExamScore.
                        upstatusRe.status = "2";
                        upstatusRe.admin_id = _admin_id;

                        request = JsonConvert.SerializeObject(upstatusRe);
                        response = APIService.Instance.HttpPost(request, APIService.Instance.url_up_match_score_status);
                        upstatus = JsonConvert.DeserializeObject<UpMatchScoreStatusResponse>(response);
                        if (upstatus.errmsg == "OK")
                        {
                            MessageBox.Show("违规操作成功");
                            labExam1.Text = string.Format("成 绩1：违规");

                            PublicService.Instance.DeleteScoreMethod("成绩1", "MatchAdminControl", "违规");
                        }
                        else
                        {
                            MessageBox.Show(upstatus.errmsg);

                        }

                        break;
                    case 4:
                        if (labStatus1.Text == "待飞")  //成绩1 为待飞 成绩无效
                        {
                            return;
                        }

                        upstatusRe = new UpMatchScoreStatusRequest();
                        upstatusRe.appid = PublicService.appid;
                        upstatusRe.score_id = labScoreId1New.Text;
                        // Status "3" pairs with the forfeit word, as iscrash 3 does in
                        // ShowExamScore.
                        upstatusRe.status = "3";
                        upstatusRe.admin_id = _admin_id;

                        request = JsonConvert.SerializeObject(upstatusRe);
                        response = APIService.Instance.HttpPost(request, APIService.Instance.url_up_match_score_status);
                        upstatus = JsonConvert.DeserializeObject<UpMatchScoreStatusResponse>(response);
                        if (upstatus.errmsg == "OK")
                        {
                            MessageBox.Show("弃权操作成功");
                            labExam1.Text = string.Format("成 绩1：弃权");

                            PublicService.Instance.DeleteScoreMethod("成绩1", "MatchAdminControl", "弃权");
                        }
                        else
                        {
                            MessageBox.Show(upstatus.errmsg);

                        }

                        break;
                    case 9:
                        // The same "待飞" gate as the other row-1 cases, written on one line.
                        if (labStatus1.Text == "待飞") return;
                        try
                        {
                            // The parse only validates; its result is discarded. An empty box
                            // throws FormatException, so empty input also gets the numeric
                            // message. The parse uses the current culture's number format.
                            Convert.ToDouble(labScore1.Text);

                        }
                        catch (System.Exception)
                        {
                            MessageBox.Show("成绩必须为数字！");
                            return;
                        }
                        umr = new UpMatchScoreRequest();
                        umr.appid = PublicService.appid;
                        umr.score_id = labScoreId1New.Text;
                        // item_id is the same _parm[2] used in the score query.
                        umr.item_id = _parm[2];
                        umr.admin_id = _admin_id;
                        // The value is re-parsed and sent in normalized form. For example,
                        // "095.50" is sent as "95.5".
                        umr.score = Convert.ToDouble(labScore1.Text).ToString();

                        request = JsonConvert.SerializeObject(umr);

                        response = APIService.Instance.HttpPost(request, APIService.Instance.url_up_match_score);
                        ums = JsonConvert.DeserializeObject<UpMatchScoreResponse>(response);

                        // A failed update leaves the edited text in the box, so the referee can
                        // correct it and try again.
                        if (ums.errmsg == "OK")
                        {
                            MessageBox.Show("修改成绩操作成功");


                            //判断时长状态

                            if (labExam1.Text.Contains("坠机") || labExam1.Text.Contains("违规") || labExam1.Text.Contains("弃权"))
                            { return; }
                            else
                            {
                                // The headline shows the normalized number, while the box keeps
                                // what was typed, e.g. "080" in the box and "成 绩1：80" in the
                                // headline.
                                labExam1.Text = String.Format("成 绩1：{0}", Convert.ToDouble(labScore1.Text).ToString());

                                // PublicService gets the same normalized text as the headline.
                                PublicService.Instance.DeleteScoreMethod("成绩1", "MatchAdminControl", Convert.ToDouble(labScore1.Text).ToString());
                            }





                        }
                        else
                        {
                            MessageBox.Show(ums.errmsg);
                        }

                        break;

                    // Cases 5 to 10 copy cases 1 to 4 and 9, reading labStatus2, labScoreId2New
                    // and labScore2 instead.
                    case 5:  //成绩2
                        if (labStatus2.Text == "待飞")  //成绩2 为待飞 成绩无效
                        {
                            return;
                        }


                        // The same confirmation as case 1; answering No ends the case with no
                        // request.
                        DialogResult r2 = MessageBox.Show("确认删除成绩？", "此删除不可恢复", MessageBoxButtons.YesNo);
                        if (r2 == DialogResult.Yes)
                        {
                            dms.appid = PublicService.appid;
                            // score_id comes from row 2's hidden id label.
                            dms.score_id = labScoreId2New.Text;
                            dms.admin_id = _admin_id;
                            request = JsonConvert.SerializeObject(dms);

                            response = APIService.Instance.HttpPost(request, APIService.Instance.url_del_match_score);
                            resp = JsonConvert.DeserializeObject<DelMatchScoreResponse>(response);
                            if (resp.errmsg == "OK")
                            {
                                MessageBox.Show("删除比赛成绩成功");
                                labScore2.Text = string.Format("");
                                labExam2.Text = string.Format("成 绩2：待飞");
                                labStatus2.Text = "待飞";
                                // As in case 1, the status is "待飞" before the row-2 ids are
                                // cleared.
                                ButtonUnEnable(2);
                                PublicService.Instance.DeleteScoreMethod("成绩2", "MatchAdminControl", "待飞");
                            }
                            else
                            {
                                MessageBox.Show(resp.errmsg);

                            }
                        }


                        break;
                    case 6:
                        if (labStatus2.Text == "待飞")  //成绩2 为待飞 成绩无效
                        {
                            return;
                        }

                        upstatusRe.appid = PublicService.appid;
                        upstatusRe.score_id = labScoreId2New.Text;
                        upstatusRe.status = "1";
                        upstatusRe.admin_id = _admin_id;

                        request = JsonConvert.SerializeObject(upstatusRe);
                        response = APIService.Instance.HttpPost(request, APIService.Instance.url_up_match_score_status);
                        upstatus = JsonConvert.DeserializeObject<UpMatchScoreStatusResponse>(response);
                        if (upstatus.errmsg == "OK")
                        {
                            MessageBox.Show("坠机操作成功");
                            // Only the row-2 headline changes; labScore2 keeps its value.
                            labExam2.Text = string.Format("成 绩2：坠机");

                            PublicService.Instance.DeleteScoreMethod("成绩2", "MatchAdminControl", "坠机");
                        }
                        else
                        {
                            MessageBox.Show(upstatus.errmsg);

                        }

                        break;
                    case 7:
                        if (labStatus2.Text == "待飞")  //成绩2 为待飞 成绩无效
                        {
                            return;
                        }

                        upstatusRe = new UpMatchScoreStatusRequest();
                        upstatusRe.appid = PublicService.appid;
                        upstatusRe.score_id = labScoreId2New.Text;
                        // Status "2" for row 2, matching case 3.
                        upstatusRe.status = "2";
                        upstatusRe.admin_id = _admin_id;

                        request = JsonConvert.SerializeObject(upstatusRe);
                        response = APIService.Instance.HttpPost(request, APIService.Instance.url_up_match_score_status);
                        upstatus = JsonConvert.DeserializeObject<UpMatchScoreStatusResponse>(response);
                        if (upstatus.errmsg == "OK")
                        {
                            MessageBox.Show("违规操作成功");
                            labExam2.Text = string.Format("成 绩2：违规");

                            PublicService.Instance.DeleteScoreMethod("成绩2", "MatchAdminControl", "违规");
                        }
                        else
                        {
                            MessageBox.Show(upstatus.errmsg);

                        }

                        break;
                    case 8:
                        if (labStatus2.Text == "待飞")  //成绩2 为待飞 成绩无效
                        {
                            return;
                        }

                        upstatusRe = new UpMatchScoreStatusRequest();
                        upstatusRe.appid = PublicService.appid;
                        upstatusRe.score_id = labScoreId2New.Text;
                        // Status "3" for row 2, matching case 4.
                        upstatusRe.status = "3";
                        upstatusRe.admin_id = _admin_id;

                        request = JsonConvert.SerializeObject(upstatusRe);
                        response = APIService.Instance.HttpPost(request, APIService.Instance.url_up_match_score_status);
                        upstatus = JsonConvert.DeserializeObject<UpMatchScoreStatusResponse>(response);
                        if (upstatus.errmsg == "OK")
                        {
                            MessageBox.Show("弃权操作成功");
                            labExam2.Text = string.Format("成 绩2：弃权");

                            PublicService.Instance.DeleteScoreMethod("成绩2", "MatchAdminControl", "弃权");
                        }
                        else
                        {
                            MessageBox.Show(upstatus.errmsg);

                        }

                        break;
                    case 10:
                        // The same "待飞" gate for row 2.
                        if (labStatus2.Text == "待飞") return;
                        try
                        {
                            // The same validation as case 9, applied to labScore2.
                            Convert.ToDouble(labScore2.Text);

                        }
                        catch (System.Exception)
                        {
                            MessageBox.Show("成绩必须为数字！");
                            return;
                        }
                        umr = new UpMatchScoreRequest();
                        umr.appid = PublicService.appid;
                        umr.score_id = labScoreId2New.Text;
                        umr.item_id = _parm[2];
                        umr.admin_id = _admin_id;
                        // The value is re-parsed and sent normalized, as in case 9.
                        umr.score = Convert.ToDouble(labScore2.Text).ToString();

                        request = JsonConvert.SerializeObject(umr);

                        response = APIService.Instance.HttpPost(request, APIService.Instance.url_up_match_score);
                        ums = JsonConvert.DeserializeObject<UpMatchScoreResponse>(response);

                        if (ums.errmsg == "OK")
                        {
                            MessageBox.Show("修改成绩操作成功");


                            //判断时长状态

                            if (labExam2.Text.Contains("坠机") || labExam2.Text.Contains("违规") || labExam2.Text.Contains("弃权"))
                            { return; }
                            else
                            {
                                labExam2.Text = String.Format("成 绩2：{0}", Convert.ToDouble(labScore2.Text).ToString());
                                PublicService.Instance.DeleteScoreMethod("成绩2", "MatchAdminControl", Convert.ToDouble(labScore2.Text).ToString());
                            }





                        }
                        else
                        {
                            MessageBox.Show(ums.errmsg);
                        }

                        break;




                }
            }
            catch (Exception er)
            {

                // Unlike the other catch blocks, this one shows the full exception text.
                MessageBox.Show(er.ToString());
            }



        }

        /// <summary>
        /// Designer layout. Both score boxes start disabled with MaxLength 11. The action buttons
        /// start disabled and grey, and their Tags 1–10 select the case in btnDelete1_BtnClick.
        /// </summary>
        private void InitializeComponent()
        {
            labuser = new System.Windows.Forms.Label();
            labExam2 = new System.Windows.Forms.Label();
            labExam1 = new System.Windows.Forms.Label();
            labitem = new System.Windows.Forms.Label();
            labroom = new System.Windows.Forms.Label();
            labreferee = new System.Windows.Forms.Label();
            bt_administrator = new HZH_Controls.Controls.UCBtnExt();
            panel5 = new System.Windows.Forms.Panel();
            labScore2 = new System.Windows.Forms.TextBox();
            btnXiuGai2 = new HZH_Controls.Controls.UCBtnExt();
            labScoreId2New = new System.Windows.Forms.Label();
            labStatus2 = new System.Windows.Forms.Label();
            btnQiQuan2 = new HZH_Controls.Controls.UCBtnExt();
            btnWeiGui2 = new HZH_Controls.Controls.UCBtnExt();
            btnZhuiJi2 = new HZH_Controls.Controls.UCBtnExt();
            btnDelete2 = new HZH_Controls.Controls.UCBtnExt();
            labScoreId2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            btnXiuGai1 = new HZH_Controls.Controls.UCBtnExt();
            labScore1 = new System.Windows.Forms.TextBox();
            labScoreId1New = new System.Windows.Forms.Label();
            labStatus1 = new System.Windows.Forms.Label();
            btnQiQuan1 = new HZH_Controls.Controls.UCBtnExt();
            btnWeiGui1 = new HZH_Controls.Controls.UCBtnExt();
            btnZhuiJi1 = new HZH_Controls.Controls.UCBtnExt();
            btnDelete1 = new HZH_Controls.Controls.UCBtnExt();
            labScoreId1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnUpdateScore = new HZH_Controls.Controls.UCBtnExt();
            pic_Vector = new System.Windows.Forms.PictureBox();
            ucPanelTitle1 = new HZH_Controls.Controls.UCPanelTitle();
            label3 = new Label();
            lklab_revokegiveup = new LinkLabel();
            panel5.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pic_Vector)).BeginInit();
            ucPanelTitle1.SuspendLayout();
            SuspendLayout();
            // 
            // labuser
            // 
            labuser.Anchor = AnchorStyles.Top;
            labuser.AutoSize = true;
            labuser.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labuser.Location = new System.Drawing.Point(567, 393);
            labuser.Name = "labuser";
            labuser.Size = new System.Drawing.Size(71, 16);
            labuser.TabIndex = 69;
            labuser.Text = "运动员：";
            labuser.Visible = false;
            // 
            // labExam2
            // 
            labExam2.Anchor = AnchorStyles.Top;
            labExam2.AutoSize = true;
            labExam2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labExam2.Location = new System.Drawing.Point(359, 79);
            labExam2.Name = "labExam2";
            labExam2.Size = new System.Drawing.Size(95, 16);
            labExam2.TabIndex = 67;
            labExam2.Text = "成绩2：待飞";
            // 
            // labExam1
            // 
            labExam1.Anchor = AnchorStyles.Top;
            labExam1.AutoSize = true;
            labExam1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labExam1.Location = new System.Drawing.Point(43, 80);
            labExam1.Name = "labExam1";
            labExam1.Size = new System.Drawing.Size(95, 16);
            labExam1.TabIndex = 66;
            labExam1.Text = "成绩1：待飞";
            // 
            // labitem
            // 
            labitem.AutoSize = true;
            labitem.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labitem.ForeColor = System.Drawing.Color.FromArgb(43, 107, 238);
            labitem.Location = new System.Drawing.Point(105, 38);
            labitem.Name = "labitem";
            labitem.Size = new System.Drawing.Size(55, 16);
            labitem.TabIndex = 64;
            labitem.Text = "科目：";
            // 
            // labroom
            // 
            labroom.AutoSize = true;
            labroom.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            labroom.ForeColor = System.Drawing.Color.FromArgb(43, 107, 238);
            labroom.Location = new System.Drawing.Point(100, 11);
            labroom.Name = "labroom";
            labroom.Size = new System.Drawing.Size(85, 24);
            labroom.TabIndex = 63;
            labroom.Text = "赛场：";
            // 
            // labreferee
            // 
            labreferee.Anchor = AnchorStyles.Top;
            labreferee.AutoSize = true;
            labreferee.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labreferee.Location = new System.Drawing.Point(567, 29);
            labreferee.Name = "labreferee";
            labreferee.Size = new System.Drawing.Size(71, 16);
            labreferee.TabIndex = 70;
            labreferee.Text = "裁判员：";
            // 
            // bt_administrator
            // 
            bt_administrator.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bt_administrator.BackColor = System.Drawing.Color.Transparent;
            bt_administrator.BtnBackColor = System.Drawing.Color.Transparent;
            bt_administrator.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            bt_administrator.BtnForeColor = System.Drawing.Color.White;
            bt_administrator.BtnText = "退出";
            bt_administrator.ConerRadius = 10;
            bt_administrator.Cursor = System.Windows.Forms.Cursors.Hand;
            bt_administrator.EnabledMouseEffect = false;
            bt_administrator.FillColor = System.Drawing.Color.FromArgb(255, 85, 0);
            bt_administrator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            bt_administrator.IsRadius = true;
            bt_administrator.IsShowRect = false;
            bt_administrator.IsShowTips = false;
            bt_administrator.Location = new System.Drawing.Point(695, 21);
            bt_administrator.Margin = new Padding(0);
            bt_administrator.Name = "bt_administrator";
            bt_administrator.RectColor = System.Drawing.Color.FromArgb(255, 85, 0);
            bt_administrator.RectWidth = 1;
            bt_administrator.Size = new System.Drawing.Size(100, 30);
            bt_administrator.TabIndex = 70;
            bt_administrator.TabStop = false;
            bt_administrator.TipsColor = System.Drawing.Color.FromArgb(255, 85, 0);
            bt_administrator.TipsText = "";
            bt_administrator.BtnClick += bt_administrator_Click;
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(labScore2);
            panel5.Controls.Add(btnXiuGai2);
            panel5.Controls.Add(labScoreId2New);
            panel5.Controls.Add(labStatus2);
            panel5.Controls.Add(btnQiQuan2);
            panel5.Controls.Add(btnWeiGui2);
            panel5.Controls.Add(btnZhuiJi2);
            panel5.Controls.Add(btnDelete2);
            panel5.Controls.Add(labScoreId2);
            panel5.ForeColor = Color.Black;
            panel5.Location = new Point(22, 168);
            panel5.Name = "panel5";
            panel5.Size = new Size(717, 53);
            panel5.TabIndex = 74;
            // 
            // labScore2
            // 
            labScore2.BackColor = System.Drawing.Color.White;
            labScore2.Enabled = false;
            labScore2.Font = new System.Drawing.Font("宋体", 15F);
            labScore2.Location = new System.Drawing.Point(46, 11);
            labScore2.MaxLength = 11;
            labScore2.Multiline = true;
            labScore2.Name = "labScore2";
            labScore2.Size = new System.Drawing.Size(125, 27);
            labScore2.TabIndex = 77;
            labScore2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnXiuGai2
            // 
            btnXiuGai2.BackColor = System.Drawing.Color.Transparent;
            btnXiuGai2.BtnBackColor = System.Drawing.Color.Transparent;
            btnXiuGai2.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnXiuGai2.BtnForeColor = System.Drawing.Color.White;
            btnXiuGai2.BtnText = "修改成绩";
            btnXiuGai2.ConerRadius = 10;
            btnXiuGai2.Cursor = System.Windows.Forms.Cursors.Hand;
            btnXiuGai2.Enabled = false;
            btnXiuGai2.EnabledMouseEffect = false;
            btnXiuGai2.FillColor = System.Drawing.SystemColors.InactiveCaption;
            btnXiuGai2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnXiuGai2.IsRadius = true;
            btnXiuGai2.IsShowRect = false;
            btnXiuGai2.IsShowTips = false;
            btnXiuGai2.Location = new System.Drawing.Point(620, 11);
            btnXiuGai2.Margin = new Padding(0);
            btnXiuGai2.Name = "btnXiuGai2";
            btnXiuGai2.RectColor = System.Drawing.SystemColors.InactiveCaption;
            btnXiuGai2.RectWidth = 1;
            btnXiuGai2.Size = new System.Drawing.Size(75, 30);
            btnXiuGai2.TabIndex = 73;
            btnXiuGai2.TabStop = false;
            btnXiuGai2.Tag = "10";
            btnXiuGai2.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            btnXiuGai2.TipsText = "";
            btnXiuGai2.BtnClick += btnDelete1_BtnClick;
            // 
            // labScoreId2New
            // 
            labScoreId2New.AutoSize = true;
            labScoreId2New.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labScoreId2New.Location = new System.Drawing.Point(697, 17);
            labScoreId2New.Name = "labScoreId2New";
            labScoreId2New.Size = new System.Drawing.Size(15, 16);
            labScoreId2New.TabIndex = 75;
            labScoreId2New.Text = "1";
            labScoreId2New.Visible = false;
            // 
            // labStatus2
            // 
            labStatus2.AutoSize = true;
            labStatus2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labStatus2.Location = new System.Drawing.Point(205, 18);
            labStatus2.Name = "labStatus2";
            labStatus2.Size = new System.Drawing.Size(39, 16);
            labStatus2.TabIndex = 73;
            labStatus2.Text = "待飞";
            // 
            // btnQiQuan2
            // 
            btnQiQuan2.BackColor = System.Drawing.Color.Transparent;
            btnQiQuan2.BtnBackColor = System.Drawing.Color.Transparent;
            btnQiQuan2.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnQiQuan2.BtnForeColor = System.Drawing.Color.White;
            btnQiQuan2.BtnText = "弃权";
            btnQiQuan2.ConerRadius = 10;
            btnQiQuan2.Cursor = System.Windows.Forms.Cursors.Hand;
            btnQiQuan2.Enabled = false;
            btnQiQuan2.EnabledMouseEffect = false;
            btnQiQuan2.FillColor = System.Drawing.SystemColors.InactiveCaption;
            btnQiQuan2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnQiQuan2.IsRadius = true;
            btnQiQuan2.IsShowRect = false;
            btnQiQuan2.IsShowTips = false;
            btnQiQuan2.Location = new System.Drawing.Point(538, 11);
            btnQiQuan2.Margin = new Padding(0);
            btnQiQuan2.Name = "btnQiQuan2";
            btnQiQuan2.RectColor = System.Drawing.SystemColors.InactiveCaption;
            btnQiQuan2.RectWidth = 1;
            btnQiQuan2.Size = new System.Drawing.Size(64, 30);
            btnQiQuan2.TabIndex = 71;
            btnQiQuan2.TabStop = false;
            btnQiQuan2.Tag = "8";
            btnQiQuan2.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            btnQiQuan2.TipsText = "";
            btnQiQuan2.BtnClick += btnDelete1_BtnClick;
            // 
            // btnWeiGui2
            // 
            btnWeiGui2.BackColor = System.Drawing.Color.Transparent;
            btnWeiGui2.BtnBackColor = System.Drawing.Color.Transparent;
            btnWeiGui2.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnWeiGui2.BtnForeColor = System.Drawing.Color.White;
            btnWeiGui2.BtnText = "违规";
            btnWeiGui2.ConerRadius = 10;
            btnWeiGui2.Cursor = System.Windows.Forms.Cursors.Hand;
            btnWeiGui2.Enabled = false;
            btnWeiGui2.EnabledMouseEffect = false;
            btnWeiGui2.FillColor = System.Drawing.SystemColors.InactiveCaption;
            btnWeiGui2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnWeiGui2.IsRadius = true;
            btnWeiGui2.IsShowRect = false;
            btnWeiGui2.IsShowTips = false;
            btnWeiGui2.Location = new System.Drawing.Point(452, 11);
            btnWeiGui2.Margin = new Padding(0);
            btnWeiGui2.Name = "btnWeiGui2";
            btnWeiGui2.RectColor = System.Drawing.SystemColors.InactiveCaption;
            btnWeiGui2.RectWidth = 1;
            btnWeiGui2.Size = new System.Drawing.Size(64, 30);
            btnWeiGui2.TabIndex = 71;
            btnWeiGui2.TabStop = false;
            btnWeiGui2.Tag = "7";
            btnWeiGui2.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            btnWeiGui2.TipsText = "";
            btnWeiGui2.BtnClick += btnDelete1_BtnClick;
            // 
            // btnZhuiJi2
            // 
            btnZhuiJi2.BackColor = System.Drawing.Color.Transparent;
            btnZhuiJi2.BtnBackColor = System.Drawing.Color.Transparent;
            btnZhuiJi2.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnZhuiJi2.BtnForeColor = System.Drawing.Color.White;
            btnZhuiJi2.BtnText = "坠机";
            btnZhuiJi2.ConerRadius = 10;
            btnZhuiJi2.Cursor = System.Windows.Forms.Cursors.Hand;
            btnZhuiJi2.Enabled = false;
            btnZhuiJi2.EnabledMouseEffect = false;
            btnZhuiJi2.FillColor = System.Drawing.SystemColors.InactiveCaption;
            btnZhuiJi2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnZhuiJi2.IsRadius = true;
            btnZhuiJi2.IsShowRect = false;
            btnZhuiJi2.IsShowTips = false;
            btnZhuiJi2.Location = new System.Drawing.Point(364, 11);
            btnZhuiJi2.Margin = new Padding(0);
            btnZhuiJi2.Name = "btnZhuiJi2";
            btnZhuiJi2.RectColor = System.Drawing.SystemColors.InactiveCaption;
            btnZhuiJi2.RectWidth = 1;
            btnZhuiJi2.Size = new System.Drawing.Size(64, 30);
            btnZhuiJi2.TabIndex = 71;
            btnZhuiJi2.TabStop = false;
            btnZhuiJi2.Tag = "6";
            btnZhuiJi2.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            btnZhuiJi2.TipsText = "";
            btnZhuiJi2.BtnClick += btnDelete1_BtnClick;
            // 
            // btnDelete2
            // 
            btnDelete2.BackColor = System.Drawing.Color.Transparent;
            btnDelete2.BtnBackColor = System.Drawing.Color.Transparent;
            btnDelete2.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnDelete2.BtnForeColor = System.Drawing.Color.White;
            btnDelete2.BtnText = "删除";
            btnDelete2.ConerRadius = 10;
            btnDelete2.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDelete2.Enabled = false;
            btnDelete2.EnabledMouseEffect = false;
            btnDelete2.FillColor = System.Drawing.SystemColors.InactiveCaption;
            btnDelete2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnDelete2.IsRadius = true;
            btnDelete2.IsShowRect = false;
            btnDelete2.IsShowTips = false;
            btnDelete2.Location = new System.Drawing.Point(277, 11);
            btnDelete2.Margin = new Padding(0);
            btnDelete2.Name = "btnDelete2";
            btnDelete2.RectColor = System.Drawing.SystemColors.InactiveCaption;
            btnDelete2.RectWidth = 1;
            btnDelete2.Size = new System.Drawing.Size(64, 30);
            btnDelete2.TabIndex = 70;
            btnDelete2.TabStop = false;
            btnDelete2.Tag = "5";
            btnDelete2.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            btnDelete2.TipsText = "";
            btnDelete2.BtnClick += btnDelete1_BtnClick;
            // 
            // labScoreId2
            // 
            labScoreId2.AutoSize = true;
            labScoreId2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labScoreId2.Location = new System.Drawing.Point(16, 17);
            labScoreId2.Name = "labScoreId2";
            labScoreId2.Size = new System.Drawing.Size(15, 16);
            labScoreId2.TabIndex = 70;
            labScoreId2.Text = "2";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label6.ForeColor = Color.Black;
            label6.Location = new System.Drawing.Point(210, 78);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(71, 16);
            label6.TabIndex = 74;
            label6.Text = "飞行状态";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label5.ForeColor = Color.Black;
            label5.Location = new System.Drawing.Point(118, 78);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(39, 16);
            label5.TabIndex = 73;
            label5.Text = "成绩";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label4.ForeColor = Color.Black;
            label4.Location = new System.Drawing.Point(485, 77);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(39, 16);
            label4.TabIndex = 72;
            label4.Text = "操作";
            // 
            // panel3
            // 
            panel3.BackColor = Color.Transparent;
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(btnXiuGai1);
            panel3.Controls.Add(labScore1);
            panel3.Controls.Add(labScoreId1New);
            panel3.Controls.Add(labStatus1);
            panel3.Controls.Add(btnQiQuan1);
            panel3.Controls.Add(btnWeiGui1);
            panel3.Controls.Add(btnZhuiJi1);
            panel3.Controls.Add(btnDelete1);
            panel3.Controls.Add(labScoreId1);
            panel3.ForeColor = Color.Black;
            panel3.Location = new Point(22, 105);
            panel3.Name = "panel3";
            panel3.Size = new Size(717, 57);
            panel3.TabIndex = 71;
            // 
            // btnXiuGai1
            // 
            btnXiuGai1.BackColor = System.Drawing.Color.Transparent;
            btnXiuGai1.BtnBackColor = System.Drawing.Color.Transparent;
            btnXiuGai1.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnXiuGai1.BtnForeColor = System.Drawing.Color.White;
            btnXiuGai1.BtnText = "修改成绩";
            btnXiuGai1.ConerRadius = 10;
            btnXiuGai1.Cursor = System.Windows.Forms.Cursors.Hand;
            btnXiuGai1.Enabled = false;
            btnXiuGai1.EnabledMouseEffect = false;
            btnXiuGai1.FillColor = System.Drawing.SystemColors.InactiveCaption;
            btnXiuGai1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnXiuGai1.IsRadius = true;
            btnXiuGai1.IsShowRect = false;
            btnXiuGai1.IsShowTips = false;
            btnXiuGai1.Location = new System.Drawing.Point(620, 11);
            btnXiuGai1.Margin = new Padding(0);
            btnXiuGai1.Name = "btnXiuGai1";
            btnXiuGai1.RectColor = System.Drawing.SystemColors.InactiveCaption;
            btnXiuGai1.RectWidth = 1;
            btnXiuGai1.Size = new System.Drawing.Size(75, 30);
            btnXiuGai1.TabIndex = 72;
            btnXiuGai1.TabStop = false;
            btnXiuGai1.Tag = "9";
            btnXiuGai1.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            btnXiuGai1.TipsText = "";
            btnXiuGai1.BtnClick += btnDelete1_BtnClick;
            // 
            // labScore1
            // 
            labScore1.BackColor = System.Drawing.Color.White;
            labScore1.Enabled = false;
            labScore1.Font = new System.Drawing.Font("宋体", 15F);
            labScore1.Location = new System.Drawing.Point(46, 14);
            labScore1.MaxLength = 11;
            labScore1.Multiline = true;
            labScore1.Name = "labScore1";
            labScore1.Size = new System.Drawing.Size(125, 27);
            labScore1.TabIndex = 76;
            labScore1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labScoreId1New
            // 
            labScoreId1New.AutoSize = true;
            labScoreId1New.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labScoreId1New.Location = new System.Drawing.Point(697, 19);
            labScoreId1New.Name = "labScoreId1New";
            labScoreId1New.Size = new System.Drawing.Size(15, 16);
            labScoreId1New.TabIndex = 74;
            labScoreId1New.Text = "1";
            labScoreId1New.Visible = false;
            // 
            // labStatus1
            // 
            labStatus1.AutoSize = true;
            labStatus1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labStatus1.Location = new System.Drawing.Point(205, 18);
            labStatus1.Name = "labStatus1";
            labStatus1.Size = new System.Drawing.Size(39, 16);
            labStatus1.TabIndex = 73;
            labStatus1.Text = "待飞";
            // 
            // btnQiQuan1
            // 
            btnQiQuan1.BackColor = System.Drawing.Color.Transparent;
            btnQiQuan1.BtnBackColor = System.Drawing.Color.Transparent;
            btnQiQuan1.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnQiQuan1.BtnForeColor = System.Drawing.Color.White;
            btnQiQuan1.BtnText = "弃权";
            btnQiQuan1.ConerRadius = 10;
            btnQiQuan1.Cursor = System.Windows.Forms.Cursors.Hand;
            btnQiQuan1.Enabled = false;
            btnQiQuan1.EnabledMouseEffect = false;
            btnQiQuan1.FillColor = System.Drawing.SystemColors.InactiveCaption;
            btnQiQuan1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnQiQuan1.IsRadius = true;
            btnQiQuan1.IsShowRect = false;
            btnQiQuan1.IsShowTips = false;
            btnQiQuan1.Location = new System.Drawing.Point(538, 11);
            btnQiQuan1.Margin = new Padding(0);
            btnQiQuan1.Name = "btnQiQuan1";
            btnQiQuan1.RectColor = System.Drawing.SystemColors.InactiveCaption;
            btnQiQuan1.RectWidth = 1;
            btnQiQuan1.Size = new System.Drawing.Size(64, 30);
            btnQiQuan1.TabIndex = 71;
            btnQiQuan1.TabStop = false;
            btnQiQuan1.Tag = "4";
            btnQiQuan1.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            btnQiQuan1.TipsText = "";
            btnQiQuan1.BtnClick += btnDelete1_BtnClick;
            // 
            // btnWeiGui1
            // 
            btnWeiGui1.BackColor = System.Drawing.Color.Transparent;
            btnWeiGui1.BtnBackColor = System.Drawing.Color.Transparent;
            btnWeiGui1.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnWeiGui1.BtnForeColor = System.Drawing.Color.White;
            btnWeiGui1.BtnText = "违规";
            btnWeiGui1.ConerRadius = 10;
            btnWeiGui1.Cursor = System.Windows.Forms.Cursors.Hand;
            btnWeiGui1.Enabled = false;
            btnWeiGui1.EnabledMouseEffect = false;
            btnWeiGui1.FillColor = System.Drawing.SystemColors.InactiveCaption;
            btnWeiGui1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnWeiGui1.IsRadius = true;
            btnWeiGui1.IsShowRect = false;
            btnWeiGui1.IsShowTips = false;
            btnWeiGui1.Location = new System.Drawing.Point(452, 11);
            btnWeiGui1.Margin = new Padding(0);
            btnWeiGui1.Name = "btnWeiGui1";
            btnWeiGui1.RectColor = System.Drawing.SystemColors.InactiveCaption;
            btnWeiGui1.RectWidth = 1;
            btnWeiGui1.Size = new System.Drawing.Size(64, 30);
            btnWeiGui1.TabIndex = 71;
            btnWeiGui1.TabStop = false;
            btnWeiGui1.Tag = "3";
            btnWeiGui1.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            btnWeiGui1.TipsText = "";
            btnWeiGui1.BtnClick += btnDelete1_BtnClick;
            // 
            // btnZhuiJi1
            // 
            btnZhuiJi1.BackColor = System.Drawing.Color.Transparent;
            btnZhuiJi1.BtnBackColor = System.Drawing.Color.Transparent;
            btnZhuiJi1.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnZhuiJi1.BtnForeColor = System.Drawing.Color.White;
            btnZhuiJi1.BtnText = "坠机";
            btnZhuiJi1.ConerRadius = 10;
            btnZhuiJi1.Cursor = System.Windows.Forms.Cursors.Hand;
            btnZhuiJi1.Enabled = false;
            btnZhuiJi1.EnabledMouseEffect = false;
            btnZhuiJi1.FillColor = System.Drawing.SystemColors.InactiveCaption;
            btnZhuiJi1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnZhuiJi1.IsRadius = true;
            btnZhuiJi1.IsShowRect = false;
            btnZhuiJi1.IsShowTips = false;
            btnZhuiJi1.Location = new System.Drawing.Point(364, 11);
            btnZhuiJi1.Margin = new Padding(0);
            btnZhuiJi1.Name = "btnZhuiJi1";
            btnZhuiJi1.RectColor = System.Drawing.SystemColors.InactiveCaption;
            btnZhuiJi1.RectWidth = 1;
            btnZhuiJi1.Size = new System.Drawing.Size(64, 30);
            btnZhuiJi1.TabIndex = 71;
            btnZhuiJi1.TabStop = false;
            btnZhuiJi1.Tag = "2";
            btnZhuiJi1.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            btnZhuiJi1.TipsText = "";
            btnZhuiJi1.BtnClick += btnDelete1_BtnClick;
            // 
            // btnDelete1
            // 
            btnDelete1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            btnDelete1.BtnBackColor = System.Drawing.SystemColors.InactiveCaption;
            btnDelete1.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnDelete1.BtnForeColor = System.Drawing.Color.White;
            btnDelete1.BtnText = "删除";
            btnDelete1.ConerRadius = 10;
            btnDelete1.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDelete1.Enabled = false;
            btnDelete1.EnabledMouseEffect = false;
            btnDelete1.FillColor = System.Drawing.SystemColors.InactiveCaption;
            btnDelete1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnDelete1.IsRadius = true;
            btnDelete1.IsShowRect = false;
            btnDelete1.IsShowTips = false;
            btnDelete1.Location = new System.Drawing.Point(277, 11);
            btnDelete1.Margin = new Padding(0);
            btnDelete1.Name = "btnDelete1";
            btnDelete1.RectColor = System.Drawing.SystemColors.InactiveCaption;
            btnDelete1.RectWidth = 1;
            btnDelete1.Size = new System.Drawing.Size(64, 30);
            btnDelete1.TabIndex = 70;
            btnDelete1.TabStop = false;
            btnDelete1.Tag = "1";
            btnDelete1.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            btnDelete1.TipsText = "";
            btnDelete1.BtnClick += btnDelete1_BtnClick;
            // 
            // labScoreId1
            // 
            labScoreId1.AutoSize = true;
            labScoreId1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labScoreId1.Location = new System.Drawing.Point(16, 17);
            labScoreId1.Name = "labScoreId1";
            labScoreId1.Size = new System.Drawing.Size(15, 16);
            labScoreId1.TabIndex = 70;
            labScoreId1.Text = "1";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label2.ForeColor = Color.Black;
            label2.Location = new System.Drawing.Point(30, 77);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 16);
            label2.TabIndex = 69;
            label2.Text = "序号";
            // 
            // btnUpdateScore
            // 
            btnUpdateScore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnUpdateScore.BackColor = System.Drawing.Color.Transparent;
            btnUpdateScore.BtnBackColor = System.Drawing.Color.Transparent;
            btnUpdateScore.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnUpdateScore.BtnForeColor = System.Drawing.Color.White;
            btnUpdateScore.BtnText = "编辑";
            btnUpdateScore.ConerRadius = 10;
            btnUpdateScore.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUpdateScore.EnabledMouseEffect = false;
            btnUpdateScore.FillColor = System.Drawing.Color.FromArgb(59, 130, 246);
            btnUpdateScore.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnUpdateScore.IsRadius = true;
            btnUpdateScore.IsShowRect = false;
            btnUpdateScore.IsShowTips = false;
            btnUpdateScore.Location = new System.Drawing.Point(696, 73);
            btnUpdateScore.Margin = new Padding(0);
            btnUpdateScore.Name = "btnUpdateScore";
            btnUpdateScore.RectColor = System.Drawing.Color.FromArgb(59, 130, 246);
            btnUpdateScore.RectWidth = 1;
            btnUpdateScore.Size = new System.Drawing.Size(100, 30);
            btnUpdateScore.TabIndex = 72;
            btnUpdateScore.TabStop = false;
            btnUpdateScore.TipsColor = System.Drawing.Color.FromArgb(59, 130, 246);
            btnUpdateScore.TipsText = "";
            btnUpdateScore.BtnClick += btnUpdateScore_BtnClick;
            // 
            // pic_Vector
            // 
            pic_Vector.Image = FlightSim.Properties.Resources.Vector;
            pic_Vector.Location = new System.Drawing.Point(41, 7);
            pic_Vector.Name = "pic_Vector";
            pic_Vector.Size = new System.Drawing.Size(53, 53);
            pic_Vector.SizeMode = PictureBoxSizeMode.AutoSize;
            pic_Vector.TabIndex = 83;
            pic_Vector.TabStop = false;
            // 
            // ucPanelTitle1
            // 
            ucPanelTitle1.Anchor = AnchorStyles.Top;
            ucPanelTitle1.BackColor = System.Drawing.Color.Transparent;
            ucPanelTitle1.BorderColor = System.Drawing.Color.Transparent;
            ucPanelTitle1.ConerRadius = 20;
            ucPanelTitle1.Controls.Add(label3);
            ucPanelTitle1.Controls.Add(panel5);
            ucPanelTitle1.Controls.Add(label6);
            ucPanelTitle1.Controls.Add(label5);
            ucPanelTitle1.Controls.Add(label2);
            ucPanelTitle1.Controls.Add(label4);
            ucPanelTitle1.Controls.Add(panel3);
            ucPanelTitle1.FillColor = System.Drawing.Color.White;
            ucPanelTitle1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ucPanelTitle1.IsCanExpand = false;
            ucPanelTitle1.IsExpand = false;
            ucPanelTitle1.IsRadius = true;
            ucPanelTitle1.IsShowRect = false;
            ucPanelTitle1.Location = new System.Drawing.Point(38, 119);
            ucPanelTitle1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            ucPanelTitle1.Name = "ucPanelTitle1";
            ucPanelTitle1.Padding = new System.Windows.Forms.Padding(1);
            ucPanelTitle1.RectColor = System.Drawing.Color.Transparent;
            ucPanelTitle1.RectWidth = 1;
            ucPanelTitle1.Size = new System.Drawing.Size(756, 269);
            ucPanelTitle1.TabIndex = 84;
            ucPanelTitle1.Title = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = Color.Black;
            label3.Location = new System.Drawing.Point(40, 35);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(98, 21);
            label3.TabIndex = 75;
            label3.Text = "飞行数据";
            // 
            // lklab_revokegiveup
            // 
            lklab_revokegiveup.Anchor = AnchorStyles.Top;
            lklab_revokegiveup.AutoSize = true;
            lklab_revokegiveup.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lklab_revokegiveup.Location = new Point(473, 82);
            lklab_revokegiveup.Name = "lklab_revokegiveup";
            lklab_revokegiveup.Size = new Size(53, 12);
            lklab_revokegiveup.TabIndex = 85;
            lklab_revokegiveup.TabStop = true;
            lklab_revokegiveup.Text = "撤销放弃";
            lklab_revokegiveup.Visible = false;
            lklab_revokegiveup.LinkClicked += lklab_revokegiveup_LinkClicked;
            // 
            // MatchAdminControl
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            BackColor = System.Drawing.Color.FromArgb(237, 240, 242);
            Controls.Add(lklab_revokegiveup);
            Controls.Add(ucPanelTitle1);
            Controls.Add(labExam2);
            Controls.Add(labuser);
            Controls.Add(labExam1);
            Controls.Add(labreferee);
            Controls.Add(btnUpdateScore);
            Controls.Add(pic_Vector);
            Controls.Add(labroom);
            Controls.Add(bt_administrator);
            Controls.Add(labitem);
            Name = "MatchAdminControl";
            Size = new System.Drawing.Size(834, 461);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pic_Vector)).EndInit();
            ucPanelTitle1.ResumeLayout(false);
            ucPanelTitle1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Section title inside ucPanelTitle1 above the two rows.
        /// </summary>
        private Label label3;
        /// <summary>
        /// Revoke link. It starts hidden; ShowExamScore shows it and a successful revoke hides it.
        /// </summary>
        private LinkLabel lklab_revokegiveup;

        /// <summary>
        /// 放弃比赛撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklab_revokegiveup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Answering No skips everything, and no request is sent.
            if (MessageBox.Show("是否撤销用户的放弃比赛操作？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {

                    // The request names the match through tei_id, item_id and teit_id. It carries
                    // no athlete user id.
                    RevokeMarkFinishRequest request = new RevokeMarkFinishRequest();
                    request.appid = PublicService.appid;

                    request.tei_id = PublicService.tei_id;
                    request.item_id = _parm[2];
                    // teit_id comes from PublicService and is not used by the score query.
                    request.teit_id = PublicService.teit_id;


                    string requestJson = JsonConvert.SerializeObject(request);
                    // The call returns the reply body as a string, which is parsed as a
                    // CommonResponse with only errmsg checked.
                    string response = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_revoke_mark_finish);
                    CommonResponse resp = JsonConvert.DeserializeObject<CommonResponse>(response);
                    if (resp.errmsg != "OK")
                    {
                        // On a non-"OK" reply the message is shown, the link stays visible and the
                        // rows are not reloaded.
                        MessageBox.Show(resp.errmsg);
                        return;
                    }
                    else
                    {
                        // The link is hidden before the reload. ShowExamScore decides again
                        // whether to show it.
                        lklab_revokegiveup.Visible = false;
                        // The reload does not clear the rows first, so a row missing from the new
                        // reply keeps its previous text, ids and status.
                        ShowExamScore();


                    }
                }
                catch (Exception)
                {

                    // Any failure, including a malformed reply, shows the same network message and
                    // leaves the link visible.
                    MessageBox.Show("网络异常");
                }

            }
        }
        #region 自动生成

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in the shown code, so only base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Control.Dispose also disposes the child controls added to Controls, so the
            // labels and buttons are released here.
            base.Dispose(disposing);
        }

        #endregion



    }
}
