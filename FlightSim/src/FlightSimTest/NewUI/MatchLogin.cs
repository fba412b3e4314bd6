/*
 * Runs a login screen that accepts either an account and password or a card read from a serial
 * port. Card mode opens PublicService's shared serial port and puts the first reading into a
 * hidden text box. That box's change handler looks the card up and fills the account and password
 * boxes. On login, password mode first checks the credentials with the match-login service; both
 * modes then resolve the user id, check this machine's mac and appid for match use, and pass nine
 * strings to PublicService.ControlChangeMethod to move on to "SubjectSelectionControl". The
 * current mode is held both in the toggle button's text and in logintype.
 */
using FlightSim.Properties;
using FlightSimTest.NewUI;
using HZH_Controls.Controls;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FlightSimTest.NewUI
{
    public class MatchLogin : UserControl
    {
        private PictureBox pic_IDCard;
        private UCBtnExt btnLoginType;
        private Label lbl_cardNum;
        private TextBox tb_card_id;
        private Panel pnl_Login;
        private Label label1;
        private Label label5;
        private PictureBox pic_eye;
        private UCBtnExt btnLogin;
        private ScrollbarComponent scrollbarComponent1;
        private Label lab_Title;
        private TextBox tb_Password;
        private TextBox tb_userName;
        /// <summary>
        /// 0 means account/password login and 1 means card login; btnLogin_BtnClick calls
        /// Check_Match_Login only when this is 0.
        /// </summary>
        private int logintype = 0;
        /// <summary>
        /// The card fields are filled only by tb_card_id_TextChanged and are passed on unchanged in
        /// the login array, so in password mode they keep whatever a previous card lookup left.
        /// </summary>
        private string cardNum = "";
        private string cardPassword = "";
        private string cardUserName = "";
        private string appPath = Application.StartupPath;

        private System.ComponentModel.IContainer components = null;

        public MatchLogin()
        {
            InitializeComponent();

            // Enter (char 13) is marked handled so it never reaches the box; tb_userName is
            // Multiline, so without this Enter would add a line break to the account text.
            tb_Password.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                if (e.KeyChar == 13)
                {
                    e.Handled = true;
                }
            };

            tb_userName.KeyPress += (object sender, KeyPressEventArgs e) =>
            {
                if (e.KeyChar == 13)
                {
                    e.Handled = true;
                }
            };
            // The serial port is static shared state, so a port left open by another screen is
            // closed before this one reopens it in card mode.
            if (PublicService.serial_ != null && PublicService.serial_.IsOpen)
            {
                PublicService.serial_.Close();
            }
            // The designer's button text is the card-switch text, so this starts the screen in
            // card mode and falls back to password mode if the port cannot be opened.
            Default_cardForm();
        }

        /// <summary>
        /// The button text names the mode to switch to, not the current one, so each click flips
        /// between the two branches and clears all three input boxes first.
        /// </summary>
        private void btnLoginType_BtnClick(object sender, EventArgs e)
        {
            tb_userName.Text = "";
            tb_Password.Text = "";
            tb_card_id.Text = "";
            try
            {
                PublicService.serial_.Close();

                if (btnLoginType.BtnText == "切换刷卡登录")
                {
                    if (PublicService.serial_ != null && PublicService.serial_.IsOpen)
                    {
                        PublicService.serial_.Close();
                    }
                    btnLoginType.BtnText = "切换账号密码登录";
                    pnl_Login.Visible = false;
                    pic_IDCard.Visible = true;
                    tb_userName.Enabled = false;
                    tb_Password.Enabled = false;
                    lbl_cardNum.Visible = true;
                    ActiveControl = tb_card_id;
                    logintype = 1;
                    PublicService.Serial();
                    // Removing before adding keeps exactly one subscription even if this branch
                    // runs twice.
                    PublicService.serial_.DataReceived -= Serial_Received;
                    PublicService.serial_.DataReceived += Serial_Received;
                    PublicService.serial_.Open();
                }
                else if (btnLoginType.BtnText == "切换账号密码登录")
                {
                    btnLoginType.BtnText = "切换刷卡登录";
                    pnl_Login.Visible = true;
                    pic_IDCard.Visible = false;
                    tb_userName.Enabled = true;
                    tb_Password.Enabled = true;
                    lbl_cardNum.Visible = false;
                    ActiveControl = null;
                    logintype = 0;
                    if (PublicService.serial_ != null && PublicService.serial_.IsOpen)
                    {
                        PublicService.serial_.Close();
                    }
                    // Unsubscribing here stops a late card read from refilling the boxes after the
                    // user has chosen password login.
                    PublicService.serial_.DataReceived -= Serial_Received;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the port's thread, so Invoke moves the text update onto the UI thread, where it
        /// fires tb_card_id_TextChanged and its HTTP lookup. The handler removes itself afterwards,
        /// so only the first reading after each switch into card mode is used.
        /// </summary>
        private void Serial_Received(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            System.IO.Ports.SerialPort sp = (System.IO.Ports.SerialPort)sender;
            string cardId = sp.ReadExisting().Trim();
            this.Invoke(new Action(() =>
            {
                tb_card_id.Text = cardId;
            }));
            PublicService.serial_.DataReceived -= Serial_Received;
        }

        /// <summary>
        /// Only text of two or more characters triggers a lookup: "A" is ignored, while a reading
        /// such as "0012345678" is sent to the card-info service.
        /// </summary>
        private void tb_card_id_TextChanged(object sender, EventArgs e)
        {
            if (tb_card_id.Text.Length > 1)
            {
                cardNum = tb_card_id.Text;
                var CardInfoString = APIService.Instance.HttpGet(APIService.Instance.url_get_userinfo_by_card, cardNum);
                CardUserInfoResponse cuir = JsonConvert.DeserializeObject<CardUserInfoResponse>(CardInfoString);
                if (cuir.errmsg != "OK")
                {
                    MessageBox.Show(cuir.errmsg);
                    return;
                }
                if (cuir.data == null || cuir.data.Count == 0)
                {
                    MessageBox.Show("获取用户信息失败");
                    return;
                }
                ActiveControl = null;
                
                // Only the first record is used. Its number goes into the account box and its
                // user_id into the password box, so both boxes are non-empty for the login check.
                var cardInfo=cuir.data[0];
                tb_userName.Text = cardInfo.yy_num;
                cardUserName = cardInfo.user_name;
                tb_Password.Text = cardInfo.user_id;
                cardPassword = cardInfo.password;
                pnl_Login.Visible = true;
                pic_IDCard.Visible = false;
                lbl_cardNum.Visible = false;
            }
        }


        /// <summary>
        /// Does the same card-mode switch as the toggle button but runs only when the button shows
        /// the card-switch text. Any exception, such as a failed Open, detaches the handler and
        /// hands over to Default_IDForm.
        /// </summary>
        private void Default_cardForm()
        {
            tb_userName.Text = "";
            tb_Password.Text = "";
            try
            {
                PublicService.serial_.Close();
                if (btnLoginType.BtnText == "切换刷卡登录")
                {
                    if (PublicService.serial_ != null && PublicService.serial_.IsOpen)
                    {
                        PublicService.serial_.Close();
                    }
                    btnLoginType.BtnText = "切换账号密码登录";
                    pnl_Login.Visible = false;
                    pic_IDCard.Visible = true;
                    lbl_cardNum.Visible = true;
                    tb_userName.Enabled = false;
                    tb_Password.Enabled = false;
                    ActiveControl = tb_card_id;
                    logintype = 1;
                    PublicService.Serial();
                    PublicService.serial_.DataReceived -= Serial_Received;
                    PublicService.serial_.DataReceived += Serial_Received;
                    PublicService.serial_.Open();
                }
            }
            catch (Exception ex)
            {
                if (PublicService.serial_ != null && PublicService.serial_.IsOpen)
                {
                    PublicService.serial_.Close();
                }
                PublicService.serial_.DataReceived -= Serial_Received;
                Default_IDForm();
            }
        }

        /// <summary>
        /// Puts the screen into password mode only when it is in card mode. An exception is
        /// swallowed after the port is closed, so the caller is never interrupted.
        /// </summary>
        private void Default_IDForm()
        {
            try
            {
                PublicService.serial_.Close();
                PublicService.serial_.DataReceived -= Serial_Received;
                if (btnLoginType.BtnText == "切换账号密码登录")
                {
                    btnLoginType.BtnText = "切换刷卡登录";
                    pnl_Login.Visible = true;
                    pic_IDCard.Visible = false;
                    lbl_cardNum.Visible = false;
                    logintype = 0;
                    ActiveControl = null;
                    tb_userName.Enabled = true;
                    tb_Password.Enabled = true;
                }
            }
            catch (Exception e)
            {
                if (PublicService.serial_ != null && PublicService.serial_.IsOpen)
                {
                    PublicService.serial_.Close();
                }
            }
        }

        /// <summary>
        /// Any exception, including an unparsable reply or an empty data list, ends in the single
        /// network-error message.
        /// </summary>
        private void btnLogin_BtnClick(object sender, EventArgs e)
        {
            try
            {
                string result = "";
                string yy_num = "";

                if (string.IsNullOrEmpty(tb_userName.Text) || string.IsNullOrEmpty(tb_Password.Text))
                {
                    MessageBox.Show("请输入账号密码！");
                    return;
                }
                // In card mode this check is skipped and yy_num stays empty, so the account box
                // text (the card's number) is used in the id lookup URL instead.
                if (logintype == 0)
                {
                    var mlr = Check_Match_Login();
                    if (mlr.errno != "200")
                    {
                        tb_Password.Text = null;
                        MessageBox.Show(mlr.errmsg);
                        return;
                    }
                    yy_num = mlr.yy_num;
                }
                // The number is appended as a path segment, e.g. "/12345" for a yy_num of "12345".
                result= APIService.Instance.HttpGet(APIService.Instance.url_adopt_yynum_get_id, $"/{(string.IsNullOrEmpty(yy_num)? tb_userName.Text:yy_num)}");
                var uir = JsonConvert.DeserializeObject<UserLoginInfoResponse>(result);
                if (uir.errno != "200")
                {
                    MessageBox.Show(uir.errmsg);
                    return;
                }
                // The machine's mac and appid are sent with the resolved user id; any errmsg other
                // than "OK" stops the login before the screen changes.
                var amr = new MatchMacRequest()
                {
                    mac=PublicService.mac,
                    appid=PublicService.appid,
                    user_id = uir.data[0].user_id.ToString()
                };
                string param = JsonConvert.SerializeObject(amr);
                result= APIService.Instance.HttpPost(param, APIService.Instance.url_check_match_mac_use);
                var mmr = JsonConvert.DeserializeObject<MatchMacResponse>(result);
                if (mmr.errmsg != "OK")
                {
                    MessageBox.Show(mmr.errmsg);
                    return;
                }
                string id = uir.data[0].user_id.ToString();
                string username = tb_userName.Text;
                string realname = uir.data[0].real_name;
                string password = tb_Password.Text.Trim();
                // The receiving control reads these nine strings by position, so their order must
                // not change.
                string[] para_ = { id, username, password, cardNum, cardUserName, cardPassword, logintype.ToString(), realname, mmr.match_id };

                PublicService.Instance.ControlChangeMethod(para_, "SubjectSelectionControl");
            }
            catch (Exception)
            {
                // No reply from the service: it cannot be reached.
                MessageBox.Show("网络异常");
            }
        }

        /// <summary>
        /// '\0' as PasswordChar shows the text in plain form, and '*' masks it again; the eye image
        /// is swapped to match.
        /// </summary>
        private void pic_eye_Click(object sender, EventArgs e)
        {
            if (tb_Password.PasswordChar == '*')
            {
                pic_eye.Image = Resources.see;
                tb_Password.PasswordChar = '\0';
            }
            else
            {
                pic_eye.Image = Resources.nosee;
                tb_Password.PasswordChar = '*';
            }
        }

        /// <summary>
        /// The account is trimmed and the password is hashed by PublicService.GetMd5Hash without
        /// trimming, while btnLogin_BtnClick passes the trimmed password onward.
        /// </summary>
        private MatchLoginResponse Check_Match_Login()
        {
            string param = "";
            string result = "";
            param = JsonConvert.SerializeObject(new MatchCheckLoginRequest()
            {
                username = tb_userName.Text.Trim(),
                appid = PublicService.appid,
                password = PublicService.GetMd5Hash(tb_Password.Text)
            });
            result = APIService.Instance.HttpPost(param, APIService.Instance.url_check_match_login);
            return JsonConvert.DeserializeObject<MatchLoginResponse>(result);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// tb_card_id is created invisible and with a MaxLength of 10, so in normal use its text
        /// comes from Serial_Received. pnl_Login holds the account and password boxes, the eye icon
        /// and the login button, and is hidden and shown as a whole when the mode changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatchLogin));
            this.btnLoginType = new HZH_Controls.Controls.UCBtnExt();
            this.lbl_cardNum = new System.Windows.Forms.Label();
            this.tb_card_id = new System.Windows.Forms.TextBox();
            this.pnl_Login = new System.Windows.Forms.Panel();
            this.tb_Password = new System.Windows.Forms.TextBox();
            this.tb_userName = new System.Windows.Forms.TextBox();
            this.btnLogin = new HZH_Controls.Controls.UCBtnExt();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pic_eye = new System.Windows.Forms.PictureBox();
            this.scrollbarComponent1 = new HZH_Controls.Controls.ScrollbarComponent(this.components);
            this.lab_Title = new System.Windows.Forms.Label();
            this.pic_IDCard = new System.Windows.Forms.PictureBox();
            this.pnl_Login.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_eye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_IDCard)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLoginType
            // 
            this.btnLoginType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLoginType.BackColor = System.Drawing.Color.Transparent;
            this.btnLoginType.BtnBackColor = System.Drawing.Color.Transparent;
            this.btnLoginType.BtnFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLoginType.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(107)))), ((int)(((byte)(238)))));
            this.btnLoginType.BtnText = "切换刷卡登录";
            this.btnLoginType.ConerRadius = 10;
            this.btnLoginType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoginType.EnabledMouseEffect = false;
            this.btnLoginType.FillColor = System.Drawing.Color.Transparent;
            this.btnLoginType.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLoginType.IsRadius = false;
            this.btnLoginType.IsShowRect = false;
            this.btnLoginType.IsShowTips = false;
            this.btnLoginType.Location = new System.Drawing.Point(536, 183);
            this.btnLoginType.Margin = new System.Windows.Forms.Padding(0);
            this.btnLoginType.Name = "btnLoginType";
            this.btnLoginType.RectColor = System.Drawing.Color.Transparent;
            this.btnLoginType.RectWidth = 0;
            this.btnLoginType.Size = new System.Drawing.Size(148, 20);
            this.btnLoginType.TabIndex = 69;
            this.btnLoginType.TabStop = false;
            this.btnLoginType.TipsColor = System.Drawing.Color.White;
            this.btnLoginType.TipsText = "";
            this.btnLoginType.BtnClick += new System.EventHandler(this.btnLoginType_BtnClick);
            // 
            // lbl_cardNum
            // 
            this.lbl_cardNum.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_cardNum.AutoSize = true;
            this.lbl_cardNum.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cardNum.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_cardNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_cardNum.Location = new System.Drawing.Point(588, 479);
            this.lbl_cardNum.Name = "lbl_cardNum";
            this.lbl_cardNum.Size = new System.Drawing.Size(52, 15);
            this.lbl_cardNum.TabIndex = 72;
            this.lbl_cardNum.Text = "请刷卡";
            this.lbl_cardNum.Visible = false;
            // 
            // tb_card_id
            // 
            this.tb_card_id.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tb_card_id.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.tb_card_id.Location = new System.Drawing.Point(513, 553);
            this.tb_card_id.MaxLength = 10;
            this.tb_card_id.Name = "tb_card_id";
            this.tb_card_id.Size = new System.Drawing.Size(247, 34);
            this.tb_card_id.TabIndex = 71;
            this.tb_card_id.Visible = false;
            this.tb_card_id.TextChanged += new System.EventHandler(this.tb_card_id_TextChanged);
            // 
            // pnl_Login
            // 
            this.pnl_Login.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnl_Login.Controls.Add(this.tb_Password);
            this.pnl_Login.Controls.Add(this.tb_userName);
            this.pnl_Login.Controls.Add(this.btnLogin);
            this.pnl_Login.Controls.Add(this.label1);
            this.pnl_Login.Controls.Add(this.label5);
            this.pnl_Login.Controls.Add(this.pic_eye);
            this.pnl_Login.Location = new System.Drawing.Point(410, 218);
            this.pnl_Login.Name = "pnl_Login";
            this.pnl_Login.Size = new System.Drawing.Size(420, 210);
            this.pnl_Login.TabIndex = 75;
            // 
            // tb_Password
            // 
            this.tb_Password.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_Password.Location = new System.Drawing.Point(88, 67);
            this.tb_Password.Multiline = false;
            this.tb_Password.Name = "tb_Password";
            this.tb_Password.PasswordChar = '*';
            this.tb_Password.Size = new System.Drawing.Size(247, 28);
            this.tb_Password.TabIndex = 77;
            // 
            // tb_userName
            // 
            this.tb_userName.Font = new System.Drawing.Font("宋体", 12F);
            this.tb_userName.Location = new System.Drawing.Point(88, 26);
            this.tb_userName.Multiline = true;
            this.tb_userName.Name = "tb_userName";
            this.tb_userName.Size = new System.Drawing.Size(247, 28);
            this.tb_userName.TabIndex = 73;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.BtnBackColor = System.Drawing.Color.Transparent;
            this.btnLogin.BtnFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.BtnForeColor = System.Drawing.Color.White;
            this.btnLogin.BtnText = "登录";
            this.btnLogin.ConerRadius = 10;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.EnabledMouseEffect = false;
            this.btnLogin.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(130)))), ((int)(((byte)(246)))));
            this.btnLogin.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.IsRadius = true;
            this.btnLogin.IsShowRect = false;
            this.btnLogin.IsShowTips = false;
            this.btnLogin.Location = new System.Drawing.Point(90, 117);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(130)))), ((int)(((byte)(246)))));
            this.btnLogin.RectWidth = 1;
            this.btnLogin.Size = new System.Drawing.Size(245, 40);
            this.btnLogin.TabIndex = 76;
            this.btnLogin.TabStop = false;
            this.btnLogin.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(130)))), ((int)(((byte)(246)))));
            this.btnLogin.TipsText = "";
            this.btnLogin.BtnClick += new System.EventHandler(this.btnLogin_BtnClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(25, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "账号/ID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 12F);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(43, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 16);
            this.label5.TabIndex = 49;
            this.label5.Text = "密码";
            // 
            // pic_eye
            // 
            this.pic_eye.BackColor = System.Drawing.Color.Transparent;
            this.pic_eye.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_eye.BackgroundImage")));
            this.pic_eye.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_eye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_eye.Image = global::FlightSim.Properties.Resources.nosee;
            this.pic_eye.Location = new System.Drawing.Point(339, 74);
            this.pic_eye.Name = "pic_eye";
            this.pic_eye.Size = new System.Drawing.Size(15, 15);
            this.pic_eye.TabIndex = 74;
            this.pic_eye.TabStop = false;
            this.pic_eye.Click += new System.EventHandler(this.pic_eye_Click);
            // 
            // lab_Title
            // 
            this.lab_Title.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lab_Title.AutoSize = true;
            this.lab_Title.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Title.Location = new System.Drawing.Point(401, 140);
            this.lab_Title.Name = "lab_Title";
            this.lab_Title.Size = new System.Drawing.Size(419, 29);
            this.lab_Title.TabIndex = 76;
            this.lab_Title.Text = "欢迎登录模拟飞行数据监测系统";
            // 
            // pic_IDCard
            // 
            this.pic_IDCard.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_IDCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_IDCard.Image = global::FlightSim.Properties.Resources.nfc;
            this.pic_IDCard.Location = new System.Drawing.Point(493, 225);
            this.pic_IDCard.Name = "pic_IDCard";
            this.pic_IDCard.Size = new System.Drawing.Size(246, 247);
            this.pic_IDCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_IDCard.TabIndex = 62;
            this.pic_IDCard.TabStop = false;
            this.pic_IDCard.Visible = false;
            // 
            // MatchLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Controls.Add(this.lab_Title);
            this.Controls.Add(this.lbl_cardNum);
            this.Controls.Add(this.tb_card_id);
            this.Controls.Add(this.btnLoginType);
            this.Controls.Add(this.pnl_Login);
            this.Controls.Add(this.pic_IDCard);
            this.Name = "MatchLogin";
            this.Size = new System.Drawing.Size(1230, 742);
            this.pnl_Login.ResumeLayout(false);
            this.pnl_Login.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_eye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_IDCard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
