namespace FlightSim.NewUI
{
    partial class WriteAnswerControl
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
            this.pnlQuestions = new System.Windows.Forms.Panel();
            this.labTime = new System.Windows.Forms.Label();
            this.pic_Time = new System.Windows.Forms.PictureBox();
            this.btnSubmit = new HZH_Controls.Controls.UCBtnExt();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Time)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlQuestions
            // 
            this.pnlQuestions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlQuestions.AutoScroll = true;
            this.pnlQuestions.BackColor = System.Drawing.Color.Transparent;
            this.pnlQuestions.Location = new System.Drawing.Point(145, 3);
            this.pnlQuestions.Name = "pnlQuestions";
            this.pnlQuestions.Size = new System.Drawing.Size(917, 647);
            this.pnlQuestions.TabIndex = 0;
            // 
            // labTime
            // 
            this.labTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labTime.AutoSize = true;
            this.labTime.BackColor = System.Drawing.Color.Transparent;
            this.labTime.Location = new System.Drawing.Point(1101, 15);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(95, 12);
            this.labTime.TabIndex = 6;
            this.labTime.Text = "剩余时间: 00:00";
            // 
            // pic_Time
            // 
            this.pic_Time.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pic_Time.Image = global::FlightSim.Properties.Resources.Time;
            this.pic_Time.Location = new System.Drawing.Point(1073, 8);
            this.pic_Time.Name = "pic_Time";
            this.pic_Time.Size = new System.Drawing.Size(25, 25);
            this.pic_Time.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_Time.TabIndex = 7;
            this.pic_Time.TabStop = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSubmit.BackColor = System.Drawing.Color.Transparent;
            this.btnSubmit.BtnBackColor = System.Drawing.Color.Transparent;
            this.btnSubmit.BtnFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.BtnForeColor = System.Drawing.Color.White;
            this.btnSubmit.BtnText = "提交答案";
            this.btnSubmit.ConerRadius = 10;
            this.btnSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubmit.Enabled = false;
            this.btnSubmit.EnabledMouseEffect = false;
            this.btnSubmit.FillColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnSubmit.Font = new System.Drawing.Font("宋体", 11.25F);
            this.btnSubmit.IsRadius = true;
            this.btnSubmit.IsShowRect = false;
            this.btnSubmit.IsShowTips = false;
            this.btnSubmit.Location = new System.Drawing.Point(495, 657);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RectColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnSubmit.RectWidth = 0;
            this.btnSubmit.Size = new System.Drawing.Size(245, 40);
            this.btnSubmit.TabIndex = 65;
            this.btnSubmit.TabStop = false;
            this.btnSubmit.TipsColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnSubmit.TipsText = "";
            this.btnSubmit.BtnClick += new System.EventHandler(this.btnSubmit_Click);
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // WriteAnswerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.pic_Time);
            this.Controls.Add(this.labTime);
            this.Controls.Add(this.pnlQuestions);
            this.Name = "WriteAnswerControl";
            this.Size = new System.Drawing.Size(1230, 742);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Time)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlQuestions;
        private System.Windows.Forms.Label labTime;
        private System.Windows.Forms.PictureBox pic_Time;
        private HZH_Controls.Controls.UCBtnExt btnSubmit;
    }
}
