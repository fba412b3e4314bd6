/*
 * Shows a timed multiple-choice paper inside a WinForms user control and posts the answers for
 * scoring. The constructor unpacks a ten-entry parameter array, fetches the paper synchronously
 * from the API and builds one white panel per question, stacked down a scrolling panel. Only if
 * that fetch reported OK does it start a one-second countdown and enable the submit button.
 * Answers are read back from the built controls by position, not from stored state, so the panel
 * layout and the question list must stay in step. Submission comes from the button, which insists
 * every question has a choice, or from the countdown reaching zero, which sends whatever is
 * selected; a successful reply shows the score and switches the host to another screen.
 */
using FlightSimTest;
using HZH_Controls.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FlightSim.NewUI
{
    public partial class WriteAnswerControl : UserControl
    {
        /// <summary>
        /// Fill colour given to the submit button once a paper has loaded; until then it keeps the
        /// designer's inactive colour.
        /// </summary>
        Color customColor = Color.FromArgb(59, 130, 246);
        /// <summary>
        /// Kept after loading because submission reads the paper id from its first data_paper
        /// entry.
        /// </summary>
        ShowMatchResponse showMatchResponse = new ShowMatchResponse();
        string userId = "";
        string userName = "";
        string itemId = "";
        string itemName = "";
        string matchId = "";
        string matchName = "";
        string loginType = "0";
        string cardNum = "";
        string password = "";
        int groupid = 0;
        /// <summary>
        /// Top of the next question panel inside pnlQuestions; each added panel moves it to its own
        /// bottom plus 15 pixels, and LoadQuestions resets it to 0 before building.
        /// </summary>
        private int _currentYPosition = 10;
        /// <summary>
        /// Set only when the paper response reports OK; it decides whether the countdown starts and
        /// the submit button is enabled.
        /// </summary>
        bool paperSuccess = false;
        /// <summary>
        /// Holds the questions in the same order as the question panels, and GetUserAnswers pairs
        /// the two by index.
        /// </summary>
        private List<Question> _questions = new List<Question>();
        private readonly HttpClient _httpClient = new HttpClient();
        //倒计时
        private int examTime;
        /// <summary>
        /// Created only in InitTimer, so it stays null when the paper fails to load.
        /// </summary>
        private Timer countdownTimer;
        /// <summary>
        /// Maps a single-choice question id to its radio buttons so that checking one can clear the
        /// rest; multiple-choice questions get no entry.
        /// </summary>
        private readonly Dictionary<int, List<RadioButton>> _radioButtonGroups = new Dictionary<int, List<RadioButton>>();
        /// <summary>
        /// parm is read by position from 0 to 9, so it needs at least ten entries, and entry 9 must
        /// parse as an integer or Convert.ToInt32 throws.
        /// </summary>
        public WriteAnswerControl(string[] parm)
        {
            InitializeComponent();
            // 启用双缓冲
            this.DoubleBuffered = true;
            // 启用自动滚动
            this.AutoScroll = true;
            pnlQuestions.AutoScroll = true;

            userId = parm[0];
            userName = parm[1];
            itemId = parm[2];
            itemName = parm[3];
            matchId = parm[4];
            matchName = parm[5];
            loginType = parm[6];
            cardNum = parm[7];
            password = parm[8];
            groupid = Convert.ToInt32(parm[9]);
            //倒计时显示控件设置
            labTime.AutoSize = false;
            // With AutoSize off, the label keeps this 100 by 25 box whatever its text, so the
            // changing countdown text does not resize it each tick.
            labTime.Size = new Size(100, 25);
            //初始化试卷界面
            InitControl();
            //判断试卷加载
            if (paperSuccess)
            {
                //加载倒计时
                InitTimer();
                //监控开始
                PublicService.programStatus = ProgramStatus.AnswerStartMonitor;
                //激活按钮
                btnSubmit.Enabled = true;
                btnSubmit.FillColor = customColor;
            }
            else
            {
                // The submit button stays disabled as set in the designer, so no countdown runs
                // and nothing can be submitted.
                MessageBox.Show("未设置试卷内容，请联系裁判");
            }
            // Hooked up after the questions are built, so the scroll reset in PanelAutoScroll sees
            // the finished panels.
            this.Load += PanelAutoScroll;
        }

        /// <summary>
        /// 滚动条设置防止显示位置错乱
        /// </summary>
        private void PanelAutoScroll(object sender, EventArgs e)
        {
            // BeginInvoke defers the reset until the current Load handling has returned, so it
            // runs after the control is shown and laid out rather than during Load itself.
            this.BeginInvoke(new Action(() => {
                if (pnlQuestions.Controls.Count > 0)
                {
                    pnlQuestions.ScrollControlIntoView(pnlQuestions.Controls[0]);

                    // 强制重置滚动位置
                    pnlQuestions.VerticalScroll.Value = 0;
                    pnlQuestions.AutoScrollPosition = new Point(0, 0);
                }
            }));
        }

        /// <summary>
        /// Performs a blocking HTTP POST on the calling thread with the enrol id and match id from
        /// PublicService and this control's group id. Only an errmsg of exactly "OK" loads
        /// questions and sets paperSuccess; any other reply leaves the panel empty.
        /// </summary>
        public void InitControl()
        {
            string requestJson = string.Empty;
            string jsonStr = string.Empty;
            //获取试卷内容
            ShowMatchRequest req = new ShowMatchRequest()
            {
                enroll_id = PublicService.tei_id,
                group_id = groupid,
                match_id = PublicService.match_id
            };
            requestJson = JsonConvert.SerializeObject(req);
            //查看试卷内容
            jsonStr = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_write_exam_show_new);
            showMatchResponse = JsonConvert.DeserializeObject<ShowMatchResponse>(jsonStr);
            // exam_time arrives as a string; Convert.ToInt32 turns null into 0 and throws on
            // non-numeric text. The countdown subtracts one per second, so the value is treated as
            // seconds.
            if (showMatchResponse.errmsg == "OK")
            {
                //获取考试时间
                examTime = Convert.ToInt32(showMatchResponse.data_paper[0]?.exam_time);
                //加载试卷
                LoadQuestions(showMatchResponse.data);
                paperSuccess = true;
            }
        }


        //初始化计时器
        private void InitTimer()
        {
            // A WinForms Timer raises Tick on the UI thread, so the handler can update labels and
            // submit answers directly.
            countdownTimer = new Timer();
            countdownTimer.Interval = 1000;
            countdownTimer.Tick += CountdownTimer_Tick;
            countdownTimer.Start();
        }

        /// <summary>
        /// Decrements before displaying, so the first tick already shows one second less. At 30 or
        /// fewer the label alternates red and dark red on even and odd values. At zero the timer
        /// stops and answers are submitted with validation skipped, so unanswered questions go out
        /// with empty option lists.
        /// </summary>
        private void CountdownTimer_Tick(object sender, EventArgs e)
        {
            examTime--;
            // 更新显示
            UpdateTimerDisplay();
            // 30秒警告
            if (examTime <= 30)
            {
                // 闪烁效果
                labTime.ForeColor = (examTime % 2 == 0) ? Color.Red : Color.DarkRed;
            }
            // 时间到
            if (examTime <= 0)
            {
                countdownTimer.Stop();
                SubmitUserAnswers(true);
            }
        }

        // 格式化显示时间
        private void UpdateTimerDisplay()
        {
            // Example: examTime 125 gives 2 minutes and 5 seconds, shown as "剩余时间: 02:05".
            int minutes = examTime / 60;
            int seconds = examTime % 60;
            labTime.Text = $"剩余时间: {minutes:00}:{seconds:00}";
        }

        /// <summary>
        /// 从数据加载题目并添加到Form
        /// </summary>
        /// <param name="questions">题目数据列表</param>
        public void LoadQuestions(List<Question> questions)
        {
            // Replaces the list and rebuilds all panels; the number shown to the user starts at 1
            // while the list index starts at 0.
            _questions = questions;
            // 清空现有控件
            pnlQuestions.Controls.Clear();
            // Cleared together with the controls so no group keeps references to discarded radio
            // buttons.
            _radioButtonGroups.Clear();
            _currentYPosition = 0;

            // 为每个题目创建题目面板
            for (int i = 0; i < questions.Count; i++)
            {
                AddQuestionPanel(questions[i], i + 1);
            }
        }

        /// <summary>
        /// 添加一个题目面板到Panel
        /// </summary>
        private void AddQuestionPanel(Question question, int questionNumber)
        {
            // 创建题目容器Panel
            var questionPanel = new Panel
            {
                Location = new Point(10, _currentYPosition),
                AutoSize = true,
                BackColor = Color.White,
                Padding = new Padding(10),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
            };

            // 添加题目序号和分数
            var scoreLabel = new Label
            {
                Text = $"问题{questionNumber} ({question.score}分):",
                Location = new Point(10, 15),
                AutoSize = true
            };
            questionPanel.Controls.Add(scoreLabel);

            // Content starts 15 pixels below the score label; each later block moves currentY to
            // its own bottom plus 20.
            int currentY = scoreLabel.Bottom + 15;

            // 添加题目（可能是文本或图片）
            if (question.img_question == 1 && !string.IsNullOrEmpty(question.question_url))
            {
                // 题目是图片
                var pictureBox = new PictureBox
                {
                    Location = new Point(20, currentY),
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Width = questionPanel.Width - 40,
                    Height = 150, // 设置一个初始高度
                    Tag = question.question_url
                };
                // The picture keeps its fixed 150-pixel height; its width comes from
                // questionPanel.Width at this moment, before the AutoSize panel has grown to fit
                // its content.
                questionPanel.Controls.Add(pictureBox);

                // 异步加载图片
                LoadImageAsync(pictureBox, question.question_url);
                // LoadImageAsync is not awaited, so layout continues at once with the fixed height
                // while the download runs.
                currentY = pictureBox.Bottom + 20;
            }
            else if (!string.IsNullOrEmpty(question.question))
            {
                // 题目是文本
                var label = new Label
                {
                    Text = question.question,
                    Location = new Point(10, currentY),
                    AutoSize = true,
                    Width = questionPanel.Width - 40,
                    MaximumSize = new Size(pnlQuestions.Width-70, 0),
                    Font = new Font("宋体", 14) // 稍大字体方便查看
                };
                // A MaximumSize height of 0 caps only the width, so long question text wraps at
                // pnlQuestions.Width - 70 instead of widening the panel.
                questionPanel.Controls.Add(label);
                currentY = label.Bottom + 20;
            }

            // 添加选项容器
            var optionsPanel = new Panel
            {
                Location = new Point(10, currentY),
                Width = questionPanel.Width - 20,
                AutoSize = true,
            };

            // 为单选题创建或获取RadioButton分组
            if (question.multiple_choice == 0)
            {
                // Created before the options are built so CreateOptionControl can add each radio
                // button to it. If two questions share an id, the later list replaces the earlier
                // one.
                _radioButtonGroups[question.id] = new List<RadioButton>();
            }

            int optionY = 0;
            // Each option row is stacked 10 pixels below the previous one; a null option list
            // throws here.
            foreach (var option in question.option)
            {
                var optionControl = CreateOptionControl(question, option);
                optionControl.Location = new Point(0, optionY);
                optionsPanel.Controls.Add(optionControl);
                optionY = optionControl.Bottom + 10;
            }

            // The options panel is added last, and GetUserAnswers finds it as the final child of
            // the question panel, so nothing may be added after it.
            questionPanel.Controls.Add(optionsPanel);

            // Question panels are the only children of pnlQuestions and are added in question
            // order, which GetUserAnswers relies on.
            pnlQuestions.Controls.Add(questionPanel);
            _currentYPosition = questionPanel.Bottom + 15;
        }

        /// <summary>
        /// 创建选项控件
        /// </summary>
        private Control CreateOptionControl(Question question, Option option)
        {
            // Builds one bordered row holding a selection control, its letter label and its
            // content; the caller sets Location. The width is fixed from pnlQuestions, and
            // AutoSize lets the row grow for wrapped text.
            var optionPanel = new Panel
            {
                Height = 40,
                Width = pnlQuestions.Width - 70,
                AutoSize = true,
                BackColor = Color.White,
                BorderStyle = BorderStyle.FixedSingle,
            };

            // 创建选择控件（CheckBox或RadioButton）
            Control selectionControl;
            // Only a value of 1 gives check boxes; any other value gives radio buttons, which join
            // a group only if AddQuestionPanel registered one for a value of 0.
            if (question.multiple_choice == 1)
            {
                // option.id is stored boxed as an int in Tag, and GetUserAnswers casts it back
                // with (int).
                selectionControl = new CheckBox
                {
                    Tag = option.id, // 存储选项ID
                    Location = new Point(5, 12),
                    AutoSize = true
                };
            }
            else
            {
                // Each radio button sits alone in its own option row, and WinForms makes radio
                // buttons exclusive only within the same container, so GroupedRadioButton reports
                // back here to clear the others.
                var radioButton = new GroupedRadioButton
                {
                    Tag = option.id,
                    Location = new Point(5, 12),
                    AutoSize = true,
                    QuestionId = question.id,
                    ParentControl = this // 传递引用
                };

                // 添加到分组
                if (_radioButtonGroups.ContainsKey(question.id))
                {
                    _radioButtonGroups[question.id].Add(radioButton);
                }

                selectionControl = radioButton;
            }
            optionPanel.Controls.Add(selectionControl);

            // 选项标签（A/B/C/D）
            var optionLabel = new Label
            {
                Text = option.option_label + ".",
                Location = new Point(selectionControl.Right + 5, 12),
                AutoSize = true
            };
            optionPanel.Controls.Add(optionLabel);

            // Content starts 10 pixels right of the letter label, whose width depends on its text.
            int contentX = optionLabel.Right + 10;

            // 选项内容（文本或图片）
            if (option.img_choice == 1 && !string.IsNullOrEmpty(option.choice_url))
            {
                // 选项是图片
                var optionPicture = new PictureBox
                {
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Location = new Point(contentX, 5),
                    Size = new Size(150, 30),
                    Tag = option.choice_url,
                    BorderStyle = BorderStyle.FixedSingle
                };
                optionPanel.Controls.Add(optionPicture);

                // 异步加载图片
                LoadImageAsync(optionPicture, option.choice_url);
            }
            else
            {
                // 选项是文本
                var optionText = new Label
                {
                    Text = option.option_content,
                    Location = new Point(contentX, 12),
                    AutoSize = true,
                    MaximumSize = new Size(optionPanel.Width - contentX - 10, 0)
                };
                // The maximum width is the row width minus contentX and a 10-pixel margin, so
                // option text wraps inside the row.
                optionPanel.Controls.Add(optionText);
            }

            return optionPanel;
        }

        /// <summary>
        /// 获取用户所有题目的回答
        /// </summary>
        /// <returns>包含用户选择的问题对象列表</returns>
        public List<AnswersItem> GetUserAnswers()
        {
            // For each question it takes the pnlQuestions child at the question's list index, then
            // the last child of that panel as the options container, then in each row the first
            // CheckBox or else the first RadioButton. Each checked control adds its Tag id. A
            // question with nothing selected still appears, with an empty option_list.
            var resultQuestions = new List<AnswersItem>();

            foreach (var originalQuestion in _questions)
            {
                // 为每个原始问题创建一个新的副本
                var resultQuestion = new AnswersItem
                {
                    question_id = originalQuestion.id,
                    multiple_choice = originalQuestion.multiple_choice,
                    score = originalQuestion.score,
                    option_list = new List<int>()
                };

                // 获取对应的题目Panel
                var questionPanel = pnlQuestions.Controls[_questions.IndexOf(originalQuestion)] as Panel;
                if (questionPanel != null)
                {
                    // 找到选项容器
                    var optionsPanel = questionPanel.Controls[questionPanel.Controls.Count - 1];

                    if (optionsPanel != null)
                    {
                        // 遍历所有选项Panel
                        foreach (Control optionPanelControl in optionsPanel.Controls)
                        {
                            // 获取选择控件
                            Control selectionControl = optionPanelControl.Controls.OfType<CheckBox>().FirstOrDefault();
                            if (selectionControl == null)
                            {
                                selectionControl = optionPanelControl.Controls.OfType<RadioButton>().FirstOrDefault();
                            }
                            if (selectionControl != null)
                            {
                                // 获取选项ID
                                int optionId = (int)selectionControl.Tag;

                                // 检查是否被选中
                                if (selectionControl is CheckBox checkBox && checkBox.Checked)
                                {
                                    resultQuestion.option_list.Add(optionId);
                                }
                                else if (selectionControl is RadioButton radioButton && radioButton.Checked)
                                {
                                    resultQuestion.option_list.Add(optionId);
                                }
                            }
                        }
                    }
                }

                resultQuestions.Add(resultQuestion);
            }

            return resultQuestions;
        }

        /// <summary>
        /// 提交用户答案到服务器
        /// </summary>
        public void SubmitUserAnswers(bool skipValidation = false)
        {
            // When skipValidation is false, any empty option_list shows a warning and nothing is
            // sent, and the countdown keeps running.
            var answers = GetUserAnswers();
            // 验证是否所有问题都已回答（除非手动强制提交）
            if (!skipValidation && answers.Any(a => a.option_list.Count == 0))
            {
                MessageBox.Show("请完成所有问题的回答！", "未完成答题",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // 停止计时器
                countdownTimer.Stop();
                // 组装提交的答题数据
                MatchScoreRequest req = new MatchScoreRequest
                {
                    match_paper_id = showMatchResponse.data_paper[0].id,
                    enroll_id = Convert.ToInt32(PublicService.tei_id),
                    user_id = Convert.ToInt32(userId),
                    answers = new List<AnswersItem>()
                };
                // Copies the answers into the request in question order.
                for (int i = 0; i < answers.Count; i++)
                {
                    req.answers.Add(answers[i]);
                }
                string requestJson = string.Empty;
                requestJson = JsonConvert.SerializeObject(req);
                //提交试卷信息
                string jsonStr = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_write_exam_score_new);
                MatchWriteLoginResponse res = JsonConvert.DeserializeObject<MatchWriteLoginResponse>(jsonStr);
                // After a timed-out submission is refused, the timer stays stopped, so nothing
                // resubmits automatically.
                if (res.errmsg != "OK")
                {
                    MessageBox.Show(res.errmsg);
                    // A refused manual submission goes on with the countdown.
                    if (!skipValidation) countdownTimer.Start();
                    return;
                }
                // Reads the score from the first data entry; complexQA_score is nullable, and
                // .Value needs it to hold a value.
                int score = res.data[0].complexQA_score.Value;
                //取成绩
                MessageBox.Show($"考试成绩为：{score}", "考试结果", MessageBoxButtons.OK, MessageBoxIcon.Information);

                //结束监控
                PublicService.programStatus = ProgramStatus.AnswerEndMonitor;
                //返回考生主页
                string[] parms = { userId, userName, itemId, itemName, matchId, matchName };
                //判断是否返回原始页面
                string[] itemArr = { "32", "33", "45", "59" };
                // The host switches screens through PublicService using the first six constructor
                // entries: item id 82 and the ids in itemArr each go to their own screen, every
                // other id to MatchLogin.
                if (itemId == "82")
                {
                    PublicService.Instance.ControlChangeMethod(parms, "FYXMainControl");
                }
                else if (itemArr.Contains(itemId))
                {
                    PublicService.Instance.ControlChangeMethod(parms, "MilitaryMatchMainControl");
                }
                else
                {
                    PublicService.Instance.ControlChangeMethod(parms, "MatchLogin");
                }
            }
        }

        #region 提交答案

        /// <summary>
        /// Manual submission always checks that every question has an answer.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            SubmitUserAnswers(false);
        }

        #endregion

        /// <summary>
        /// 确保单选题分组唯一
        /// </summary>
        public void CheckRadioButton(int questionId, RadioButton selectedRadio)
        {
            // Called by GroupedRadioButton when one becomes checked. Unchecking the others raises
            // their own CheckedChanged, but with Checked false they make no further call, so this
            // does not recurse.
            if (_radioButtonGroups.ContainsKey(questionId))
            {
                foreach (var rb in _radioButtonGroups[questionId])
                {
                    if (rb != selectedRadio)
                    {
                        rb.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// 异步加载图片
        /// </summary>
        private async Task LoadImageAsync(PictureBox pictureBox, string url)
        {
            // Started from UI code, it runs on the UI thread up to each await and resumes there,
            // so the PictureBox can be changed directly. A non-success status leaves the box empty
            // without the failure text.
            try
            {
                using (var response = await _httpClient.GetAsync(url))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        using (var stream = await response.Content.ReadAsStreamAsync())
                        using (var loaded = Image.FromStream(stream))
                        {
                            // A copy: an image from a stream needs that stream for as long as it is drawn.
                            var image = new Bitmap(loaded);
                            pictureBox.Image = image;

                            // 如果图片太大，调整显示模式
                            if (image.Width > pictureBox.Width || image.Height > pictureBox.Height)
                            {
                                // Example: a 400 by 100 image in a 150 by 30 option box is larger,
                                // so Zoom scales it down; a 100 by 20 image is shown unscaled in
                                // the centre.
                                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                            }
                            else
                            {
                                pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // 加载失败时显示占位文本
                pictureBox.BackColor = Color.LightGray;
                // Any exception, including a bad URL or unreadable image data, makes every later
                // repaint of the box draw the failure text.
                pictureBox.Paint += (s, e) =>
                {
                    using (var font = new Font("Arial", 8))
                        e.Graphics.DrawString("图片加载失败", font, Brushes.Red, new PointF(10, 10));
                };
            }
        }

        #region 考试内容数据类

        /// <summary>
        /// 选项数据类
        /// </summary>
        public class Option
        {
            /// <summary>
            /// Property names match the JSON field names as they stand, so Json.NET binds them by
            /// name.
            /// </summary>
            public string choice_url { get; set; }  // 选项图片URL
            public int id { get; set; }             // 选项ID
            public int img_choice { get; set; }     // 是否为图片选项（0：文本，1：图片）
            public int is_correct { get; set; }     // 是否为正确答案（0：错误，1：正确）
            public string option_content { get; set; } // 选项文本内容
            public string option_label { get; set; }    // 选项标签（如"A", "B"等）
            public int question_id { get; set; }        // 所属题目ID
        }

        /// <summary>
        /// 题目数据类
        /// </summary>
        public class Question
        {
            public string ctime { get; set; }           // 创建时间
            public int id { get; set; }                 // 题目ID
            public int img_question { get; set; }       // 是否为图片题目（0：文本，1：图片）
            public int isdel { get; set; }              // 是否已删除（0：未删除，1：已删除）
            /// <summary>
            /// Only 1 is treated as multiple choice when the controls are built.
            /// </summary>
            public int multiple_choice { get; set; }    // 是否为多选题（0：单选，1：多选）
            public List<Option> option { get; set; }    // 题目选项列表
            public string qt_name { get; set; }         // 题目类型名称
            public string question { get; set; }        // 题目文本内容
            public int question_type { get; set; }      // 题目类型ID
            public string question_url { get; set; }    // 题目图片URL
            public int score { get; set; }              // 题目分值
            public int type { get; set; }               // 题目大类型
            public string type_name { get; set; }       // 题目大类型名称
            public string uptime { get; set; }          // 更新时间
        }

        /// <summary>
        /// 试卷数据类
        /// </summary>
        public class PaperData
        {
            public int admin_id { get; set; }          // 创建试卷的管理员ID
            public string ctime { get; set; }          // 试卷创建时间
            /// <summary>
            /// Kept as a string; InitControl converts it to the integer that the countdown treats
            /// as seconds.
            /// </summary>
            public string exam_time { get; set; }      // 考试时长
            public int group_id { get; set; }          // 所属分组ID
            public int id { get; set; }                // 试卷ID
            public int isdel { get; set; }             // 是否已删除（0：未删除，1：已删除）
            public int match_id { get; set; }          // 关联的赛事ID
            public int question_count { get; set; }    // 试卷中的总题目数量
            public string title { get; set; }          // 试卷标题
            public int total_score { get; set; }       // 试卷总分值
            public string uptime { get; set; }         // 试卷最后更新时间
        }

        /// <summary>
        /// An errmsg of "OK" is the only success value checked; data holds the questions, and the
        /// first data_paper entry supplies both the exam time and the paper id.
        /// </summary>
        public class ShowMatchResponse
        {
            public List<Question> data { get; set; }
            public List<PaperData> data_paper { get; set; }
            public string errmsg { get; set; }
            public string errno { get; set; }
        }

        #endregion

        #region 提交答案数据类

        /// <summary>
        /// Sent back once per question, with score and multiple_choice copied from the question as
        /// received.
        /// </summary>
        public class AnswersItem
        {
            public int question_id { get; set; }
            public int multiple_choice { get; set; }
            public int score { get; set; }
            public List<int> option_list { get; set; }
        }
        /// <summary>
        /// enroll_id and user_id are converted from strings with Convert.ToInt32 when the request
        /// is built.
        /// </summary>
        public class MatchScoreRequest
        {
            public int match_paper_id { get; set; }
            public int enroll_id { get; set; }
            public int user_id { get; set; }
            public List<AnswersItem> answers { get; set; }
        }

        #endregion
    }

    /// <summary>
    /// A radio button that, once checked, asks ParentControl to uncheck the others registered under
    /// QuestionId.
    /// </summary>
    public class GroupedRadioButton : RadioButton
    {
        public int QuestionId { get; set; }
        public WriteAnswerControl ParentControl { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            // Only a change to checked triggers the call; the unchecks it causes come back here
            // with Checked false and stop.
            if (Checked && ParentControl != null)
            {
                ParentControl.CheckRadioButton(QuestionId, this);
            }
        }
    }
}
