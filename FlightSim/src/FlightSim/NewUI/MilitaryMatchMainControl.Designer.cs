namespace FlightSim.NewUI
{
    partial class MilitaryMatchMainControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.scoreList = new System.Windows.Forms.ListView();
            this.HeaderName = new System.Windows.Forms.ColumnHeader();
            this.HeaderData = new System.Windows.Forms.ColumnHeader();
            this.HeaderScore = new System.Windows.Forms.ColumnHeader();
            this.labExam2 = new System.Windows.Forms.Label();
            this.labExam1 = new System.Windows.Forms.Label();
            this.labitem = new System.Windows.Forms.Label();
            this.bt_Return = new HZH_Controls.Controls.UCBtnExt();
            this.bt_administrator = new HZH_Controls.Controls.UCBtnExt();
            this.bt_Start = new HZH_Controls.Controls.UCBtnExt();
            this.bt_End = new HZH_Controls.Controls.UCBtnExt();
            this.label15 = new System.Windows.Forms.Label();
            this.lb_SystemTime = new System.Windows.Forms.Label();
            this.lb_NowTime = new System.Windows.Forms.Label();
            this.lb_time = new System.Windows.Forms.Label();
            this.pic_Vector = new System.Windows.Forms.PictureBox();
            this.timer_replay = new System.Windows.Forms.Timer(this.components);
            this.timer_SystemTime = new System.Windows.Forms.Timer(this.components);
            this.lklab_giveup = new System.Windows.Forms.LinkLabel();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Vector)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.scoreList);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(79, 104);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1060, 593);
            this.groupBox5.TabIndex = 50;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "评分";
            // 
            // scoreList
            // 
            this.scoreList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.HeaderName,
            this.HeaderData,
            this.HeaderScore});
            this.scoreList.FullRowSelect = true;
            this.scoreList.GridLines = true;
            this.scoreList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.scoreList.HideSelection = false;
            this.scoreList.Location = new System.Drawing.Point(2, 20);
            this.scoreList.Name = "scoreList";
            this.scoreList.Size = new System.Drawing.Size(1056, 569);
            this.scoreList.TabIndex = 0;
            this.scoreList.UseCompatibleStateImageBehavior = false;
            this.scoreList.View = System.Windows.Forms.View.Details;
            // 
            // HeaderName
            // 
            this.HeaderName.Text = "名称";
            this.HeaderName.Width = 161;
            // 
            // HeaderData
            // 
            this.HeaderData.Text = "数据";
            this.HeaderData.Width = 192;
            // 
            // HeaderScore
            // 
            this.HeaderScore.Text = "得分/用时";
            this.HeaderScore.Width = 500;
            // 
            // labExam2
            // 
            this.labExam2.AutoSize = true;
            this.labExam2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labExam2.Location = new System.Drawing.Point(498, 72);
            this.labExam2.Name = "labExam2";
            this.labExam2.Size = new System.Drawing.Size(95, 16);
            this.labExam2.TabIndex = 67;
            this.labExam2.Text = "成绩2：待飞";
            // 
            // labExam1
            // 
            this.labExam1.AutoSize = true;
            this.labExam1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labExam1.Location = new System.Drawing.Point(74, 72);
            this.labExam1.Name = "labExam1";
            this.labExam1.Size = new System.Drawing.Size(95, 16);
            this.labExam1.TabIndex = 66;
            this.labExam1.Text = "成绩1：待飞";
            // 
            // labitem
            // 
            this.labitem.AutoSize = true;
            this.labitem.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.labitem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(107)))), ((int)(((byte)(238)))));
            this.labitem.Location = new System.Drawing.Point(137, 6);
            this.labitem.Name = "labitem";
            this.labitem.Size = new System.Drawing.Size(85, 24);
            this.labitem.TabIndex = 64;
            this.labitem.Text = "科目：";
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
            this.bt_Return.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.bt_administrator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bt_administrator.IsRadius = true;
            this.bt_administrator.IsShowRect = false;
            this.bt_administrator.IsShowTips = false;
            this.bt_administrator.Location = new System.Drawing.Point(1042, 64);
            this.bt_administrator.Margin = new System.Windows.Forms.Padding(0);
            this.bt_administrator.Name = "bt_administrator";
            this.bt_administrator.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(85)))), ((int)(((byte)(0)))));
            this.bt_administrator.RectWidth = 1;
            this.bt_administrator.Size = new System.Drawing.Size(100, 30);
            this.bt_administrator.TabIndex = 70;
            this.bt_administrator.TabStop = false;
            this.bt_administrator.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(85)))), ((int)(((byte)(0)))));
            this.bt_administrator.TipsText = "";
            this.bt_administrator.BtnClick += new System.EventHandler(this.bt_administrator_BtnClick);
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
            this.bt_Start.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.bt_Start.BtnClick += new System.EventHandler(this.bt_Start_BtnClick);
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
            this.bt_End.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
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
            this.bt_End.BtnClick += new System.EventHandler(this.bt_End_BtnClick);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label15.Location = new System.Drawing.Point(418, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(175, 14);
            this.label15.TabIndex = 20;
            this.label15.Text = "若成绩有误，请联系裁判员";
            // 
            // lb_SystemTime
            // 
            this.lb_SystemTime.AutoSize = true;
            this.lb_SystemTime.Font = new System.Drawing.Font("宋体", 10.5F);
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
            this.lb_NowTime.Font = new System.Drawing.Font("宋体", 10.5F);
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
            this.lb_time.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lb_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(107)))), ((int)(((byte)(238)))));
            this.lb_time.Location = new System.Drawing.Point(190, 37);
            this.lb_time.Name = "lb_time";
            this.lb_time.Size = new System.Drawing.Size(77, 14);
            this.lb_time.TabIndex = 12;
            this.lb_time.Text = "2017/11/15";
            // 
            // pic_Vector
            // 
            this.pic_Vector.Image = global::FlightSim.Properties.Resources.Vector;
            this.pic_Vector.Location = new System.Drawing.Point(77, 2);
            this.pic_Vector.Name = "pic_Vector";
            this.pic_Vector.Size = new System.Drawing.Size(53, 53);
            this.pic_Vector.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_Vector.TabIndex = 83;
            this.pic_Vector.TabStop = false;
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
            // lklab_giveup
            // 
            this.lklab_giveup.AutoSize = true;
            this.lklab_giveup.Font = new System.Drawing.Font("宋体", 9F);
            this.lklab_giveup.Location = new System.Drawing.Point(607, 75);
            this.lklab_giveup.Name = "lklab_giveup";
            this.lklab_giveup.Size = new System.Drawing.Size(53, 12);
            this.lklab_giveup.TabIndex = 84;
            this.lklab_giveup.TabStop = true;
            this.lklab_giveup.Text = "放弃比赛";
            this.lklab_giveup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklab_giveup_LinkClicked);
            // 
            // MilitaryMatchMainControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Controls.Add(this.lklab_giveup);
            this.Controls.Add(this.pic_Vector);
            this.Controls.Add(this.labExam2);
            this.Controls.Add(this.bt_Return);
            this.Controls.Add(this.labExam1);
            this.Controls.Add(this.labitem);
            this.Controls.Add(this.bt_administrator);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.bt_Start);
            this.Controls.Add(this.bt_End);
            this.Controls.Add(this.lb_time);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lb_NowTime);
            this.Controls.Add(this.lb_SystemTime);
            this.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.Name = "MilitaryMatchMainControl";
            this.Size = new System.Drawing.Size(1230, 742);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Vector)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ListView scoreList;
        private System.Windows.Forms.ColumnHeader HeaderName;
        private System.Windows.Forms.ColumnHeader HeaderData;
        private System.Windows.Forms.ColumnHeader HeaderScore;
        private System.Windows.Forms.Label labExam2;
        private System.Windows.Forms.Label labExam1;
        private System.Windows.Forms.Label labitem;
        private HZH_Controls.Controls.UCBtnExt bt_Return;
        private HZH_Controls.Controls.UCBtnExt bt_administrator;
        private HZH_Controls.Controls.UCBtnExt bt_Start;
        private HZH_Controls.Controls.UCBtnExt bt_End;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lb_SystemTime;
        private System.Windows.Forms.Label lb_NowTime;
        private System.Windows.Forms.Label lb_time;
        private System.Windows.Forms.PictureBox pic_Vector;
        private System.Windows.Forms.Timer timer_replay;
        private System.Windows.Forms.Timer timer_SystemTime;
        private System.Windows.Forms.LinkLabel lklab_giveup;
    }
}
