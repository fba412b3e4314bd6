/*
 * Runs a referee login dialog that accepts either a typed account and password or a card read from
 * the shared serial port in PublicService. The constructor tries card mode first and falls back to
 * account mode if the port cannot be set up; the radio handlers switch the layout and set
 * logintype. In card mode, Serial_Received reads a card number, looks up its user on the server
 * and fills the account box. The login button then posts either the password request or the card
 * request. A successful login hides this form, shows MatchAdminOperatForm modally and closes this
 * form when that returns.
 */
using FlightSim.Properties;
using FlightSimTest;
using HZH_Controls;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace FlightSim.FlightSimTest.UI
{
    public partial class MatchAdminLoginForm : Form
    {

        /// <summary>
        /// Card number last read from the serial port; sent as card_num in card mode.
        /// </summary>
        string Card_ID;
        string UserID;
        /// <summary>
        /// 0 means account and password login and 1 means card login; set by the radio handlers and
        /// read by btn_login_BtnClick.
        /// </summary>
        int logintype = 0;
        /// <summary>
        /// Arguments from the caller; index 4 is sent as match_id, and the whole array is passed on
        /// to MatchAdminOperatForm.
        /// </summary>
        string[] _parm = null;
        public MatchAdminLoginForm(string[] parm)
        {
            InitializeComponent();
            _parm = parm;
            Default_cardForm();
        }

        //加载默认读卡登录页面
        private void Default_cardForm()
        {
            try
            {
                // The port is closed first so that Open below is not called on a port that is
                // still open.
                PublicService.serial_.Close();
                PublicService.Serial();
                PublicService.serial_.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Serial_Received);
                // Removing before adding keeps a single Serial_Received subscription even when
                // this runs again, because delegates for the same method and target compare equal.
                PublicService.serial_.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(Serial_Received);
                PublicService.serial_.Open();
                // The mode is chosen by checking the radio button; its checked-change handler sets
                // the layout and logintype.
                this.radReadCardLogin.Checked = true;
            }
            catch (Exception ex)
            {
                if (PublicService.serial_ != null)
                {
                    if (PublicService.serial_.IsOpen)
                    {
                        PublicService.serial_.Close();
                    }
                }
                // Any failure to set up or open the port abandons card mode and falls back to
                // account login.
                PublicService.serial_.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Serial_Received);
                Default_IDForm();
            }
        }

        //切换到账号登录页面
        private void Default_IDForm()
        {
            try
            {
                // Leaving card mode closes the port and detaches the receive handler, so no more
                // card reads arrive.
                PublicService.serial_.Close();
                PublicService.serial_.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Serial_Received);
                this.radUserNameLogin.Checked = true;
            }
            catch (Exception ex)
            {
                if (PublicService.serial_ != null)
                {
                    if (PublicService.serial_.IsOpen)
                    {
                        PublicService.serial_.Close();
                    }
                }
            }
        }

        private void btn_login_BtnClick(object sender, EventArgs e)
        {
            try
            {
                
                string strname = "";
                string strAdminUser_id = "";

                // The request shape and endpoint depend on logintype; both paths end with the
                // server's user_id in strAdminUser_id.
                if (logintype == 0)
                {
                    // Validation shows its own message, so returning here just leaves the form
                    // open.
                    if (!CheckParmaExam())
                    {
                        return;
                    }
                    MatchAdminLoginRequest loginRequest = new MatchAdminLoginRequest()
                    {
                        username = tb_userName.Text.Trim(),
                        appid = PublicService.appid,
                        password = PublicService.GetMd5Hash(tb_Password.Text),
                        match_id = _parm[4]
                    };
                    string jsonParam = JsonConvert.SerializeObject(loginRequest);
                    string res = APIService.Instance.HttpPost(jsonParam, APIService.Instance.url_match_admin_login);
                    var result = JsonConvert.DeserializeObject<MatchAdminLoginResponse>(res);
                    // Any errmsg other than "OK" is shown to the user and login stops.
                    if (result.errmsg != "OK")
                    {
                        MessageBox.Show(result.errmsg);
                        return;
                    }
                    strAdminUser_id = result.user_id;
                }
                else if (logintype == 1)
                {
                    //读卡登录
                    MatchAdminIcLoginRequest loginRequest = new MatchAdminIcLoginRequest()
                    {
                        user_id = UserID,
                        appid = PublicService.appid,
                        match_id = _parm[4],
                        card_num = Card_ID
                    };
                    // In card mode, the user id and card number come from the earlier
                    // Serial_Received lookup, not from the text boxes.
                    string jsonParam = JsonConvert.SerializeObject(loginRequest);
                    string res = APIService.Instance.HttpPost(jsonParam, APIService.Instance.url_match_admin_ic_login);
                    var result = JsonConvert.DeserializeObject<MatchAdminIcLoginResponse>(res);
                    if (result.errmsg != "OK")
                    {
                        MessageBox.Show(result.errmsg);
                        return;
                    }
                    strAdminUser_id = result.user_id;
                }
                // The name passed on is read from the account box in both modes; in card mode it
                // holds the yy_num filled in by the lookup.
                strname = tb_userName.Text;

                this.Hide();
                MatchAdminOperatForm adminOperatForm = new MatchAdminOperatForm(_parm, strname, strAdminUser_id);
                adminOperatForm.ShowDialog();
                // ShowDialog blocks until the operator form closes, so this form closes only after
                // that session ends.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("网络异常");
            }
        }

        private bool CheckParmaExam()
        {
            // The password is checked before the user name, so when both are empty only the
            // password message appears.
            if (string.IsNullOrWhiteSpace(tb_Password.Text.Trim()))
            {
                MessageBox.Show("密码不可为空", "提示");
                return false;
            }
            else if (string.IsNullOrWhiteSpace(tb_userName.Text.Trim()))
            {
                MessageBox.Show("用户名不可为空", "提示");
                return false;
            }
            return true;
        }


        private void radUserNameLogin_CheckedChangeEvent(object sender, EventArgs e)
        {
            if (this.radUserNameLogin.Checked)
            {
                // Switching to account mode clears and re-enables both boxes, which card mode may
                // have filled and disabled.
                this.tb_userName.Text = "";
                this.tb_userName.Enabled = true;
                this.tb_Password.Text = "";
                this.tb_Password.Enabled = true;
                this.panel1.Visible = true;
                this.pic_nfc.Visible = false;
                this.logintype = 0;
            }
        }



        private void radReadCardLogin_CheckedChangeEvent(object sender, EventArgs e)
        {
            try
            {
                if (this.radReadCardLogin.Checked)
                {
                    PublicService.serial_.Close();
                    this.panel1.Visible = false;
                    this.pic_nfc.Visible = true;
                    PublicService.Serial();
                    PublicService.serial_.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Serial_Received);
                    PublicService.serial_.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(Serial_Received);
                    PublicService.serial_.Open();
                    // logintype is set only after Open succeeds; if Open throws, the catch leaves
                    // logintype unchanged.
                    this.logintype = 1;
                }
                else
                {
                    // Unchecking card mode detaches the receive handler but leaves the port open
                    // or closed as it was.
                    PublicService.serial_.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Serial_Received);
                }
            }
            catch (Exception ex)
            {
                if (PublicService.serial_ != null)
                {
                    if (PublicService.serial_.IsOpen)
                    {
                        PublicService.serial_.Close();
                    }
                }
            }
        }


        private void Serial_Received(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // DataReceived is raised on a thread other than the UI thread, so the port is read
            // here and UI work is marshalled with Invoke below.
            System.IO.Ports.SerialPort sp = (System.IO.Ports.SerialPort)sender;
            // ReadExisting returns whatever has arrived so far; trimmed, that is taken as the
            // whole card number.
            this.Card_ID = sp.ReadExisting().Trim();
            if (string.IsNullOrEmpty(Card_ID))
            {
                MessageBox.Show("读取卡片信息失败，请重试！");
            }
            else
            {
                try
                {
                    // Invoke runs the lookup synchronously on the UI thread, so an exception
                    // thrown inside it surfaces here and is caught below.
                    this.Invoke(new Action(() => {

                        string res = APIService.Instance.HttpGet(APIService.Instance.url_get_userinfo_by_card, this.Card_ID);
                        var cardInfo = JsonConvert.DeserializeObject<CardUserInfoResponse>(res);
                        if (cardInfo.errmsg != "OK")
                        {
                            MessageBox.Show(cardInfo.errmsg);
                        }
                        else
                        {
                            // Only the first record in data is used.
                            if (cardInfo.data==null || cardInfo.data.Count==0)
                            {
                                MessageBox.Show("获取用户信息失败");
                            }
                            else
                            {
                                this.ActiveControl = null;
                                var cardUser = cardInfo.data[0];
                                this.UserID = cardUser.user_id;
                                this.tb_userName.Text = cardUser.yy_num;                                
                                // Both boxes are locked so the displayed name comes from the card;
                                // the password box is not used in card mode.
                                this.tb_userName.Enabled = false;
                                this.tb_Password.Enabled = false;
                                this.panel1.Visible = true;
                                this.pic_nfc.Visible = false;
                            }
                        }
                    }));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("网络异常");
                }

                // After a non-empty read, the handler is detached, so only one card is read each
                // time card mode is entered; an empty read leaves it attached so the user can
                // retry.
                PublicService.serial_.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Serial_Received);
            }
        }


        private void MatchAdminLoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches from the shared port so it no longer calls back into this closed form; the
            // port itself is not closed here.
            PublicService.serial_.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Serial_Received);
            
        }
    }
}
