namespace FlightSim.FlightSimTest.UI
{
    partial class MatchAdminLoginForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_login = new HZH_Controls.Controls.UCBtnExt();
            this.tb_Password = new HZH_Controls.Controls.TextBoxEx();
            this.tb_userName = new HZH_Controls.Controls.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pic_nfc = new System.Windows.Forms.PictureBox();
            this.radReadCardLogin = new HZH_Controls.Controls.UCRadioButton();
            this.radUserNameLogin = new HZH_Controls.Controls.UCRadioButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_nfc)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.Controls.Add(this.btn_login);
            this.panel1.Controls.Add(this.tb_Password);
            this.panel1.Controls.Add(this.tb_userName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(62, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 187);
            this.panel1.TabIndex = 67;
            this.panel1.Visible = false;
            // 
            // btn_login
            // 
            this.btn_login.BackColor = System.Drawing.Color.Transparent;
            this.btn_login.BtnBackColor = System.Drawing.Color.Transparent;
            this.btn_login.BtnFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_login.BtnForeColor = System.Drawing.Color.White;
            this.btn_login.BtnText = "登录";
            this.btn_login.ConerRadius = 10;
            this.btn_login.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_login.EnabledMouseEffect = false;
            this.btn_login.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(85)))), ((int)(((byte)(0)))));
            this.btn_login.Font = new System.Drawing.Font("宋体", 11.25F);
            this.btn_login.IsRadius = true;
            this.btn_login.IsShowRect = false;
            this.btn_login.IsShowTips = false;
            this.btn_login.Location = new System.Drawing.Point(78, 121);
            this.btn_login.Margin = new System.Windows.Forms.Padding(0);
            this.btn_login.Name = "btn_login";
            this.btn_login.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(85)))), ((int)(((byte)(0)))));
            this.btn_login.RectWidth = 1;
            this.btn_login.Size = new System.Drawing.Size(245, 40);
            this.btn_login.TabIndex = 64;
            this.btn_login.TabStop = false;
            this.btn_login.TipsColor = System.Drawing.Color.White;
            this.btn_login.TipsText = "";
            this.btn_login.BtnClick += new System.EventHandler(this.btn_login_BtnClick);
            // 
            // tb_Password
            // 
            this.tb_Password.DecLength = 2;
            this.tb_Password.Font = new System.Drawing.Font("宋体", 12F);
            this.tb_Password.InputType = HZH_Controls.TextInputType.NotControl;
            this.tb_Password.Location = new System.Drawing.Point(78, 68);
            this.tb_Password.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.tb_Password.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.tb_Password.Multiline = false;
            this.tb_Password.MyRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.tb_Password.Name = "tb_Password";
            this.tb_Password.OldText = null;
            this.tb_Password.PasswordChar = '*';
            this.tb_Password.PromptColor = System.Drawing.Color.Gray;
            this.tb_Password.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_Password.PromptText = "";
            this.tb_Password.RegexPattern = "";
            this.tb_Password.Size = new System.Drawing.Size(247, 28);
            this.tb_Password.TabIndex = 63;
            // 
            // tb_userName
            // 
            this.tb_userName.DecLength = 2;
            this.tb_userName.Font = new System.Drawing.Font("宋体", 12F);
            this.tb_userName.InputType = HZH_Controls.TextInputType.NotControl;
            this.tb_userName.Location = new System.Drawing.Point(78, 32);
            this.tb_userName.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.tb_userName.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.tb_userName.Multiline = true;
            this.tb_userName.MyRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.tb_userName.Name = "tb_userName";
            this.tb_userName.OldText = null;
            this.tb_userName.PromptColor = System.Drawing.Color.Gray;
            this.tb_userName.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_userName.PromptText = "";
            this.tb_userName.RegexPattern = "";
            this.tb_userName.Size = new System.Drawing.Size(247, 28);
            this.tb_userName.TabIndex = 62;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(28, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "账号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 12F);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(28, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 16);
            this.label5.TabIndex = 49;
            this.label5.Text = "密码";
            // 
            // pic_nfc
            // 
            this.pic_nfc.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pic_nfc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_nfc.Image = global::FlightSim.Properties.Resources.nfc;
            this.pic_nfc.Location = new System.Drawing.Point(126, 14);
            this.pic_nfc.Name = "pic_nfc";
            this.pic_nfc.Size = new System.Drawing.Size(246, 247);
            this.pic_nfc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_nfc.TabIndex = 68;
            this.pic_nfc.TabStop = false;
            // 
            // radReadCardLogin
            // 
            this.radReadCardLogin.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radReadCardLogin.Checked = false;
            this.radReadCardLogin.GroupName = null;
            this.radReadCardLogin.Location = new System.Drawing.Point(273, 273);
            this.radReadCardLogin.Name = "radReadCardLogin";
            this.radReadCardLogin.Size = new System.Drawing.Size(116, 30);
            this.radReadCardLogin.TabIndex = 73;
            this.radReadCardLogin.TextValue = "读卡登录";
            this.radReadCardLogin.CheckedChangeEvent += new System.EventHandler(this.radReadCardLogin_CheckedChangeEvent);
            // 
            // radUserNameLogin
            // 
            this.radUserNameLogin.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radUserNameLogin.Checked = false;
            this.radUserNameLogin.GroupName = null;
            this.radUserNameLogin.Location = new System.Drawing.Point(108, 273);
            this.radUserNameLogin.Name = "radUserNameLogin";
            this.radUserNameLogin.Size = new System.Drawing.Size(116, 30);
            this.radUserNameLogin.TabIndex = 74;
            this.radUserNameLogin.TextValue = "账户登录";
            this.radUserNameLogin.CheckedChangeEvent += new System.EventHandler(this.radUserNameLogin_CheckedChangeEvent);
            // 
            // MatchAdminLoginForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(490, 320);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radUserNameLogin);
            this.Controls.Add(this.radReadCardLogin);
            this.Controls.Add(this.pic_nfc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MatchAdminLoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "裁判员登录";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MatchAdminLoginForm_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_nfc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private HZH_Controls.Controls.UCBtnExt btn_login;
        private HZH_Controls.Controls.TextBoxEx tb_Password;
        private HZH_Controls.Controls.TextBoxEx tb_userName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pic_nfc;
        private HZH_Controls.Controls.UCRadioButton radReadCardLogin;
        private HZH_Controls.Controls.UCRadioButton radUserNameLogin;
    }
}
