namespace FlightSim.NewUI
{
    partial class SubjectSelectionControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnConfirmSubject = new HZH_Controls.Controls.UCBtnExt();
            this.lab_EventName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_ItemID = new HZH_Controls.Controls.UCCombox();
            this.label4 = new System.Windows.Forms.Label();
            this.pic_Vector = new System.Windows.Forms.PictureBox();
            this.pnl_AnswerScore = new HZH_Controls.Controls.UCPanelTitle();
            this.btnGetAnswerScore = new HZH_Controls.Controls.UCBtnExt();
            this.lab_ScoreTip = new System.Windows.Forms.Label();
            this.lab_QuestionTime = new System.Windows.Forms.Label();
            this.lab_QuestionNum = new System.Windows.Forms.Label();
            this.lab_ScoreTag = new System.Windows.Forms.Label();
            this.lab_QuestionTimeTag = new System.Windows.Forms.Label();
            this.lab_Score = new System.Windows.Forms.Label();
            this.lab_QuestionNumTag = new System.Windows.Forms.Label();
            this.pnl_Subject = new HZH_Controls.Controls.UCPanelTitle();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Vector)).BeginInit();
            this.pnl_AnswerScore.SuspendLayout();
            this.pnl_Subject.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmSubject
            // 
            this.btnConfirmSubject.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnConfirmSubject.BackColor = System.Drawing.Color.Transparent;
            this.btnConfirmSubject.BtnBackColor = System.Drawing.Color.Transparent;
            this.btnConfirmSubject.BtnFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnConfirmSubject.BtnForeColor = System.Drawing.Color.White;
            this.btnConfirmSubject.BtnText = "确定参赛科目";
            this.btnConfirmSubject.ConerRadius = 10;
            this.btnConfirmSubject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfirmSubject.EnabledMouseEffect = false;
            this.btnConfirmSubject.FillColor = System.Drawing.Color.FromArgb(59, 130, 246);
            this.btnConfirmSubject.Font = new System.Drawing.Font("宋体", 11.25F);
            this.btnConfirmSubject.IsRadius = true;
            this.btnConfirmSubject.IsShowRect = false;
            this.btnConfirmSubject.IsShowTips = false;
            this.btnConfirmSubject.Location = new System.Drawing.Point(490, 614);
            this.btnConfirmSubject.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmSubject.Name = "btnConfirmSubject";
            this.btnConfirmSubject.RectColor = System.Drawing.Color.FromArgb(59, 130, 246);
            this.btnConfirmSubject.RectWidth = 0;
            this.btnConfirmSubject.Size = new System.Drawing.Size(245, 40);
            this.btnConfirmSubject.TabIndex = 64;
            this.btnConfirmSubject.TabStop = false;
            this.btnConfirmSubject.TipsColor = System.Drawing.Color.FromArgb(59, 130, 246);
            this.btnConfirmSubject.TipsText = "";
            this.btnConfirmSubject.BtnClick += new System.EventHandler(this.btnConfirmSubject_BtnClick);
            // 
            // lab_EventName
            // 
            this.lab_EventName.AutoEllipsis = true;
            this.lab_EventName.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_EventName.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lab_EventName.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lab_EventName.Location = new System.Drawing.Point(152, 26);
            this.lab_EventName.Margin = new System.Windows.Forms.Padding(0);
            this.lab_EventName.MaximumSize = new System.Drawing.Size(1000, 60);
            this.lab_EventName.Name = "lab_EventName";
            this.lab_EventName.Size = new System.Drawing.Size(1000, 60);
            this.lab_EventName.TabIndex = 77;
            this.lab_EventName.Text = "全国模拟飞行青少年锦标赛";
            this.lab_EventName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 12F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(248, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 16);
            this.label2.TabIndex = 67;
            this.label2.Text = "科目";
            // 
            // cbb_ItemID
            // 
            this.cbb_ItemID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbb_ItemID.BackColor = System.Drawing.Color.Transparent;
            this.cbb_ItemID.BackColorExt = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cbb_ItemID.BoxStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbb_ItemID.ConerRadius = 5;
            this.cbb_ItemID.DropPanelHeight = -1;
            this.cbb_ItemID.FillColor = System.Drawing.Color.White;
            this.cbb_ItemID.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbb_ItemID.IsRadius = true;
            this.cbb_ItemID.IsShowRect = true;
            this.cbb_ItemID.ItemWidth = 200;
            this.cbb_ItemID.Location = new System.Drawing.Point(294, 117);
            this.cbb_ItemID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbb_ItemID.Name = "cbb_ItemID";
            this.cbb_ItemID.RectColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.cbb_ItemID.RectWidth = 1;
            this.cbb_ItemID.SelectedIndex = -1;
            this.cbb_ItemID.SelectedValue = "";
            this.cbb_ItemID.Size = new System.Drawing.Size(300, 28);
            this.cbb_ItemID.Source = null;
            this.cbb_ItemID.TabIndex = 66;
            this.cbb_ItemID.TextValue = null;
            this.cbb_ItemID.TriangleColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.cbb_ItemID.SelectedChangedEvent += new System.EventHandler(this.cbb_ItemID_SelectedChangedEvent);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            this.label4.Location = new System.Drawing.Point(40, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 21);
            this.label4.TabIndex = 6;
            this.label4.Text = "请选择参赛科目";
            // 
            // pic_Vector
            // 
            this.pic_Vector.Image = global::FlightSim.Properties.Resources.Vector;
            this.pic_Vector.Location = new System.Drawing.Point(80, 28);
            this.pic_Vector.Name = "pic_Vector";
            this.pic_Vector.Size = new System.Drawing.Size(53, 53);
            this.pic_Vector.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_Vector.TabIndex = 81;
            this.pic_Vector.TabStop = false;
            // 
            // pnl_AnswerScore
            // 
            this.pnl_AnswerScore.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnl_AnswerScore.BackColor = System.Drawing.Color.Transparent;
            this.pnl_AnswerScore.BorderColor = System.Drawing.Color.Transparent;
            this.pnl_AnswerScore.ConerRadius = 20;
            this.pnl_AnswerScore.Controls.Add(this.btnGetAnswerScore);
            this.pnl_AnswerScore.Controls.Add(this.lab_ScoreTip);
            this.pnl_AnswerScore.Controls.Add(this.lab_QuestionTime);
            this.pnl_AnswerScore.Controls.Add(this.lab_QuestionNum);
            this.pnl_AnswerScore.Controls.Add(this.lab_ScoreTag);
            this.pnl_AnswerScore.Controls.Add(this.lab_QuestionTimeTag);
            this.pnl_AnswerScore.Controls.Add(this.lab_Score);
            this.pnl_AnswerScore.Controls.Add(this.lab_QuestionNumTag);
            this.pnl_AnswerScore.FillColor = System.Drawing.Color.White;
            this.pnl_AnswerScore.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnl_AnswerScore.IsCanExpand = false;
            this.pnl_AnswerScore.IsExpand = false;
            this.pnl_AnswerScore.IsRadius = true;
            this.pnl_AnswerScore.IsShowRect = false;
            this.pnl_AnswerScore.Location = new System.Drawing.Point(196, 105);
            this.pnl_AnswerScore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_AnswerScore.Name = "pnl_AnswerScore";
            this.pnl_AnswerScore.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_AnswerScore.RectColor = System.Drawing.Color.Transparent;
            this.pnl_AnswerScore.RectWidth = 1;
            this.pnl_AnswerScore.Size = new System.Drawing.Size(854, 199);
            this.pnl_AnswerScore.TabIndex = 82;
            this.pnl_AnswerScore.Title = "";
            // 
            // btnGetAnswerScore
            // 
            this.btnGetAnswerScore.BackColor = System.Drawing.Color.Transparent;
            this.btnGetAnswerScore.BtnBackColor = System.Drawing.Color.Transparent;
            this.btnGetAnswerScore.BtnFont = new System.Drawing.Font("宋体", 12F);
            this.btnGetAnswerScore.BtnForeColor = System.Drawing.Color.White;
            this.btnGetAnswerScore.BtnText = "获取笔试成绩";
            this.btnGetAnswerScore.ConerRadius = 10;
            this.btnGetAnswerScore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGetAnswerScore.EnabledMouseEffect = false;
            this.btnGetAnswerScore.FillColor = System.Drawing.Color.FromArgb(59, 130, 246);
            this.btnGetAnswerScore.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnGetAnswerScore.IsRadius = true;
            this.btnGetAnswerScore.IsShowRect = false;
            this.btnGetAnswerScore.IsShowTips = false;
            this.btnGetAnswerScore.Location = new System.Drawing.Point(668, 36);
            this.btnGetAnswerScore.Margin = new System.Windows.Forms.Padding(0);
            this.btnGetAnswerScore.Name = "btnGetAnswerScore";
            this.btnGetAnswerScore.RectColor = System.Drawing.Color.FromArgb(59, 130, 246);
            this.btnGetAnswerScore.RectWidth = 0;
            this.btnGetAnswerScore.Size = new System.Drawing.Size(150, 40);
            this.btnGetAnswerScore.TabIndex = 14;
            this.btnGetAnswerScore.TabStop = false;
            this.btnGetAnswerScore.TipsColor = System.Drawing.Color.FromArgb(59, 130, 246);
            this.btnGetAnswerScore.TipsText = "";
            this.btnGetAnswerScore.Visible = false;
            this.btnGetAnswerScore.BtnClick += new System.EventHandler(this.btnGetAnswerScore_BtnClick);
            // 
            // lab_ScoreTip
            // 
            this.lab_ScoreTip.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lab_ScoreTip.AutoSize = true;
            this.lab_ScoreTip.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ScoreTip.ForeColor = System.Drawing.Color.FromArgb(255, 85, 0);
            this.lab_ScoreTip.Location = new System.Drawing.Point(306, 88);
            this.lab_ScoreTip.Name = "lab_ScoreTip";
            this.lab_ScoreTip.Size = new System.Drawing.Size(245, 29);
            this.lab_ScoreTip.TabIndex = 13;
            this.lab_ScoreTip.Text = "还未参加笔试考试";
            this.lab_ScoreTip.Visible = false;
            // 
            // lab_QuestionTime
            // 
            this.lab_QuestionTime.AutoSize = true;
            this.lab_QuestionTime.ForeColor = System.Drawing.Color.FromArgb(75, 85, 99);
            this.lab_QuestionTime.Location = new System.Drawing.Point(292, 146);
            this.lab_QuestionTime.Name = "lab_QuestionTime";
            this.lab_QuestionTime.Size = new System.Drawing.Size(49, 20);
            this.lab_QuestionTime.TabIndex = 11;
            this.lab_QuestionTime.Text = "20:00";
            this.lab_QuestionTime.Visible = false;
            // 
            // lab_QuestionNum
            // 
            this.lab_QuestionNum.AutoSize = true;
            this.lab_QuestionNum.ForeColor = System.Drawing.Color.FromArgb(75, 85, 99);
            this.lab_QuestionNum.Location = new System.Drawing.Point(111, 146);
            this.lab_QuestionNum.Name = "lab_QuestionNum";
            this.lab_QuestionNum.Size = new System.Drawing.Size(42, 20);
            this.lab_QuestionNum.TabIndex = 10;
            this.lab_QuestionNum.Text = "10题";
            this.lab_QuestionNum.Visible = false;
            // 
            // lab_ScoreTag
            // 
            this.lab_ScoreTag.AutoSize = true;
            this.lab_ScoreTag.BackColor = System.Drawing.Color.Transparent;
            this.lab_ScoreTag.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ScoreTag.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            this.lab_ScoreTag.Location = new System.Drawing.Point(40, 35);
            this.lab_ScoreTag.Name = "lab_ScoreTag";
            this.lab_ScoreTag.Size = new System.Drawing.Size(98, 21);
            this.lab_ScoreTag.TabIndex = 5;
            this.lab_ScoreTag.Text = "笔试成绩";
            // 
            // lab_QuestionTimeTag
            // 
            this.lab_QuestionTimeTag.AutoSize = true;
            this.lab_QuestionTimeTag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lab_QuestionTimeTag.ForeColor = System.Drawing.Color.FromArgb(75, 85, 99);
            this.lab_QuestionTimeTag.Location = new System.Drawing.Point(212, 149);
            this.lab_QuestionTimeTag.Name = "lab_QuestionTimeTag";
            this.lab_QuestionTimeTag.Size = new System.Drawing.Size(82, 14);
            this.lab_QuestionTimeTag.TabIndex = 9;
            this.lab_QuestionTimeTag.Text = "考试时长：";
            this.lab_QuestionTimeTag.Visible = false;
            // 
            // lab_Score
            // 
            this.lab_Score.AutoSize = true;
            this.lab_Score.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Score.ForeColor = System.Drawing.Color.FromArgb(255, 85, 0);
            this.lab_Score.Location = new System.Drawing.Point(40, 82);
            this.lab_Score.Name = "lab_Score";
            this.lab_Score.Size = new System.Drawing.Size(69, 35);
            this.lab_Score.TabIndex = 6;
            this.lab_Score.Text = "100";
            this.lab_Score.Visible = false;
            // 
            // lab_QuestionNumTag
            // 
            this.lab_QuestionNumTag.AutoSize = true;
            this.lab_QuestionNumTag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_QuestionNumTag.ForeColor = System.Drawing.Color.FromArgb(75, 85, 99);
            this.lab_QuestionNumTag.Location = new System.Drawing.Point(46, 149);
            this.lab_QuestionNumTag.Name = "lab_QuestionNumTag";
            this.lab_QuestionNumTag.Size = new System.Drawing.Size(67, 14);
            this.lab_QuestionNumTag.TabIndex = 7;
            this.lab_QuestionNumTag.Text = "总题目：";
            this.lab_QuestionNumTag.Visible = false;
            // 
            // pnl_Subject
            // 
            this.pnl_Subject.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnl_Subject.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Subject.BorderColor = System.Drawing.Color.Transparent;
            this.pnl_Subject.ConerRadius = 20;
            this.pnl_Subject.Controls.Add(this.label2);
            this.pnl_Subject.Controls.Add(this.cbb_ItemID);
            this.pnl_Subject.Controls.Add(this.label4);
            this.pnl_Subject.FillColor = System.Drawing.Color.White;
            this.pnl_Subject.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnl_Subject.IsCanExpand = false;
            this.pnl_Subject.IsExpand = false;
            this.pnl_Subject.IsRadius = true;
            this.pnl_Subject.IsShowRect = false;
            this.pnl_Subject.Location = new System.Drawing.Point(196, 334);
            this.pnl_Subject.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_Subject.Name = "pnl_Subject";
            this.pnl_Subject.Padding = new System.Windows.Forms.Padding(1);
            this.pnl_Subject.RectColor = System.Drawing.Color.Transparent;
            this.pnl_Subject.RectWidth = 1;
            this.pnl_Subject.Size = new System.Drawing.Size(854, 233);
            this.pnl_Subject.TabIndex = 83;
            this.pnl_Subject.Title = "";
            // 
            // SubjectSelectionControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(237, 240, 242);
            this.Controls.Add(this.pnl_Subject);
            this.Controls.Add(this.pnl_AnswerScore);
            this.Controls.Add(this.btnConfirmSubject);
            this.Controls.Add(this.pic_Vector);
            this.Controls.Add(this.lab_EventName);
            this.Name = "SubjectSelectionControl";
            this.Size = new System.Drawing.Size(1230, 742);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Vector)).EndInit();
            this.pnl_AnswerScore.ResumeLayout(false);
            this.pnl_AnswerScore.PerformLayout();
            this.pnl_Subject.ResumeLayout(false);
            this.pnl_Subject.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lab_EventName;
        private HZH_Controls.Controls.UCBtnExt btnConfirmSubject;
        private System.Windows.Forms.PictureBox pic_Vector;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private HZH_Controls.Controls.UCCombox cbb_ItemID;
        private HZH_Controls.Controls.UCPanelTitle pnl_AnswerScore;
        private System.Windows.Forms.Label lab_ScoreTip;
        private System.Windows.Forms.Label lab_QuestionTime;
        private System.Windows.Forms.Label lab_QuestionNum;
        private System.Windows.Forms.Label lab_ScoreTag;
        private System.Windows.Forms.Label lab_QuestionTimeTag;
        private System.Windows.Forms.Label lab_Score;
        private System.Windows.Forms.Label lab_QuestionNumTag;
        private HZH_Controls.Controls.UCPanelTitle pnl_Subject;
        private HZH_Controls.Controls.UCBtnExt btnGetAnswerScore;
    }
}
