namespace FlightSimTest.NewUI
{
    partial class MatchMainControl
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.bt_administrator = new HZH_Controls.Controls.UCBtnExt();
            this.labExam2 = new System.Windows.Forms.Label();
            this.labExam1 = new System.Windows.Forms.Label();
            this.lab_tip = new System.Windows.Forms.Label();
            this.bt_Return = new HZH_Controls.Controls.UCBtnExt();
            this.bt_Start = new HZH_Controls.Controls.UCBtnExt();
            this.bt_End = new HZH_Controls.Controls.UCBtnExt();
            this.labitem = new System.Windows.Forms.Label();
            this.lb_SystemTime = new System.Windows.Forms.Label();
            this.lb_NowTime = new System.Windows.Forms.Label();
            this.lb_time = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgv_score = new System.Windows.Forms.DataGridView();
            this.timer_replay = new System.Windows.Forms.Timer(this.components);
            this.timer_SystemTime = new System.Windows.Forms.Timer(this.components);
            this.tb_bank = new System.Windows.Forms.TextBox();
            this.lb_bank = new System.Windows.Forms.Label();
            this.tb_pitch = new System.Windows.Forms.TextBox();
            this.lb_pitch = new System.Windows.Forms.Label();
            this.lb_gravity = new System.Windows.Forms.Label();
            this.lb_GForce = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pnl_realTime = new System.Windows.Forms.Panel();
            this.tb_GForce = new System.Windows.Forms.TextBox();
            this.lb_NowHead = new System.Windows.Forms.Label();
            this.lb_NowAlt = new System.Windows.Forms.Label();
            this.lb_NowVerSpeed = new System.Windows.Forms.Label();
            this.lb_NowAirSpeed = new System.Windows.Forms.Label();
            this.lb_ftmin = new System.Windows.Forms.Label();
            this.lb_NowLon = new System.Windows.Forms.Label();
            this.lb_kts = new System.Windows.Forms.Label();
            this.tb_Altitude = new System.Windows.Forms.TextBox();
            this.lb_NowLat = new System.Windows.Forms.Label();
            this.lb_Unit_ft = new System.Windows.Forms.Label();
            this.tb_Heading = new System.Windows.Forms.TextBox();
            this.tb_Longitude = new System.Windows.Forms.TextBox();
            this.tb_Latitude = new System.Windows.Forms.TextBox();
            this.tb_VerSpeed = new System.Windows.Forms.TextBox();
            this.tb_Airspeed = new System.Windows.Forms.TextBox();
            this.crt_airspeed = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.crt_angle = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.crt_VerSpeed = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.crt_alt = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pic_Vector = new System.Windows.Forms.PictureBox();
            this.DataID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActualValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScoreValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Triggered = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnl_score = new System.Windows.Forms.Panel();
            this.lklab_giveup = new System.Windows.Forms.LinkLabel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_score)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.pnl_realTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crt_airspeed)).BeginInit();
            this.panelCenter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crt_angle)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crt_VerSpeed)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crt_alt)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Vector)).BeginInit();
            this.pnl_score.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_administrator
            // 
            this.bt_administrator.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bt_administrator.BackColor = System.Drawing.Color.Transparent;
            this.bt_administrator.BtnBackColor = System.Drawing.Color.Transparent;
            this.bt_administrator.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_administrator.BtnForeColor = System.Drawing.Color.White;
            this.bt_administrator.BtnText = "裁判员登录";
            this.bt_administrator.ConerRadius = 10;
            this.bt_administrator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_administrator.EnabledMouseEffect = false;
            this.bt_administrator.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(85)))), ((int)(((byte)(0)))));
            this.bt_administrator.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_administrator.IsRadius = true;
            this.bt_administrator.IsShowRect = false;
            this.bt_administrator.IsShowTips = false;
            this.bt_administrator.Location = new System.Drawing.Point(517, 3);
            this.bt_administrator.Margin = new System.Windows.Forms.Padding(0);
            this.bt_administrator.Name = "bt_administrator";
            this.bt_administrator.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(85)))), ((int)(((byte)(0)))));
            this.bt_administrator.RectWidth = 1;
            this.bt_administrator.Size = new System.Drawing.Size(100, 30);
            this.bt_administrator.TabIndex = 70;
            this.bt_administrator.TabStop = false;
            this.bt_administrator.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(85)))), ((int)(((byte)(0)))));
            this.bt_administrator.TipsText = "";
            this.bt_administrator.BtnClick += new System.EventHandler(this.bt_administrator_Click);
            // 
            // labExam2
            // 
            this.labExam2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labExam2.AutoSize = true;
            this.labExam2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labExam2.Location = new System.Drawing.Point(274, 10);
            this.labExam2.Name = "labExam2";
            this.labExam2.Size = new System.Drawing.Size(95, 16);
            this.labExam2.TabIndex = 67;
            this.labExam2.Text = "成绩2：待飞";
            // 
            // labExam1
            // 
            this.labExam1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labExam1.AutoSize = true;
            this.labExam1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labExam1.Location = new System.Drawing.Point(3, 10);
            this.labExam1.Name = "labExam1";
            this.labExam1.Size = new System.Drawing.Size(95, 16);
            this.labExam1.TabIndex = 66;
            this.labExam1.Text = "成绩1：待飞";
            // 
            // lab_tip
            // 
            this.lab_tip.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lab_tip.AutoSize = true;
            this.lab_tip.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_tip.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lab_tip.Location = new System.Drawing.Point(418, 37);
            this.lab_tip.Name = "lab_tip";
            this.lab_tip.Size = new System.Drawing.Size(175, 14);
            this.lab_tip.TabIndex = 20;
            this.lab_tip.Text = "若成绩有误，请联系裁判员";
            // 
            // bt_Return
            // 
            this.bt_Return.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Return.BackColor = System.Drawing.Color.Transparent;
            this.bt_Return.BtnBackColor = System.Drawing.Color.Transparent;
            this.bt_Return.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_Return.BtnForeColor = System.Drawing.Color.White;
            this.bt_Return.BtnText = "返回";
            this.bt_Return.ConerRadius = 10;
            this.bt_Return.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Return.EnabledMouseEffect = false;
            this.bt_Return.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(130)))), ((int)(((byte)(246)))));
            this.bt_Return.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_Return.IsRadius = true;
            this.bt_Return.IsShowRect = false;
            this.bt_Return.IsShowTips = false;
            this.bt_Return.Location = new System.Drawing.Point(1042, 9);
            this.bt_Return.Margin = new System.Windows.Forms.Padding(0);
            this.bt_Return.Name = "bt_Return";
            this.bt_Return.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(130)))), ((int)(((byte)(246)))));
            this.bt_Return.RectWidth = 1;
            this.bt_Return.Size = new System.Drawing.Size(100, 40);
            this.bt_Return.TabIndex = 69;
            this.bt_Return.TabStop = false;
            this.bt_Return.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(130)))), ((int)(((byte)(246)))));
            this.bt_Return.TipsText = "";
            this.bt_Return.BtnClick += new System.EventHandler(this.bt_Return_BtnClick);
            // 
            // bt_Start
            // 
            this.bt_Start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Start.BackColor = System.Drawing.Color.Transparent;
            this.bt_Start.BtnBackColor = System.Drawing.Color.Transparent;
            this.bt_Start.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_Start.BtnForeColor = System.Drawing.Color.White;
            this.bt_Start.BtnText = "开始比赛";
            this.bt_Start.ConerRadius = 10;
            this.bt_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_Start.EnabledMouseEffect = false;
            this.bt_Start.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(130)))), ((int)(((byte)(246)))));
            this.bt_Start.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_Start.IsRadius = true;
            this.bt_Start.IsShowRect = false;
            this.bt_Start.IsShowTips = false;
            this.bt_Start.Location = new System.Drawing.Point(789, 9);
            this.bt_Start.Margin = new System.Windows.Forms.Padding(0);
            this.bt_Start.Name = "bt_Start";
            this.bt_Start.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(130)))), ((int)(((byte)(246)))));
            this.bt_Start.RectWidth = 1;
            this.bt_Start.Size = new System.Drawing.Size(100, 40);
            this.bt_Start.TabIndex = 67;
            this.bt_Start.TabStop = false;
            this.bt_Start.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(130)))), ((int)(((byte)(246)))));
            this.bt_Start.TipsText = "";
            this.bt_Start.BtnClick += new System.EventHandler(this.bt_Start_Click);
            // 
            // bt_End
            // 
            this.bt_End.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_End.BackColor = System.Drawing.Color.Transparent;
            this.bt_End.BtnBackColor = System.Drawing.Color.Transparent;
            this.bt_End.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_End.BtnForeColor = System.Drawing.Color.White;
            this.bt_End.BtnText = "结束比赛";
            this.bt_End.ConerRadius = 10;
            this.bt_End.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt_End.Enabled = false;
            this.bt_End.EnabledMouseEffect = false;
            this.bt_End.FillColor = System.Drawing.SystemColors.InactiveCaption;
            this.bt_End.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_End.IsRadius = true;
            this.bt_End.IsShowRect = false;
            this.bt_End.IsShowTips = false;
            this.bt_End.Location = new System.Drawing.Point(916, 9);
            this.bt_End.Margin = new System.Windows.Forms.Padding(0);
            this.bt_End.Name = "bt_End";
            this.bt_End.RectColor = System.Drawing.SystemColors.InactiveCaption;
            this.bt_End.RectWidth = 1;
            this.bt_End.Size = new System.Drawing.Size(100, 40);
            this.bt_End.TabIndex = 68;
            this.bt_End.TabStop = false;
            this.bt_End.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            this.bt_End.TipsText = "";
            this.bt_End.BtnClick += new System.EventHandler(this.bt_Exit_Click);
            // 
            // labitem
            // 
            this.labitem.AutoSize = true;
            this.labitem.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labitem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(107)))), ((int)(((byte)(238)))));
            this.labitem.Location = new System.Drawing.Point(137, 6);
            this.labitem.Name = "labitem";
            this.labitem.Size = new System.Drawing.Size(85, 24);
            this.labitem.TabIndex = 64;
            this.labitem.Text = "科目：";
            // 
            // lb_SystemTime
            // 
            this.lb_SystemTime.AutoSize = true;
            this.lb_SystemTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_SystemTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(107)))), ((int)(((byte)(238)))));
            this.lb_SystemTime.Location = new System.Drawing.Point(271, 37);
            this.lb_SystemTime.Name = "lb_SystemTime";
            this.lb_SystemTime.Size = new System.Drawing.Size(42, 14);
            this.lb_SystemTime.TabIndex = 44;
            this.lb_SystemTime.Text = "00:00";
            // 
            // lb_NowTime
            // 
            this.lb_NowTime.AutoSize = true;
            this.lb_NowTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_NowTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(107)))), ((int)(((byte)(238)))));
            this.lb_NowTime.Location = new System.Drawing.Point(142, 37);
            this.lb_NowTime.Name = "lb_NowTime";
            this.lb_NowTime.Size = new System.Drawing.Size(42, 14);
            this.lb_NowTime.TabIndex = 11;
            this.lb_NowTime.Text = "时间:";
            // 
            // lb_time
            // 
            this.lb_time.AutoSize = true;
            this.lb_time.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(107)))), ((int)(((byte)(238)))));
            this.lb_time.Location = new System.Drawing.Point(190, 37);
            this.lb_time.Name = "lb_time";
            this.lb_time.Size = new System.Drawing.Size(77, 14);
            this.lb_time.TabIndex = 12;
            this.lb_time.Text = "2017/11/15";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.dgv_score);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(599, 223);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(627, 489);
            this.groupBox5.TabIndex = 47;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "评分";
            // 
            // dgv_score
            // 
            this.dgv_score.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_score.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_score.ColumnHeadersHeight = 29;
            this.dgv_score.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_score.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataID,
            this.DataName,
            this.StandardValue,
            this.ActualValue,
            this.Unit,
            this.ScoreValue,
            this.Triggered});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_score.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_score.Location = new System.Drawing.Point(3, 17);
            this.dgv_score.Name = "dgv_score";
            this.dgv_score.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_score.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_score.RowHeadersWidth = 4;
            this.dgv_score.RowTemplate.Height = 23;
            this.dgv_score.Size = new System.Drawing.Size(621, 469);
            this.dgv_score.TabIndex = 0;
            // 
            // timer_replay
            // 
            this.timer_replay.Interval = 200;
            // 
            // timer_SystemTime
            // 
            this.timer_SystemTime.Interval = 1000;
            this.timer_SystemTime.Tick += new System.EventHandler(this.timer_SystemTime_Tick);
            // 
            // tb_bank
            // 
            this.tb_bank.Location = new System.Drawing.Point(506, 48);
            this.tb_bank.Name = "tb_bank";
            this.tb_bank.ReadOnly = true;
            this.tb_bank.Size = new System.Drawing.Size(43, 21);
            this.tb_bank.TabIndex = 63;
            this.tb_bank.Text = "0";
            // 
            // lb_bank
            // 
            this.lb_bank.AutoSize = true;
            this.lb_bank.Location = new System.Drawing.Point(458, 52);
            this.lb_bank.Name = "lb_bank";
            this.lb_bank.Size = new System.Drawing.Size(47, 12);
            this.lb_bank.TabIndex = 62;
            this.lb_bank.Text = "倾斜角:";
            // 
            // tb_pitch
            // 
            this.tb_pitch.Location = new System.Drawing.Point(506, 13);
            this.tb_pitch.Name = "tb_pitch";
            this.tb_pitch.ReadOnly = true;
            this.tb_pitch.Size = new System.Drawing.Size(43, 21);
            this.tb_pitch.TabIndex = 61;
            this.tb_pitch.Text = "0";
            // 
            // lb_pitch
            // 
            this.lb_pitch.AutoSize = true;
            this.lb_pitch.Location = new System.Drawing.Point(458, 16);
            this.lb_pitch.Name = "lb_pitch";
            this.lb_pitch.Size = new System.Drawing.Size(47, 12);
            this.lb_pitch.TabIndex = 60;
            this.lb_pitch.Text = "俯仰角:";
            // 
            // lb_gravity
            // 
            this.lb_gravity.AutoSize = true;
            this.lb_gravity.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_gravity.Location = new System.Drawing.Point(343, 52);
            this.lb_gravity.Name = "lb_gravity";
            this.lb_gravity.Size = new System.Drawing.Size(11, 12);
            this.lb_gravity.TabIndex = 59;
            this.lb_gravity.Text = "g";
            // 
            // lb_GForce
            // 
            this.lb_GForce.AutoSize = true;
            this.lb_GForce.Location = new System.Drawing.Point(252, 52);
            this.lb_GForce.Name = "lb_GForce";
            this.lb_GForce.Size = new System.Drawing.Size(35, 12);
            this.lb_GForce.TabIndex = 52;
            this.lb_GForce.Text = "过载:";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.pnl_realTime);
            this.groupBox6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.Location = new System.Drawing.Point(599, 118);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(627, 101);
            this.groupBox6.TabIndex = 50;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "实时数据";
            // 
            // pnl_realTime
            // 
            this.pnl_realTime.BackColor = System.Drawing.Color.White;
            this.pnl_realTime.Controls.Add(this.tb_bank);
            this.pnl_realTime.Controls.Add(this.lb_bank);
            this.pnl_realTime.Controls.Add(this.tb_pitch);
            this.pnl_realTime.Controls.Add(this.lb_pitch);
            this.pnl_realTime.Controls.Add(this.lb_gravity);
            this.pnl_realTime.Controls.Add(this.lb_GForce);
            this.pnl_realTime.Controls.Add(this.tb_GForce);
            this.pnl_realTime.Controls.Add(this.lb_NowHead);
            this.pnl_realTime.Controls.Add(this.lb_NowAlt);
            this.pnl_realTime.Controls.Add(this.lb_NowVerSpeed);
            this.pnl_realTime.Controls.Add(this.lb_NowAirSpeed);
            this.pnl_realTime.Controls.Add(this.lb_ftmin);
            this.pnl_realTime.Controls.Add(this.lb_NowLon);
            this.pnl_realTime.Controls.Add(this.lb_kts);
            this.pnl_realTime.Controls.Add(this.tb_Altitude);
            this.pnl_realTime.Controls.Add(this.lb_NowLat);
            this.pnl_realTime.Controls.Add(this.lb_Unit_ft);
            this.pnl_realTime.Controls.Add(this.tb_Heading);
            this.pnl_realTime.Controls.Add(this.tb_Longitude);
            this.pnl_realTime.Controls.Add(this.tb_Latitude);
            this.pnl_realTime.Controls.Add(this.tb_VerSpeed);
            this.pnl_realTime.Controls.Add(this.tb_Airspeed);
            this.pnl_realTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_realTime.Location = new System.Drawing.Point(3, 17);
            this.pnl_realTime.Name = "pnl_realTime";
            this.pnl_realTime.Size = new System.Drawing.Size(621, 81);
            this.pnl_realTime.TabIndex = 1;
            // 
            // tb_GForce
            // 
            this.tb_GForce.Location = new System.Drawing.Point(293, 48);
            this.tb_GForce.Name = "tb_GForce";
            this.tb_GForce.ReadOnly = true;
            this.tb_GForce.Size = new System.Drawing.Size(48, 21);
            this.tb_GForce.TabIndex = 51;
            this.tb_GForce.Text = "0";
            // 
            // lb_NowHead
            // 
            this.lb_NowHead.AutoSize = true;
            this.lb_NowHead.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_NowHead.Location = new System.Drawing.Point(252, 16);
            this.lb_NowHead.Name = "lb_NowHead";
            this.lb_NowHead.Size = new System.Drawing.Size(35, 12);
            this.lb_NowHead.TabIndex = 54;
            this.lb_NowHead.Text = "航向:";
            // 
            // lb_NowAlt
            // 
            this.lb_NowAlt.AutoSize = true;
            this.lb_NowAlt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_NowAlt.Location = new System.Drawing.Point(349, 16);
            this.lb_NowAlt.Name = "lb_NowAlt";
            this.lb_NowAlt.Size = new System.Drawing.Size(35, 12);
            this.lb_NowAlt.TabIndex = 44;
            this.lb_NowAlt.Text = "高度:";
            // 
            // lb_NowVerSpeed
            // 
            this.lb_NowVerSpeed.AutoSize = true;
            this.lb_NowVerSpeed.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_NowVerSpeed.Location = new System.Drawing.Point(109, 52);
            this.lb_NowVerSpeed.Name = "lb_NowVerSpeed";
            this.lb_NowVerSpeed.Size = new System.Drawing.Size(47, 12);
            this.lb_NowVerSpeed.TabIndex = 45;
            this.lb_NowVerSpeed.Text = "升降速:";
            // 
            // lb_NowAirSpeed
            // 
            this.lb_NowAirSpeed.AutoSize = true;
            this.lb_NowAirSpeed.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_NowAirSpeed.Location = new System.Drawing.Point(3, 52);
            this.lb_NowAirSpeed.Name = "lb_NowAirSpeed";
            this.lb_NowAirSpeed.Size = new System.Drawing.Size(35, 12);
            this.lb_NowAirSpeed.TabIndex = 46;
            this.lb_NowAirSpeed.Text = "空速:";
            // 
            // lb_ftmin
            // 
            this.lb_ftmin.AutoSize = true;
            this.lb_ftmin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_ftmin.Location = new System.Drawing.Point(211, 52);
            this.lb_ftmin.Name = "lb_ftmin";
            this.lb_ftmin.Size = new System.Drawing.Size(41, 12);
            this.lb_ftmin.TabIndex = 58;
            this.lb_ftmin.Text = "ft/Min";
            // 
            // lb_NowLon
            // 
            this.lb_NowLon.AutoSize = true;
            this.lb_NowLon.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_NowLon.Location = new System.Drawing.Point(3, 18);
            this.lb_NowLon.Name = "lb_NowLon";
            this.lb_NowLon.Size = new System.Drawing.Size(35, 12);
            this.lb_NowLon.TabIndex = 47;
            this.lb_NowLon.Text = "经度:";
            // 
            // lb_kts
            // 
            this.lb_kts.AutoSize = true;
            this.lb_kts.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_kts.Location = new System.Drawing.Point(86, 52);
            this.lb_kts.Name = "lb_kts";
            this.lb_kts.Size = new System.Drawing.Size(23, 12);
            this.lb_kts.TabIndex = 57;
            this.lb_kts.Text = "kts";
            // 
            // tb_Altitude
            // 
            this.tb_Altitude.Location = new System.Drawing.Point(387, 13);
            this.tb_Altitude.Name = "tb_Altitude";
            this.tb_Altitude.ReadOnly = true;
            this.tb_Altitude.Size = new System.Drawing.Size(43, 21);
            this.tb_Altitude.TabIndex = 49;
            this.tb_Altitude.Text = "0";
            // 
            // lb_NowLat
            // 
            this.lb_NowLat.AutoSize = true;
            this.lb_NowLat.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_NowLat.Location = new System.Drawing.Point(121, 18);
            this.lb_NowLat.Name = "lb_NowLat";
            this.lb_NowLat.Size = new System.Drawing.Size(35, 12);
            this.lb_NowLat.TabIndex = 48;
            this.lb_NowLat.Text = "纬度:";
            // 
            // lb_Unit_ft
            // 
            this.lb_Unit_ft.AutoSize = true;
            this.lb_Unit_ft.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Unit_ft.Location = new System.Drawing.Point(433, 19);
            this.lb_Unit_ft.Name = "lb_Unit_ft";
            this.lb_Unit_ft.Size = new System.Drawing.Size(17, 12);
            this.lb_Unit_ft.TabIndex = 56;
            this.lb_Unit_ft.Text = "ft";
            // 
            // tb_Heading
            // 
            this.tb_Heading.Location = new System.Drawing.Point(293, 13);
            this.tb_Heading.Name = "tb_Heading";
            this.tb_Heading.ReadOnly = true;
            this.tb_Heading.Size = new System.Drawing.Size(48, 21);
            this.tb_Heading.TabIndex = 55;
            this.tb_Heading.Text = "0°";
            // 
            // tb_Longitude
            // 
            this.tb_Longitude.Location = new System.Drawing.Point(40, 13);
            this.tb_Longitude.Name = "tb_Longitude";
            this.tb_Longitude.ReadOnly = true;
            this.tb_Longitude.Size = new System.Drawing.Size(45, 21);
            this.tb_Longitude.TabIndex = 51;
            this.tb_Longitude.Text = "0°";
            // 
            // tb_Latitude
            // 
            this.tb_Latitude.Location = new System.Drawing.Point(162, 13);
            this.tb_Latitude.Name = "tb_Latitude";
            this.tb_Latitude.ReadOnly = true;
            this.tb_Latitude.Size = new System.Drawing.Size(46, 21);
            this.tb_Latitude.TabIndex = 50;
            this.tb_Latitude.Text = "0°";
            // 
            // tb_VerSpeed
            // 
            this.tb_VerSpeed.Location = new System.Drawing.Point(161, 48);
            this.tb_VerSpeed.Name = "tb_VerSpeed";
            this.tb_VerSpeed.ReadOnly = true;
            this.tb_VerSpeed.Size = new System.Drawing.Size(47, 21);
            this.tb_VerSpeed.TabIndex = 53;
            this.tb_VerSpeed.Text = "0";
            // 
            // tb_Airspeed
            // 
            this.tb_Airspeed.Location = new System.Drawing.Point(41, 48);
            this.tb_Airspeed.Name = "tb_Airspeed";
            this.tb_Airspeed.ReadOnly = true;
            this.tb_Airspeed.Size = new System.Drawing.Size(45, 21);
            this.tb_Airspeed.TabIndex = 52;
            this.tb_Airspeed.Text = "0";
            // 
            // crt_airspeed
            // 
            chartArea1.AxisX.Crossing = -1.7976931348623157E+308D;
            chartArea1.AxisX.Interval = 300D;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.Interval = 0D;
            chartArea1.AxisX.MajorGrid.Interval = 0D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.MajorTickMark.Interval = 0D;
            chartArea1.AxisX.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.ScaleView.Zoomable = false;
            chartArea1.AxisX.Title = "6pt/s";
            chartArea1.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.Crossing = -1.7976931348623157E+308D;
            chartArea1.AxisY.Interval = 100D;
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.Interval = 100D;
            chartArea1.AxisY.MajorGrid.Interval = 100D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisY.Maximum = 200D;
            chartArea1.AxisY.MaximumAutoSize = 100F;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.MinorGrid.Enabled = true;
            chartArea1.AxisY.MinorGrid.Interval = 50D;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.ScaleView.Zoomable = false;
            chartArea1.AxisY.Title = "v (Knot)";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.BorderColor = System.Drawing.Color.LightGray;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 70F;
            chartArea1.InnerPlotPosition.Width = 84F;
            chartArea1.InnerPlotPosition.X = 12F;
            chartArea1.InnerPlotPosition.Y = 6F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 94F;
            chartArea1.Position.Width = 94F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 3F;
            chartArea1.ShadowColor = System.Drawing.Color.Silver;
            this.crt_airspeed.ChartAreas.Add(chartArea1);
            this.crt_airspeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crt_airspeed.Location = new System.Drawing.Point(3, 17);
            this.crt_airspeed.Name = "crt_airspeed";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.LegendText = "经纬图";
            series1.Name = "Series_airspeed";
            this.crt_airspeed.Series.Add(series1);
            this.crt_airspeed.Size = new System.Drawing.Size(574, 140);
            this.crt_airspeed.TabIndex = 2;
            // 
            // panelCenter
            // 
            this.panelCenter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelCenter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCenter.Controls.Add(this.groupBox1);
            this.panelCenter.Controls.Add(this.groupBox4);
            this.panelCenter.Controls.Add(this.groupBox2);
            this.panelCenter.Controls.Add(this.groupBox3);
            this.panelCenter.Location = new System.Drawing.Point(5, 57);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(592, 655);
            this.panelCenter.TabIndex = 64;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.crt_angle);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(6, 492);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(580, 160);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "角度-时间";
            // 
            // crt_angle
            // 
            chartArea2.AxisX.Crossing = -1.7976931348623157E+308D;
            chartArea2.AxisX.Interval = 300D;
            chartArea2.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea2.AxisX.IsLabelAutoFit = false;
            chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisX.LabelStyle.Interval = 0D;
            chartArea2.AxisX.LabelStyle.IntervalOffset = 50D;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.MajorTickMark.Interval = 0D;
            chartArea2.AxisX.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.AcrossAxis;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.ScaleView.Zoomable = false;
            chartArea2.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea2.AxisX.ScrollBar.Enabled = false;
            chartArea2.AxisX.Title = "6pt/s";
            chartArea2.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.Crossing = 0D;
            chartArea2.AxisY.Interval = 50D;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.LabelStyle.Interval = 50D;
            chartArea2.AxisY.MajorGrid.Interval = 50D;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea2.AxisY.MajorTickMark.Interval = 50D;
            chartArea2.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea2.AxisY.Maximum = 50D;
            chartArea2.AxisY.Minimum = -50D;
            chartArea2.AxisY.ScaleView.Zoomable = false;
            chartArea2.AxisY.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.None;
            chartArea2.AxisY.ScrollBar.Enabled = false;
            chartArea2.AxisY.Title = "°";
            chartArea2.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY2.Crossing = -1.7976931348623157E+308D;
            chartArea2.AxisY2.IsReversed = true;
            chartArea2.AxisY2.IsStartedFromZero = false;
            chartArea2.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DeepPink;
            chartArea2.AxisY2.Maximum = 100D;
            chartArea2.AxisY2.Minimum = -100D;
            chartArea2.InnerPlotPosition.Auto = false;
            chartArea2.InnerPlotPosition.Height = 80F;
            chartArea2.InnerPlotPosition.Width = 84F;
            chartArea2.InnerPlotPosition.X = 12F;
            chartArea2.InnerPlotPosition.Y = 6F;
            chartArea2.Name = "ChartArea1";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 94F;
            chartArea2.Position.Width = 94F;
            chartArea2.Position.X = 3F;
            chartArea2.Position.Y = 3F;
            this.crt_angle.ChartAreas.Add(chartArea2);
            this.crt_angle.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "Legend1";
            this.crt_angle.Legends.Add(legend1);
            this.crt_angle.Location = new System.Drawing.Point(3, 17);
            this.crt_angle.Name = "crt_angle";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.LegendText = "Pitch";
            series2.Name = "Series_pitch";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.LegendText = "Bank";
            series3.Name = "Series_bank";
            this.crt_angle.Series.Add(series2);
            this.crt_angle.Series.Add(series3);
            this.crt_angle.Size = new System.Drawing.Size(574, 140);
            this.crt_angle.TabIndex = 5;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.crt_VerSpeed);
            this.groupBox4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(6, 329);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(580, 160);
            this.groupBox4.TabIndex = 53;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "竖直速度-时间";
            // 
            // crt_VerSpeed
            // 
            chartArea3.AxisX.Crossing = -1.7976931348623157E+308D;
            chartArea3.AxisX.Interval = 300D;
            chartArea3.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea3.AxisX.IsLabelAutoFit = false;
            chartArea3.AxisX.LabelStyle.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisX.LabelStyle.Interval = 0D;
            chartArea3.AxisX.LabelStyle.IntervalOffset = 50D;
            chartArea3.AxisX.MajorGrid.Enabled = false;
            chartArea3.AxisX.MajorTickMark.Interval = 0D;
            chartArea3.AxisX.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.AcrossAxis;
            chartArea3.AxisX.Minimum = 0D;
            chartArea3.AxisX.ScaleView.Zoomable = false;
            chartArea3.AxisX.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.SmallScroll;
            chartArea3.AxisX.ScrollBar.Enabled = false;
            chartArea3.AxisX.Title = "6pt/s";
            chartArea3.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea3.AxisX.TitleFont = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY.Crossing = 0D;
            chartArea3.AxisY.Interval = 500D;
            chartArea3.AxisY.IsLabelAutoFit = false;
            chartArea3.AxisY.LabelStyle.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY.LabelStyle.Interval = 500D;
            chartArea3.AxisY.MajorGrid.Interval = 500D;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea3.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea3.AxisY.MajorTickMark.Interval = 500D;
            chartArea3.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea3.AxisY.Maximum = 1000D;
            chartArea3.AxisY.Minimum = -1000D;
            chartArea3.AxisY.ScaleView.Zoomable = false;
            chartArea3.AxisY.ScrollBar.ButtonStyle = System.Windows.Forms.DataVisualization.Charting.ScrollBarButtonStyles.None;
            chartArea3.AxisY.ScrollBar.Enabled = false;
            chartArea3.AxisY.Title = "v ( ft / min )";
            chartArea3.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea3.AxisY.TitleFont = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY2.Crossing = -1.7976931348623157E+308D;
            chartArea3.AxisY2.IsReversed = true;
            chartArea3.AxisY2.IsStartedFromZero = false;
            chartArea3.AxisY2.Maximum = 0D;
            chartArea3.AxisY2.Minimum = -100D;
            chartArea3.InnerPlotPosition.Auto = false;
            chartArea3.InnerPlotPosition.Height = 80F;
            chartArea3.InnerPlotPosition.Width = 84F;
            chartArea3.InnerPlotPosition.X = 12F;
            chartArea3.InnerPlotPosition.Y = 6F;
            chartArea3.Name = "ChartArea1";
            chartArea3.Position.Auto = false;
            chartArea3.Position.Height = 94F;
            chartArea3.Position.Width = 94F;
            chartArea3.Position.X = 3F;
            chartArea3.Position.Y = 3F;
            this.crt_VerSpeed.ChartAreas.Add(chartArea3);
            this.crt_VerSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crt_VerSpeed.Location = new System.Drawing.Point(3, 17);
            this.crt_VerSpeed.Name = "crt_VerSpeed";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Name = "Series_VerSpeed";
            this.crt_VerSpeed.Series.Add(series4);
            this.crt_VerSpeed.Size = new System.Drawing.Size(574, 140);
            this.crt_VerSpeed.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.crt_alt);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(6, 166);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(580, 160);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "高度-时间";
            // 
            // crt_alt
            // 
            this.crt_alt.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            this.crt_alt.BorderSkin.BackColor = System.Drawing.Color.Transparent;
            this.crt_alt.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea4.AxisX.Crossing = -1.7976931348623157E+308D;
            chartArea4.AxisX.Interval = 300D;
            chartArea4.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea4.AxisX.IsLabelAutoFit = false;
            chartArea4.AxisX.LabelStyle.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisX.LabelStyle.Interval = 0D;
            chartArea4.AxisX.MajorGrid.Interval = 0D;
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea4.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea4.AxisX.MajorTickMark.Interval = 0D;
            chartArea4.AxisX.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea4.AxisX.Minimum = 0D;
            chartArea4.AxisX.ScaleBreakStyle.Spacing = 1D;
            chartArea4.AxisX.ScaleView.Zoomable = false;
            chartArea4.AxisX.ScrollBar.BackColor = System.Drawing.Color.White;
            chartArea4.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.DimGray;
            chartArea4.AxisX.ScrollBar.LineColor = System.Drawing.Color.White;
            chartArea4.AxisX.Title = "6pt/s";
            chartArea4.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea4.AxisX.TitleFont = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisY.Crossing = 0D;
            chartArea4.AxisY.Interval = 800D;
            chartArea4.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea4.AxisY.IsLabelAutoFit = false;
            chartArea4.AxisY.LabelStyle.Font = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisY.LabelStyle.Interval = 500D;
            chartArea4.AxisY.MajorGrid.Interval = 500D;
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea4.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea4.AxisY.MajorTickMark.Interval = 500D;
            chartArea4.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea4.AxisY.ScaleBreakStyle.MaxNumberOfBreaks = 3;
            chartArea4.AxisY.ScaleBreakStyle.StartFromZero = System.Windows.Forms.DataVisualization.Charting.StartFromZero.Yes;
            chartArea4.AxisY.ScaleView.SmallScrollMinSize = 0D;
            chartArea4.AxisY.ScaleView.Zoomable = false;
            chartArea4.AxisY.Title = "h(feet)";
            chartArea4.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea4.AxisY.TitleFont = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.BackColor = System.Drawing.Color.White;
            chartArea4.BackImageTransparentColor = System.Drawing.Color.Transparent;
            chartArea4.CursorX.IsUserSelectionEnabled = true;
            chartArea4.CursorX.LineColor = System.Drawing.Color.Transparent;
            chartArea4.CursorX.Position = 0D;
            chartArea4.CursorY.LineColor = System.Drawing.Color.Transparent;
            chartArea4.CursorY.Position = 0D;
            chartArea4.InnerPlotPosition.Auto = false;
            chartArea4.InnerPlotPosition.Height = 70F;
            chartArea4.InnerPlotPosition.Width = 84F;
            chartArea4.InnerPlotPosition.X = 12F;
            chartArea4.InnerPlotPosition.Y = 6F;
            chartArea4.Name = "ChartArea1";
            this.crt_alt.ChartAreas.Add(chartArea4);
            this.crt_alt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crt_alt.Location = new System.Drawing.Point(3, 17);
            this.crt_alt.Name = "crt_alt";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.CustomProperties = "LabelStyle=TopRight, IsXAxisQuantitative=True";
            series5.LegendText = "高度-时间";
            series5.MarkerBorderColor = System.Drawing.Color.Transparent;
            series5.MarkerColor = System.Drawing.Color.Transparent;
            series5.MarkerImageTransparentColor = System.Drawing.Color.Transparent;
            series5.MarkerSize = 0;
            series5.Name = "Series_Alt";
            series5.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.None;
            series5.SmartLabelStyle.MovingDirection = System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Center;
            series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            this.crt_alt.Series.Add(series5);
            this.crt_alt.Size = new System.Drawing.Size(574, 140);
            this.crt_alt.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.crt_airspeed);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(6, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(580, 160);
            this.groupBox3.TabIndex = 51;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "航速-时间";
            // 
            // pic_Vector
            // 
            this.pic_Vector.Image = global::FlightSim.Properties.Resources.Vector;
            this.pic_Vector.Location = new System.Drawing.Point(77, 2);
            this.pic_Vector.Name = "pic_Vector";
            this.pic_Vector.Size = new System.Drawing.Size(53, 53);
            this.pic_Vector.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_Vector.TabIndex = 82;
            this.pic_Vector.TabStop = false;
            // 
            // DataID
            // 
            this.DataID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataID.DataPropertyName = "Id";
            this.DataID.FillWeight = 24.70119F;
            this.DataID.HeaderText = "序";
            this.DataID.MinimumWidth = 6;
            this.DataID.Name = "DataID";
            this.DataID.ReadOnly = true;
            this.DataID.Width = 32;
            // 
            // DataName
            // 
            this.DataName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataName.DataPropertyName = "Name";
            this.DataName.FillWeight = 135F;
            this.DataName.HeaderText = "测试项";
            this.DataName.MinimumWidth = 6;
            this.DataName.Name = "DataName";
            this.DataName.ReadOnly = true;
            this.DataName.Width = 240;
            // 
            // StandardValue
            // 
            this.StandardValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.StandardValue.DataPropertyName = "StandardValue";
            this.StandardValue.FillWeight = 217.4759F;
            this.StandardValue.HeaderText = "标准值";
            this.StandardValue.MinimumWidth = 6;
            this.StandardValue.Name = "StandardValue";
            this.StandardValue.ReadOnly = true;
            this.StandardValue.Width = 75;
            // 
            // ActualValue
            // 
            this.ActualValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ActualValue.DataPropertyName = "ActualValue";
            this.ActualValue.FillWeight = 64.54237F;
            this.ActualValue.HeaderText = "测量值";
            this.ActualValue.MinimumWidth = 6;
            this.ActualValue.Name = "ActualValue";
            this.ActualValue.ReadOnly = true;
            this.ActualValue.Width = 85;
            // 
            // Unit
            // 
            this.Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Unit.DataPropertyName = "Unit";
            this.Unit.FillWeight = 42.80976F;
            this.Unit.HeaderText = "单位";
            this.Unit.MinimumWidth = 6;
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // ScoreValue
            // 
            this.ScoreValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ScoreValue.DataPropertyName = "Score";
            this.ScoreValue.FillWeight = 134.9093F;
            this.ScoreValue.HeaderText = "得分";
            this.ScoreValue.MinimumWidth = 6;
            this.ScoreValue.Name = "ScoreValue";
            this.ScoreValue.ReadOnly = true;
            this.ScoreValue.Width = 60;
            // 
            // Triggered
            // 
            this.Triggered.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Triggered.DataPropertyName = "Triggered";
            this.Triggered.FillWeight = 24.70119F;
            this.Triggered.HeaderText = "触发";
            this.Triggered.MinimumWidth = 6;
            this.Triggered.Name = "Triggered";
            this.Triggered.ReadOnly = true;
            this.Triggered.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Triggered.Width = 35;
            // 
            // pnl_score
            // 
            this.pnl_score.BackColor = System.Drawing.Color.White;
            this.pnl_score.Controls.Add(this.lklab_giveup);
            this.pnl_score.Controls.Add(this.labExam1);
            this.pnl_score.Controls.Add(this.labExam2);
            this.pnl_score.Controls.Add(this.bt_administrator);
            this.pnl_score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_score.Location = new System.Drawing.Point(3, 17);
            this.pnl_score.Name = "pnl_score";
            this.pnl_score.Size = new System.Drawing.Size(621, 36);
            this.pnl_score.TabIndex = 2;
            // 
            // lklab_giveup
            // 
            this.lklab_giveup.AutoSize = true;
            this.lklab_giveup.Location = new System.Drawing.Point(383, 13);
            this.lklab_giveup.Name = "lklab_giveup";
            this.lklab_giveup.Size = new System.Drawing.Size(53, 12);
            this.lklab_giveup.TabIndex = 71;
            this.lklab_giveup.TabStop = true;
            this.lklab_giveup.Text = "放弃比赛";
            this.lklab_giveup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklab_giveup_LinkClicked);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox7.Controls.Add(this.pnl_score);
            this.groupBox7.Location = new System.Drawing.Point(599, 60);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(627, 56);
            this.groupBox7.TabIndex = 84;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "成绩";
            // 
            // MatchMainControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.pic_Vector);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.lab_tip);
            this.Controls.Add(this.bt_Return);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.lb_NowTime);
            this.Controls.Add(this.bt_Start);
            this.Controls.Add(this.lb_time);
            this.Controls.Add(this.labitem);
            this.Controls.Add(this.bt_End);
            this.Controls.Add(this.lb_SystemTime);
            this.Name = "MatchMainControl";
            this.Size = new System.Drawing.Size(1230, 742);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_score)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.pnl_realTime.ResumeLayout(false);
            this.pnl_realTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crt_airspeed)).EndInit();
            this.panelCenter.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.crt_angle)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.crt_VerSpeed)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.crt_alt)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Vector)).EndInit();
            this.pnl_score.ResumeLayout(false);
            this.pnl_score.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private HZH_Controls.Controls.UCBtnExt bt_administrator;
        private System.Windows.Forms.Label labExam2;
        private System.Windows.Forms.Label labExam1;
        private System.Windows.Forms.Label lab_tip;
        private System.Windows.Forms.Label labitem;
        private System.Windows.Forms.GroupBox groupBox5;
        private HZH_Controls.Controls.UCBtnExt bt_Return;
        private HZH_Controls.Controls.UCBtnExt bt_Start;
        private HZH_Controls.Controls.UCBtnExt bt_End;
        private System.Windows.Forms.DataGridView dgv_score;
        private System.Windows.Forms.Timer timer_replay;
        private System.Windows.Forms.Timer timer_SystemTime;
        private System.Windows.Forms.Label lb_bank;
        private System.Windows.Forms.Label lb_pitch;
        private System.Windows.Forms.Label lb_gravity;
        private System.Windows.Forms.Label lb_GForce;
        private System.Windows.Forms.Panel pnl_realTime;
        private System.Windows.Forms.Label lb_NowHead;
        private System.Windows.Forms.Label lb_NowAlt;
        private System.Windows.Forms.Label lb_NowVerSpeed;
        private System.Windows.Forms.Label lb_NowAirSpeed;
        private System.Windows.Forms.Label lb_ftmin;
        private System.Windows.Forms.Label lb_NowLon;
        private System.Windows.Forms.Label lb_kts;
        private System.Windows.Forms.Label lb_NowLat;
        private System.Windows.Forms.Label lb_Unit_ft;
        private System.Windows.Forms.Label lb_SystemTime;
        private System.Windows.Forms.Label lb_NowTime;
        private System.Windows.Forms.Label lb_time;
        private System.Windows.Forms.PictureBox pic_Vector;

        public struct DataSave
        {
            public double lat;
            public double lon;
            public double alt;
            public double speed;
            public double vspeed;
            public double heading;
            public double GForce;
            public double pitch;
            public double bank;
            public double CDI_1;
            public double GSI_1;
            public double ActFre;
            public bool OnGround;
            public double AboveGround;
            public double DME_2;
            public double NAVToFrom;
            public double NAVRadialError;
            public double sx;
            public double sy;
        }
        public System.Collections.Generic.List<DataSave> list_dataSave = new System.Collections.Generic.List<DataSave>();
        private DataSave dataSave = new DataSave();

        private System.Windows.Forms.DataGridViewTextBoxColumn DataID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataName;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScoreValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Triggered;
        private System.Windows.Forms.TextBox tb_bank;
        private System.Windows.Forms.TextBox tb_pitch;
        private System.Windows.Forms.TextBox tb_GForce;
        private System.Windows.Forms.TextBox tb_Altitude;
        private System.Windows.Forms.TextBox tb_Heading;
        private System.Windows.Forms.TextBox tb_Longitude;
        private System.Windows.Forms.TextBox tb_Latitude;
        private System.Windows.Forms.TextBox tb_VerSpeed;
        private System.Windows.Forms.TextBox tb_Airspeed;
        private System.Windows.Forms.DataVisualization.Charting.Chart crt_airspeed;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataVisualization.Charting.Chart crt_angle;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataVisualization.Charting.Chart crt_VerSpeed;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataVisualization.Charting.Chart crt_alt;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel pnl_score;
        private System.Drawing.Color customColor = System.Drawing.Color.FromArgb(59, 130, 246);
        private bool trainflag = false;
        private string P3DName = "Prepar3D";
        private string recordPath = System.Windows.Forms.Application.StartupPath + "/record/";
        private bool flag_Draw = false;
        public bool simStarted = false;
        private bool flag_Crash = false;
        private bool drawflag = false;

        private ushort items_count = 32;
        private System.Drawing.PointF[] VOR_TJ = new System.Drawing.PointF[2];
        private System.Drawing.PointF[] AirwayIntersections = new System.Drawing.PointF[5];
        private System.Drawing.PointF[] RunWay16 = new System.Drawing.PointF[2];
        private System.Drawing.PointF[] ILSLines = new System.Drawing.PointF[4];
        private FlightSim.Scoring.TestType CurTestJob;
        private FlightSim.Scoring.ScoringILS deILS = null;
        private FlightSim.Scoring.ScoringVOR deVOR = null;
        private System.Windows.Forms.DataGridView row;

        private FSMonitorLibrary.FSMonitor _monitor = PublicService.MonitorInstance;
        private int form_height = 0;
        private System.DateTime startTime;
        private bool flag_upload = false;
        private FSMonitorLibrary.Recorders.IRecorder _recorder;
        private string[] _parm = null;
        private float runway_Heading = 160.1f;
        private FSMonitorLibrary.Data.Aircraft _userAircraft;
        private float cache_heading = 0f;
        private bool f_state = false;
        private string text;
        private int timeSpentSecond;
        public string _itemid;
        public string itemname;
        public string _userid;
        public string _username;
        public string tmt_id;
        public string examid;
        private double shadow_x;
        private double shadow_y;
        private double azimuth_angles;
        private double distance;
        private double angle;

        private string upload_Item = "";
        private System.Windows.Forms.LinkLabel lklab_giveup;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
    }
}
