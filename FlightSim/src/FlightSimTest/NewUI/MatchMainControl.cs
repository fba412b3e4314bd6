/*
 * Runs one competition attempt inside a user control and shows its live flight data and scores.
 * The Start button checks that the simulator and monitor are ready and registers the attempt with
 * the server. It then either starts an FSMonitor evaluation for the item or creates a local ILS or
 * VOR scorer. While drawflag is set, a one-second timer samples the user aircraft, plots five
 * chart series, fills the read-only text boxes and appends each sample to list_dataSave. The End
 * button takes a screenshot, collects results, writes a track file, uploads the JSON held in
 * upload_Item and reloads the two score labels from the server. PublicService.programStatus
 * carries the running or ended state that the Return button checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net.Mime;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FlightSim.Scoring;
using FlightSimTest.NewUI;
using FSMonitorLibrary;
using FSMonitorLibrary.Data;
using FSMonitorLibrary.Recorders;
using FSMonitorLibrary.Utils;
using System.Runtime.InteropServices;
using FlightSim.FlightSimTest.UI;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.Serialization.Json;





namespace FlightSimTest.NewUI
{
    public partial class MatchMainControl : UserControl
    {
       
        /// <summary>
        /// 0x0402 is the Win32 WM_USER base (0x0400) plus 2.
        /// </summary>
        private const int WM_USER_SIMCONNECT = 0x0402;//在SimConnectFrm中消息的值

        /// <summary>
        /// parm is read by fixed position: [0] is the user id, [1] is the competitor name used for
        /// record folders and file names, [2] is the item id, and [3] is the subject text. An array
        /// with fewer than four entries throws here. The array is kept in _parm, and later handlers
        /// index it again.
        /// </summary>
        public MatchMainControl(string[] parm)
        {
            InitializeComponent();
            _parm = parm;
            _userid = parm[0];
            _itemid = parm[2];
            lb_time.Text = System.DateTime.Now.ToString("yyyy/MM/dd");
            lb_SystemTime.Text = System.DateTime.Now.ToShortTimeString();
            // The timer ticks every 1000 ms as set in the designer. It refreshes the clock from
            // construction onward, but aircraft sampling also needs drawflag, which only the Start
            // path sets.
            timer_SystemTime.Start();
            labitem.Text = string.Format("科目：{0}", parm[3]);

            // The handler is removed again in bt_Return_BtnClick. A control that is dropped
            // without going through Return stays subscribed to the shared service.
            PublicService.Instance.DeleteScoreEvent += DeleteScore;
            // Loads the two earlier results during construction, so building the control already
            // makes a blocking HTTP call.
            ShowExamScore();
        }

        /// <summary>
        /// Only notices with module "MatchAdminControl" are handled. The score name picks the
        /// label, status becomes its text, and any other score name is ignored.
        /// </summary>
        private void DeleteScore(string scorename, string module, string status)
        {
            if (module == "MatchAdminControl")
            {
                if (scorename == "成绩1")
                {
                    labExam1.Text = string.Format("成绩1：{0}", status);
                }

                if (scorename == "成绩2")
                {
                    labExam2.Text = string.Format("成绩2：{0}", status);

                }
            }
        }

        /// <summary>
        /// Turns simulator status strings into the flags the timer and upload code read. simCrashed
        /// and AircraftLoaded both set flag_Crash, which the ILS and VOR uploads send as iscrash.
        /// simPaused and simUnpaused switch chart drawing off and on.
        /// </summary>
        private void P3DStatusUpdate(object sender,MessageEventArgs e)
        {
            switch (e.Message())
            {
                case "simCrashed":
                    flag_Crash = true;
                    break;
                case "simStop":
                    simStarted = false;
                    break;
                case "AircraftLoaded":
                    flag_Crash=true;
                    break;
                case "simStart":
                    simStarted=true;
                    break;
                case "simPaused":
                    flag_Draw = false;
                    break;
                case "simUnpaused":
                    flag_Draw=true;
                    break;
                // Sampling is switched on by this request only after simStart has set simStarted.
                // Before that the message has no effect.
                case "simRequestFre":
                    if (simStarted)
                    {
                        drawflag = true;
                    }
                    break;
                case "Sim":
                    break;
                // Any string not listed, including an empty one, raises a modal message box on the
                // thread that runs this handler.
                default:           
                    MessageBox.Show("something is wrong！");
                    break;
            }
        }

        /// <summary>
        /// Each failed check shows a message or returns quietly before the button states change, so
        /// Start stays enabled and nothing is recorded. Any exception, including int.Parse on a
        /// non-numeric item id, lands in the catch below with its full text.
        /// </summary>
        private void bt_Start_Click(object sender, EventArgs e)
        {
            try
            {
                if (!PublicService.Instance.IsRunning())
                {
                    MessageBox.Show("请先打开飞行软件");
                    return;
                }

                // An empty competitor name stops the start here, because the same value names the
                // record folder and files at the end.
                if (_parm[1] != "")
                {
                    string requestJson="";
                    string ret="";
                    // An unready monitor returns without any message.
                    if (_monitor == null || !_monitor.CheckReady())
                    {
                        return;
                    }

                    FSMonitorLibrary.Data.EnvVar env = _monitor.GetEnvVar();
                    if (env == null)
                    {
                        MessageBox.Show("获取模拟飞行环境数据失败，请检查设置");
                        return;
                    }

                    // The reset runs before the request object is built, so report_id below is
                    // read after the reset. The same id is sent again in the final upload.
                    PublicService.Instance.ResettingReportId();
                    MatchStartMonitorRequest request = new MatchStartMonitorRequest()
                    {
                        appid = PublicService.appid,
                        item_id = _parm[2],
                        userID = _parm[0].ToString(),
                        tei_id = PublicService.tei_id,
                        report_id = APIService.Instance.report_id,
                        wind_speed = env.WindVelocity.ToString(),
                        wind_direction = env.WindDirection.ToString(),
                        mac = PublicService.GetMacAddressFuction(),
                        teit_id = PublicService.teit_id,
                    };

                    // Maps numeric item ids to monitor evaluation kinds. Ids 13 and 51 share one
                    // kind, 47 and 55 share Ils, and 9 and 80 both start the same
                    // terrain-clearance item. An id missing from this switch leaves isStarted
                    // false, so the start is abandoned.
                    if (PublicService.IsFSMonitorSubject(_itemid))
                    {
                        bool isStarted = false;
                        switch (int.Parse(_itemid))
                        {
                            case 7:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.DirectFlight);
                                break;
                            case 1:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.Takeoff);
                                break;
                            case 8:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.Circle);
                                break;
                            case 2:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.Circumnavigation);
                                break;
                            case 4:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.Landing);
                                break;
                            case 9:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.DynamicAccurateRterrainClearanceFlight);
                                break;
                            case 10:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.DynamicInstrumentFlight);
                                break;
                            case 34:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.Pitch);
                                break;
                            case 35:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.Roll);
                                break;
                            case 13:
                            case 51:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.StaticAccurateTerrainClearanceFlight);
                                break;
                            case 14:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.RaidAccurateFlight);
                                break;
                            case 47:
                            case 55:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.Ils);
                                break;
                            case 3:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.Vor);
                                break;
                            case 69:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.SpecialFreightCaptainBadWeatherLanding);
                                break;
                            case 60:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.PitchTest);
                                break;
                            case 80:
                                isStarted = _monitor.Start(FSMonitor.Api.MatchItem.DynamicAccurateRterrainClearanceFlight);
                                break;
                        }

                        // A monitor that refuses to start ends the attempt silently, before the
                        // server is told about it.
                        if (PublicService.IsFSMonitorSubject(_itemid) && !isStarted)
                        {
                            return;
                        }
                    }

                    // HttpPost returning null is treated as a network failure. Any reply other
                    // than errmsg "OK" is shown verbatim and stops the start.
                    requestJson = JsonConvert.SerializeObject(request);
                    ret = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_match_start);

                    if (ret == null)
                    {
                        MessageBox.Show("网络异常");
                        return;
                    }

                    MatchStartMonitorResponse response = JsonConvert.DeserializeObject<MatchStartMonitorResponse>(ret);
                    if (response.errmsg != "OK")
                    {
                        MessageBox.Show(response.errmsg);
                        return;
                    }

                    // tmt_id from this reply is sent back in the monitor branch of bt_Exit_Click,
                    // which ties the end upload to this start.
                    tmt_id = response.tmt_id;

                    // clearData must run before sampling is switched back on. Otherwise the charts
                    // and list_dataSave would mix points from the previous attempt with the new
                    // one.
                    timer_SystemTime.Enabled = true;
                    flag_upload = false;
                    clearData();
                    flag_Draw = true;
                    drawflag = true;
                    f_state = true;

                    // Ids 11 and 15 create an ILS scorer with 30 items, and ids 12 and 16 create a
                    // VOR scorer with 34 items. These counts match the totals that
                    // show_dataAnalysisILS and show_dataAnalysisVOR wait for before they build an
                    // upload. For any other id, CurTestJob and the scorers keep their earlier
                    // values.
                    switch (int.Parse(_parm[2]))
                    {
                        case 11://ILS赛项
                            items_count = 30;
                            CurTestJob = TestType.ILS_Test;
                            deILS = new ScoringILS(CurTestJob, items_count);
                            break;
                        case 12://VOR赛项
                            items_count = 34;
                            CurTestJob = TestType.VOR_Test;
                            deVOR = new ScoringVOR(CurTestJob, items_count);
                            break;
                        case 15://特设ILS赛项
                            items_count = 30;
                            CurTestJob = TestType.DylptILS_Test;
                            deILS = new ScoringILS(CurTestJob, items_count);
                            break;
                        case 16://特设VOR赛项
                            items_count = 34;
                            CurTestJob = TestType.DylptVOR_Test;
                            deVOR = new ScoringVOR(CurTestJob, items_count);
                            break;
                        default:
                            break;
                    }
                    row = new DataGridView();
                    //初始化请求传输态数据
                    JObject jsonRequest = new JObject();
                    jsonRequest.Add("appid", PublicService.appid);
                    jsonRequest.Add("userID", _parm[0]);
                    jsonRequest.Add("report_id", APIService.Instance.report_id);
                    jsonRequest.Add("tei_id", PublicService.tei_id);
                    jsonRequest.Add("item_id", _parm[2]);
                    jsonRequest.Add("score", "");
                    jsonRequest.Add("time", "");
                    jsonRequest.Add("iscrash", "1");//如果飞机没有坠毁则把iscrash改为0
                    jsonRequest.Add("remark", "");
                    jsonRequest.Add("subscore", "");
                    // This placeholder has empty score and subscore and iscrash "1". It is what
                    // UpLoadScore posts unless show_dataAnalysisILS, show_dataAnalysisVOR or the
                    // monitor branch of bt_Exit_Click replaces it first.
                    upload_Item = jsonRequest.ToString(Newtonsoft.Json.Formatting.None);

                }
                else
                {
                    MessageBox.Show("请输入选手的姓名", "提示");
                    return;
                }
                // While Start is disabled, the timer measures timeSpentSecond from startTime. A
                // start of 10:00:00 read at 10:02:30 gives 150.
                trainflag = true;
                //开始计时
                startTime = DateTime.Now;

                // End is enabled and Start and Return are disabled, so one attempt is open at a
                // time. bt_Exit_Click reverses these three states.
                bt_End.FillColor = customColor;
                bt_End.Enabled = true;

                bt_Start.FillColor = System.Drawing.SystemColors.InactiveCaption;
                bt_Start.Enabled = false;

                bt_Return.FillColor = System.Drawing.SystemColors.InactiveCaption;
                bt_Return.Enabled = false;

                // bt_Return_BtnClick checks this status and refuses to leave while it is set.
                PublicService.programStatus = ProgramStatus.MatchStartMonitor;

                 ShowExamScore();
            }
            catch (System.Exception ex)
            {
                // Shows the full exception text, stack included, and leaves the button states as
                // they were.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Empties every chart series by its designer name along with the recorded samples. New
        /// points then start again at x = 0, because each draw method uses the current point count
        /// as x.
        /// </summary>
        public void clearData()
        {
            crt_airspeed.Series["Series_airspeed"].Points.Clear();
            crt_alt.Series["Series_Alt"].Points.Clear();
            crt_VerSpeed.Series["Series_VerSpeed"].Points.Clear();
            crt_angle.Series["Series_pitch"].Points.Clear();
            crt_angle.Series["Series_bank"].Points.Clear();
            list_dataSave.Clear();

            // Detaching the source removes the rows bound from a previous monitor result. The null
            // checks let the header resets run whatever set of columns the grid currently has.
            dgv_score.DataSource = null;
            if (dgv_score.Columns["DataID"] != null) dgv_score.Columns["DataID"].HeaderText = "序";
            if (dgv_score.Columns["DataName"] != null) dgv_score.Columns["DataName"].HeaderText = "测试项";
            if (dgv_score.Columns["StandardValue"] != null) dgv_score.Columns["StandardValue"].HeaderText = "标准值";
            if (dgv_score.Columns["ActualValue"] != null) dgv_score.Columns["ActualValue"].HeaderText = "测量值";
            if (dgv_score.Columns["Unit"] != null) dgv_score.Columns["Unit"].HeaderText = "单位";
            if (dgv_score.Columns["ScoreValue"] != null) dgv_score.Columns["ScoreValue"].HeaderText = "得分";
            if (dgv_score.Columns["Triggered"] != null) dgv_score.Columns["Triggered"].HeaderText = "触发";
        }

        //绘图
        private void draw()
        {
            // The aircraft snapshot is fetched only when none is cached. The timer replaces it on
            // every tick anyway.
            if (_userAircraft == null)
            {
                _userAircraft = _monitor.GetUserAircraft();
            }
           
            // Plotting happens only while drawing is enabled and the altitude is above zero. An
            // aircraft at or below 0 ft adds no chart points and leaves the text boxes unchanged.
            if (flag_Draw && _userAircraft.PlaneAltitude > 0)
            {

                draw_airspeed();
                draw_alt();
                draw_verSpeed();
                draw_angle();

                // Runs after the four chart updates and refreshes shadow_x and shadow_y. saveData
                // runs earlier in the same tick, so each saved row carries the shadow values from
                // the previous draw.
                DataProcess((float)_userAircraft.PlaneLatitude, (float)_userAircraft.PlaneLongitude);
                show_LonLatHeading();
            }
            else
            {
                this.Show();
            }
        }

        //绘制空速
        private void draw_airspeed()
        {
            // The x value is the series' current point count, so points land at 0, 1, 2 and so on,
            // one per timer tick. The value is rounded to three decimals, so 123.45678 is plotted
            // and shown as 123.457.
            if (_userAircraft != null)
            {
                var airSpeed = Math.Round(_userAircraft.IndicatedAirSpeed, 3);
                crt_airspeed.Series["Series_airspeed"].Points.AddXY(crt_airspeed.Series["Series_airspeed"].Points.Count, airSpeed);
                tb_Airspeed.Text = airSpeed.ToString();
            }
        }

        //绘制高度
        private void draw_alt()
        {
            if (_userAircraft != null)
            {
                var alt = Math.Round(_userAircraft.PlaneAltitude, 3);
                crt_alt.Series["Series_Alt"].Points.AddXY(crt_alt.Series["Series_Alt"].Points.Count, alt);
                tb_Altitude.Text = alt.ToString();
            }


        }

        ///<summary>
        ///绘制竖直速度
        /// </summary>

        private void draw_verSpeed()
        {
            // VerticalSpeed is multiplied by 60 before rounding, so a reading of 8.5 is plotted
            // and shown as 510. The chart axis is fixed at -1000 to 1000, so larger magnitudes
            // fall outside the plot.
            if (_userAircraft != null)
            {
                //单位 ft/min
                var verSpeed = Math.Round(_userAircraft.VerticalSpeed * 60, 3);
                crt_VerSpeed.Series["Series_VerSpeed"].Points.AddXY(crt_VerSpeed.Series["Series_VerSpeed"].Points.Count, verSpeed);
                tb_VerSpeed.Text = verSpeed.ToString();
            }
        }

        //绘制角度
        private void draw_angle()
        {
            if (_userAircraft != null)
            {
                // Pitch is negated before it is plotted and shown, so a PlanePitch of -4.2 appears
                // as 4.2. Bank keeps its sign. Both share the -50 to 50 axis.
                var pitch = -Math.Round(_userAircraft.PlanePitch, 3);
                crt_angle.Series["Series_pitch"].Points.AddXY(crt_angle.Series["Series_pitch"].Points.Count, pitch);
                tb_pitch.Text = pitch.ToString();

                var bank = Math.Round(_userAircraft.PlaneBank, 3);
                crt_angle.Series["Series_bank"].Points.AddXY(crt_angle.Series["Series_bank"].Points.Count, bank);
                tb_bank.Text = bank.ToString();
            }
        }

        

        //数据处理
        private void DataProcess(float x, float y)
        {
            // t is an angle in degrees, taken from the arctangent of the fixed ratio and converted
            // with Maths.RadToDeg. It is subtracted below together with the +6 offset.
            double t = Maths.RadToDeg(Math.Atan(0.006132897913476455));
            // angle is the absolute gap between the azimuth and the runway heading after the +6
            // offset and t are applied. With the 160.1 runway heading, an azimuth of 200 gives
            // |200 - 160.1 + 6 - t|, which is about 45.9 minus t.
            angle = Math.Abs(azimuth_angles - runway_Heading + 6 - t);

            // Projects distance onto the runway frame. shadow_x takes the sign opposite to the
            // cosine, and shadow_y is first made non-negative.
            shadow_x = -distance * Math.Cos(Maths.DegToRad(angle));
            shadow_y = Math.Abs(distance * Math.Sin(Maths.DegToRad(angle)));

            // shadow_y becomes negative when azimuth + 6 lies strictly between the runway heading
            // and the heading + 180, which is 160.1 to 340.1 here. An azimuth of 200 gives 206 and
            // flips the sign, while 100 gives 106 and keeps it positive.
            if (azimuth_angles + 6 > runway_Heading && azimuth_angles + 6 < runway_Heading + 180)
            {
                shadow_y = -shadow_y;
            }
        }

        //显示经度、纬度、航向
        private void show_LonLatHeading()
        {
            if (_userAircraft != null)
            {
                // Latitude, longitude and g-force are rounded to three decimals and heading to
                // two. The first three text values get a degree sign.
                var lat = Math.Round(_userAircraft.PlaneLatitude, 3);
                tb_Latitude.Text = lat.ToString() +"°";//纬度
                var lon = Math.Round(_userAircraft.PlaneLongitude, 3);
                tb_Longitude.Text = lon.ToString() + "°";//经度
                var head = Math.Round(_userAircraft.PlaneTrueHeading, 2);
                tb_Heading.Text = head.ToString() + "°";//航向
                // Keeps the displayed, rounded true heading as a float for later use within this
                // class.
                cache_heading = (float)head;
                var gf = Math.Round(_userAircraft.GForce, 3);
                tb_GForce.Text = gf.ToString();//过载


            }
        }

        //数据存储
        public void saveData()
        {
            // Fills the shared dataSave field and then appends it. DataSave is a struct, so
            // List.Add stores a copy, and reusing the field does not change earlier rows. Fields
            // not set here keep the values already in dataSave. This method assumes _userAircraft
            // is not null, which the timer checks before calling it.
            dataSave.lon = _userAircraft.PlaneLongitude;
            dataSave.lat= _userAircraft.PlaneLatitude;
            dataSave.alt= _userAircraft.PlaneAltitude;
            dataSave.speed= _userAircraft.IndicatedAirSpeed;
            dataSave.vspeed= _userAircraft.VerticalSpeed;
            dataSave.heading= _userAircraft.PlaneTrueHeading;
            dataSave.GForce= _userAircraft.GForce;
            dataSave.pitch= _userAircraft.PlanePitch;
            dataSave.bank= _userAircraft.PlaneBank;
            dataSave.OnGround=_userAircraft.OnGround;
            dataSave.AboveGround=_userAircraft.PlaneAltAboveGround;
            dataSave.sx = shadow_x;
            dataSave.sy = shadow_y;
            list_dataSave.Add(dataSave);
        }

        /// <summary>
        /// Runs once per second: it updates the clock, updates elapsed time during a match, fetches
        /// a fresh aircraft snapshot, then saves a sample and draws. Saving happens before drawing,
        /// so a sample is stored even when flag_Draw is false.
        /// </summary>
        private void timer_SystemTime_Tick(object sender, EventArgs e)
        {
           
            lb_SystemTime.Text = System.DateTime.Now.ToShortTimeString();

            // Start is disabled only between a successful start and the end of the attempt.
            // Outside that window, timeSpentSecond keeps its last value.
            if (!bt_Start.Enabled)
            {
                //开始计时
                timeSpentSecond = (int)(System.DateTime.Now - startTime).TotalSeconds;
            }
            if (_monitor != null)
            {
                // The snapshot is replaced on every tick, so draw and saveData always work on this
                // tick's aircraft data.
                _userAircraft = _monitor.GetUserAircraft();
            }


            if (drawflag)
            {
                if (_userAircraft != null && _userAircraft.PlaneAltitude > 0)
                {
                    saveData();//数据保存
                }
                draw();
            }

        }

        //ILS飞行成绩显示
        public void show_dataAnalysisILS()
        {
            // Writes each scorer item into the grid row with the same index, in the order of the
            // designer columns (0 id, 1 name, 2 standard, 3 actual, 4 unit, 5 score, 6 triggered).
            // The grid must already hold at least as many rows as testItems, or the row index
            // throws.
            for (int i = 0; i < deILS.testItems.Count(); i++)
            {
                dgv_score.Rows[i].Cells[0].Value = deILS.testItems[i].ID;
                dgv_score.Rows[i].Cells[1].Value = deILS.testItems[i].Item_name;
                dgv_score.Rows[i].Cells[3].Value = deILS.testItems[i].Item_data;
                dgv_score.Rows[i].Cells[4].Value = deILS.testItems[i].Item_unit;
                dgv_score.Rows[i].Cells[5].Value = deILS.testItems[i].Item_score;
                dgv_score.Rows[i].Cells[2].Value = deILS.testItems[i].Item_norm;
                dgv_score.Rows[i].Cells[6].Value = deILS.testItems[i].Item_checked;

                // A triggered item turns its row gray. Otherwise an item at step 1 turns green,
                // and other rows keep their current color.
                if (deILS.testItems[i].Item_checked == true)
                {
                    dgv_score.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;//灰色代表已经检测过，并存在问题
                }
                else if (deILS.testItems[i].step == 1)
                {
                    dgv_score.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;//代表检测通过
                }

                // These row indices are colored after the gray and green rules, so they always end
                // up blue whatever their state.
                if (i == 0 || i == 4 || i == 11 || i == 15 || i == 19 || i == 24)
                {
                    dgv_score.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;//蓝色代表开始检测测试项
                }
            }
            // The upload is built only when the scorer holds exactly 30 items, the count set when
            // the ILS scorer was created. Any other count leaves upload_Item unchanged.
            if (deILS.testItems.Count() == 30)
            {
                JObject jsonRequest = new JObject();
                jsonRequest.Add("appid", PublicService.appid);
                jsonRequest.Add("userID", _parm[0]);
                jsonRequest.Add("tei_id", PublicService.tei_id);
                jsonRequest.Add("report_id", APIService.Instance.report_id);
                jsonRequest.Add("item_id", _parm[2]);
                // Item 29 is the last of the 30 and provides the total score. The time is whole
                // seconds since Start, and flag_Crash decides between iscrash "1" and "0".
                jsonRequest.Add("score", deILS.testItems[29].Item_score);
                jsonRequest.Add("time", timeSpentSecond.ToString());
                jsonRequest.Add("iscrash", flag_Crash ? "1" : "0");
                jsonRequest.Add("remark", "");

                //初始化上传子分数数组
                JArray subScoreArray = subScoreArray_ILS(29);
                jsonRequest.Add("subscore", subScoreArray);

                upload_Item = jsonRequest.ToString(Newtonsoft.Json.Formatting.None);

                text = "本次ILS赛项成绩：" + deILS.testItems[29].Item_score + " 分,是否上传成绩到服务器";

            }
        }

        //子分数
        private JArray subScoreArray_ILS(int itemsNum)
        {

            //初始化上传子分数数
            JArray subScoreArray = new JArray();
            // The bound is inclusive, so itemsNum 29 emits 30 entries, one for each item from 0 to
            // 29. The standard value is sent under the key "score_value".
            for (int i = 0; i <= itemsNum; i++)
            {
                JObject subScoreitem = new JObject();
                subScoreitem.Add("name", deILS.testItems[i].Item_name);
                subScoreitem.Add("actual_data", deILS.testItems[i].Item_data);
                subScoreitem.Add("score_value", deILS.testItems[i].Item_norm);
                subScoreitem.Add("score", deILS.testItems[i].Item_score);
                subScoreArray.Add(subScoreitem);
            }
            return subScoreArray;
        }

        //VOR飞行成绩显示
        public void show_dataAnalysisVOR()
        {
            // Works the same way as the ILS display. The VOR scorer has 34 items, row 33 provides
            // the total, and the blue marker rows are 0, 4, 11, 16, 25 and 28.
            for (int i = 0; i < deVOR.testItems.Count(); i++)
            {
                dgv_score.Rows[i].Cells[0].Value = deVOR.testItems[i].ID;
                dgv_score.Rows[i].Cells[1].Value = deVOR.testItems[i].Item_name;
                dgv_score.Rows[i].Cells[2].Value = deVOR.testItems[i].Item_norm;
                dgv_score.Rows[i].Cells[3].Value = deVOR.testItems[i].Item_data;
                dgv_score.Rows[i].Cells[4].Value = deVOR.testItems[i].Item_unit;
                dgv_score.Rows[i].Cells[5].Value = deVOR.testItems[i].Item_score;
                dgv_score.Rows[i].Cells[6].Value = deVOR.testItems[i].Item_checked;
                if (deVOR.testItems[i].Item_checked == true)
                {
                    dgv_score.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                }
                else if (deVOR.testItems[i].step == 1)
                {
                    dgv_score.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                }

                if (i == 0 || i == 4 || i == 11 || i == 16 || i == 25 || i == 28)
                {
                    dgv_score.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
                }
            }
            if ((deVOR.testItems.Count() == 34))
            {
                JObject jsonRequest = new JObject();
                jsonRequest.Add("appid", PublicService.appid);
                jsonRequest.Add("userID", _parm[0]);
                jsonRequest.Add("tei_id", PublicService.tei_id);
                jsonRequest.Add("report_id", APIService.Instance.report_id);
                jsonRequest.Add("item_id", _parm[2]);
                // Item 33 is the last of 34 and is sent as the total score. The subscore array is
                // built for items 0 to 33 inclusive.
                jsonRequest.Add("score", deVOR.testItems[33].Item_score);
                jsonRequest.Add("time", timeSpentSecond.ToString());
                jsonRequest.Add("iscrash", flag_Crash ? "1" : "0");
                jsonRequest.Add("remark", "");


                //初始化上传子分数数组
                JArray subScoreArray = subScoreArray_VOR(33);
                jsonRequest.Add("subscore", subScoreArray);

                upload_Item = jsonRequest.ToString(Newtonsoft.Json.Formatting.None);

                text = "本次VOR赛项成绩：" + deVOR.testItems[33].Item_score + " 分,是否上传成绩到服务器";
            }
        }

        //子分数
        private JArray subScoreArray_VOR(int itemsNum)
        {


            //初始化上传子分数数
            JArray subScoreArray = new JArray();
            for (int i = 0; i <= itemsNum; i++)
            {
                JObject subScoreitem = new JObject();
                subScoreitem.Add("name", deVOR.testItems[i].Item_name);
                subScoreitem.Add("actual_data", deVOR.testItems[i].Item_data);
                subScoreitem.Add("score_value", deVOR.testItems[i].Item_norm);
                subScoreitem.Add("score", deVOR.testItems[i].Item_score);
                subScoreArray.Add(subScoreitem);

            }
            return subScoreArray;
        }

        /////////////////////////////二期项目，截屏////////////////////
        private void CopyFromScreen()
        {
            // The file name has minute precision, so two captures for the same competitor in the
            // same minute write to the same path.
            string path = recordPath + _parm[1] + "/";
            string filename = _parm[1] + System.DateTime.Now.ToString("_yyyyMMddHHmm") + ".png";
            Bitmap pic;
            Graphics graph;
            if (Directory.Exists(path))
            {

            }
            else
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                dir.Create();
            }

            pic = new Bitmap(this.Width, this.Height);
            graph = Graphics.FromImage(pic);
            // Copies screen pixels from the control's on-screen rectangle, so any window lying
            // over the control at that moment is captured as well.
            graph.CopyFromScreen(PointToScreen(Point.Empty), Point.Empty, new Size(this.Width, this.Height));
            pic.Save(path + filename);
            graph.Dispose();
            pic.Dispose();
        }

        public void dataSourceSave()
        {
            // CreateDirectory does nothing when the folder already exists, so no existence check
            // is needed first.
            string path = recordPath + _parm[1] + "/";
            Directory.CreateDirectory(path);//文件不存在就创建
            string filename = _parm[1] + System.DateTime.Now.ToString("_yyyyMMddHHmm") + ".fltd";
            // FileMode.Create truncates an existing file, so a second save in the same minute
            // replaces the first track file.
            FileStream fs = new FileStream(path + filename, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            // The three header lines are the item id, the competitor name and the user id, in that
            // order, ahead of the sample rows.
            sw.WriteLine(_parm[2]);
            sw.WriteLine(_parm[1]);
            sw.WriteLine(_parm[0]);
            for (int i = 0; i < list_dataSave.Count(); i++)
            {
                // Each sample becomes one line of 16 tab-separated fields in this fixed order.
                // Numbers use ToString with the current culture, so the decimal separator follows
                // the machine's settings.
                sw.WriteLine(list_dataSave[i].lat.ToString() + "\t"
                            + list_dataSave[i].lon.ToString() + "\t"
                            + list_dataSave[i].alt.ToString() + "\t"
                            + list_dataSave[i].speed.ToString() + "\t"
                            + list_dataSave[i].vspeed.ToString() + "\t"
                            + list_dataSave[i].heading.ToString() + "\t"
                            + list_dataSave[i].GForce.ToString() + "\t"
                            + list_dataSave[i].pitch.ToString() + "\t"
                            + list_dataSave[i].bank.ToString() + "\t"
                            + list_dataSave[i].CDI_1.ToString() + "\t"
                            + list_dataSave[i].GSI_1.ToString() + "\t"
                            + list_dataSave[i].ActFre.ToString() + "\t"
                            + list_dataSave[i].OnGround.ToString() + "\t"
                            + list_dataSave[i].AboveGround.ToString() + "\t"
                            + list_dataSave[i].sx.ToString() + "\t"
                            + list_dataSave[i].sy.ToString()

                            );
            }
            // Closing the writer first flushes its buffer into the stream before the stream itself
            // is closed.
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Ends the round in this order: screenshot, scorer or monitor results, track file, upload,
        /// score refresh. An exception inside stops there and is shown in a message box.
        /// </summary>
        private void bt_Exit_Click(object sender, EventArgs e)
        {
            try
            {
                // The same record folder that CopyFromScreen uses is passed to the scorer's
                // DataSave.
                string path = recordPath + _parm[1] + "/";
                CopyFromScreen();

                // Items that are not monitor subjects are scored by the local ILS or VOR scorer
                // chosen at Start. Monitor subjects get their result from _monitor.End.
                if (!PublicService.IsFSMonitorSubject(_itemid))
                {
                    if (CurTestJob == TestType.ILS_Test || CurTestJob == TestType.DylptILS_Test)
                    {
                        deILS.DataSave(_parm[1], path);
                    }

                    if (CurTestJob == TestType.VOR_Test || CurTestJob == TestType.DylptVOR_Test)
                    {
                        deVOR.DataSave(_parm[1], path);
                    }
                }
                else
                {
                    // Each key is added once on every path, so Dictionary.Add does not throw for a
                    // duplicate key. The dictionary is later serialized as the upload body.
                    var result = _monitor.End();
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    dict.Add("appid", PublicService.appid);
                    dict.Add("userID", _userid);
                    dict.Add("report_id", APIService.Instance.report_id);
                    dict.Add("item_id", _itemid);
                    dict.Add("tmt_id", tmt_id);
                    int iscrash = 0;
                    // A Time below 1 marks a score-based item, so the score is sent with an empty
                    // time. Otherwise the time is sent and the score is left empty. A result of
                    // Time 0 and Result 85 uploads score 85.
                    if (result.Success)
                    {
                        //总成绩
                        if (result.Time < 1)
                        {
                            dict.Add("score", result.Result);
                            dict.Add("time_spent", "");
                        }
                        else
                        {
                            dict.Add("score", "");
                            dict.Add("time_spent", result.Time+"");
                        }

                    }
                    else
                    {
                        dict.Add("score", "");
                        dict.Add("time_spent", "");
                    }

                    // Crash maps to iscrash 1 and Custom maps to 2. Any other failure reason keeps
                    // iscrash at 0 and adds no remark key.
                    if (!result.Success)
                    {
                        //根据枚举类型，判断失败原因
                        if (result.FailReason == FSMonitor.Api.ExamResult.FailReasonType.Crash)
                        {
                            iscrash = 1;
                            dict.Add("remark", "");
                        }
                        else if (result.FailReason == FSMonitor.Api.ExamResult.FailReasonType.Custom)
                        {
                            iscrash = 2;
                            // For a custom failure, the remark is the ActualValue of the second
                            // score item when there is one.
                            if (result.ScoreItems.Count >= 2)
                            {
                                dict.Add("remark", result.ScoreItems[1].ActualValue);
                            }
                            else
                            {
                                dict.Add("remark", "");
                            }

                        }
                    }
                    else
                    {
                        dict.Add("remark", "");
                    }

                    dict.Add("iscrash", iscrash+"");
                    dict.Add("subscore", result.ScoreItems);

                    upload_Item = JsonConvert.SerializeObject(dict,Newtonsoft.Json.Formatting.None);
                    // Binding the result list builds or reuses grid columns, so the headers are
                    // reset afterwards. The null checks skip any column the binding did not
                    // produce.
                    dgv_score.DataSource = result.ScoreItems;
                    if (dgv_score.Columns["DataID"] != null) dgv_score.Columns["DataID"].HeaderText = "序";
                    if (dgv_score.Columns["DataName"] != null) dgv_score.Columns["DataName"].HeaderText = "测试项";
                    if (dgv_score.Columns["StandardValue"] != null) dgv_score.Columns["StandardValue"].HeaderText = "标准值";
                    if (dgv_score.Columns["ActualValue"] != null) dgv_score.Columns["ActualValue"].HeaderText = "测量值";
                    if (dgv_score.Columns["Unit"] != null) dgv_score.Columns["Unit"].HeaderText = "单位";
                    if (dgv_score.Columns["ScoreValue"] != null) dgv_score.Columns["ScoreValue"].HeaderText = "得分";
                    if (dgv_score.Columns["Triggered"] != null) dgv_score.Columns["Triggered"].HeaderText = "触发";

                }
                // The track file is written for both branches before the flags are cleared.
                // Sampling stops only after the file holds every recorded row.
                dataSourceSave();
                drawflag = false;
                flag_Crash = false;
                flag_Draw = false;

                f_state = false;
               
                // Uploads whatever upload_Item holds at this point: the monitor result, a scorer
                // result, or the placeholder built at Start.
                UpLoadScore();
               
                deILS = null;
                row = null;
                ShowExamScore();
                dgv_score.Refresh();
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // These lines sit outside the try, so the buttons return to their idle state even when
            // an earlier step threw and its message was shown.
            bt_End.FillColor = System.Drawing.SystemColors.InactiveCaption;
            bt_End.Enabled = false;

            bt_Start.FillColor = customColor;
            bt_Start.Enabled = true;

            bt_Return.FillColor = customColor;
            bt_Return.Enabled = true;



            // Once the status is set here, bt_Return_BtnClick no longer blocks leaving the screen.
            PublicService.programStatus = ProgramStatus.MatchEndMonitor;

           
        }


        ////////////////////

        #region 用于判断是否存在相应成绩
        /// <summary>
        /// 判定是否存在相应成绩
        /// </summary>
        /// <param name="_itemid"></param>
        /// <param name="success"></param>
        /// <param name="score"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public bool Pass_Souce(string _itemid, bool success, double score, double time)
        {
            // Returns true only when success is true and the item's threshold is met. Items 7, 1,
            // 3, 34 and 35 are judged by time, and the others by score. For item "8", score 50
            // passes and 49.9 fails. Item "34" needs a time strictly between 80 and 300, so
            // exactly 80 or 300 fails.
            try
            {
                switch (_itemid)
                {
                    case "7"://直线平飞 科目一
                        if (success)
                        {
                            if (time < 300) { return true; }
                        }

                        break;
                    case "1"://起飞转平飞 科目二
                        if (success)
                        {
                            if (time < 200) { return true; }
                        }

                        break;
                    case "8"://标定转弯 科目四
                        if (success)
                        {
                            if (score >= 50) { return true; }
                        }
                        break;
                    case "2"://圆周飞行 科目五
                        if (success)
                        {
                            if (score >= 70) { return true; }
                        }
                        break;
                    case "4"://航向保持与改平 科目七
                        if (success)
                        {
                            if (score >= 40) { return true; }
                        }
                        break;
                    case "9"://小坡度保持 科目八
                        if (success)
                        {
                            if (score >= 45) { return true; }
                        }
                        break;
                    case "10"://真高度修正 科目十
                        if (success)
                        {
                            if (score >= 45) { return true; }
                        }
                        break;
                    case "3"://航线飞行 科目十一
                        if (success)
                        {
                            if (time < 900) { return true; }
                        }
                        break;
                    case "34"://仪表着陆
                        if (success)
                        {
                            if (80 < time & time < 300) { return true; }
                        }
                        break;
                    case "35"://仪表着陆
                        if (success)
                        {
                            if (time < 360) { return true; }
                        }
                        break;
                    case "13"://平飞加减速 科目十三
                        if (success)
                        {
                            if (score >= 45) { return true; }
                        }
                        break;
                    case "51"://平飞加减速 新版
                        if (success)
                        {
                            if (score >= 45) { return true; }
                        }
                        break;
                    case "14"://平飞转弯 科目十四
                        if (success)
                        {
                            if (score >= 45) { return true; }
                        }
                        break;
                    case "47"://上出下进 科目十四
                        if (success)
                        {
                            if (score >= 60) { return true; }
                        }
                        break;
                    case "69"://上出下进 科目十四
                        if (success)
                        {
                            if (score >= 60) { return true; }
                        }
                        break;
                    case "55"://上出下进 科目十四
                        if (success)
                        {
                            if (score >= 60) { return true; }
                        }
                        break;
                }
                // Unlisted item ids, and listed ones that miss their threshold or have success
                // false, fall through to false.
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("成绩显示失败！", "异常");
                return false;
               
            }
        }
        #endregion

        /// <summary>
        /// 进行成绩的上传
        /// </summary>
        private void UpLoadScore()
        {
            // A blank upload_Item is reported as a connection failure and nothing is posted. There
            // is no try here, so a reply that fails to deserialize throws into the caller's catch.
            if (!string.IsNullOrWhiteSpace(upload_Item))
            {
                
                string ret = APIService.Instance.HttpPost(upload_Item, APIService.Instance.url_match_end);
                if (ret==null)
                {
                    MessageBox.Show("网络异常,比赛成绩上传失败");
                    return;
                }

                 // Only errmsg "OK" counts as a successful upload. Any other text is shown to the
                 // user as it is.
                 MatchEndMonitorResponse response = JsonConvert.DeserializeObject<MatchEndMonitorResponse>(ret);
                if (response.errmsg != "OK")
                {
                    MessageBox.Show(response.errmsg);
                    return;
                }
                 else
                     MessageBox.Show("上传成功", "提示");
            }
            else
            {
                // A blank upload_Item ends here without any request being sent.
                MessageBox.Show("连接异常,成绩上传失败！","异常");
            }
        }

        private void bt_administrator_Click(object sender, EventArgs e)
        {
            // The login dialog gets the same parameter array and is modal, so this control waits
            // until it closes.
            MatchAdminLoginForm matchAdminLoginForm = new MatchAdminLoginForm(_parm);
            matchAdminLoginForm.ShowDialog();
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // The height left after subtracting the live-data group is split evenly between the
            // four chart groups using integer division. With the designer sizes, 655 - 101 = 554
            // and 554 / 4 = 138, so 2 pixels go unused.
            int panelHeight=panelCenter.Height-groupBox6.Height;
            groupBox1.Height = panelHeight / 4;
            groupBox2.Height = panelHeight / 4;
            groupBox3.Height = panelHeight / 4;
            groupBox4.Height = panelHeight / 4;

            
        }

        private void bt_resetting_Click(object sender, EventArgs e)
        {

            // Restores the idle Start and End button states and clears the program status.
            bt_End.FillColor = System.Drawing.SystemColors.InactiveCaption;
            bt_End.Enabled = false;

            bt_Start.FillColor = customColor;
            bt_Start.Enabled = true;
            PublicService.programStatus = ProgramStatus.none;

            // The "N" format gives 32 hex digits with no hyphens. The next upload then carries a
            // new report id.
            APIService.Instance.report_id = Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 显示该用户在该科目下的成绩
        /// </summary>
        private void ShowExamScore()
        {
            try
            {
                // Asks the server for this user's results for the item. type "2" is a fixed value
                // sent with every request.
                ShowExamScoreRequest request = new ShowExamScoreRequest()
                {
                    userID = _parm[0],
                    tog_id = PublicService.tog_id,
                    appid = PublicService.appid,
                    item_id = _parm[2],
                    tei_id = PublicService.tei_id,
                    type = "2",
                };

                string requestJson = JsonConvert.SerializeObject(request);
                string ret = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_show_exam_score);
                // A null reply makes DeserializeObject throw, so the catch shows "网络异常" and the
                // labels keep their current text.
                ShowExamScoreResponse response=JsonConvert.DeserializeObject<ShowExamScoreResponse>(ret);
                // A reply that is not OK returns early and leaves both labels and the give-up link
                // as they were.
                if (response.errmsg!="OK")
                {
                    return;
                }

                int index = 0;

                if (response.data != null && response.data.Count>0)
                {
                    foreach (var item in response.data)
                    {
                        // Uses total_score when it is present and otherwise total_time, so
                        // time-based items show their time.
                        string score = string.IsNullOrEmpty(item.total_score) ? item.total_time : item.total_score;
                            // Only the first record fills labExam1 and increments index. Every
                            // later record writes labExam2, so with three records the third one is
                            // the one shown.
                            if (index == 0)
                            {
                                if (string.IsNullOrEmpty(score) && item.iscrash ==0)
                                {
                                    labExam1.Text = string.Format("成绩1：未提交");
                                }
                                else
                                {
                                    labExam1.Text = string.Format("成绩1：{0}", score);
                                    // A nonzero iscrash replaces the score text with its status
                                    // word for codes 1 to 4. Any other code leaves the score text,
                                    // which may be empty.
                                    switch (item.iscrash)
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
                                index++;
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(score) && item.iscrash == 0)
                                {
                                    labExam2.Text = string.Format("成绩2：未提交");
                                }
                                else
                                {
                                    labExam2.Text = string.Format("成绩2：{0}", score);
                                    switch (item.iscrash)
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
                // The give-up link is hidden once the server reports more than one attempt or
                // marks the item finished. With an empty or one-entry list and isfinish not 1, it
                // is shown again.
                if ((response.data != null && response.data.Count>1)||response.isfinish==1)
                {
                    lklab_giveup.Visible = false;
                }
                else
                {
                    lklab_giveup.Visible = true;
                }
                
            }
            catch (Exception ex)
            {
                // Every failure in this method, including a null reply, is reported as a network
                // problem.
                MessageBox.Show("网络异常");
            }

        }

        private void bt_Return_BtnClick(object sender, EventArgs e)
        {
            //判断当前是否存在正在进行中的比赛...
            try
            {
                // While an attempt is running, the handler returns here before unsubscribing or
                // navigating.
                if (PublicService.programStatus== ProgramStatus.MatchStartMonitor)
                {
                    MessageBox.Show("正在进行比赛不允许返回！");
                    return;
                }
                // Any exception from this block is swallowed, and the navigation below still runs.
                PublicService.Instance.DeleteScoreEvent -= DeleteScore;

            }
            catch (Exception ex)
            {
               
            }
            // Hands control back through the shared service with the single argument "return" and
            // the change type "returncontrol".
            var returncontol = new[]{ "return" };
            PublicService.Instance.ControlChangeMethod(returncontol, "returncontrol");
        }

        /// <summary>
        /// 放弃比赛
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklab_giveup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing is sent unless the user confirms with Yes.
            if (MessageBox.Show("是否放弃本轮比赛？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    MarkFinishRequest request = new MarkFinishRequest()
                    {
                        appid = PublicService.appid,
                        tei_id = PublicService.tei_id,
                        item_id = _parm[2],
                        teit_id = PublicService.teit_id,
                    };

                    string requestJson = JsonConvert.SerializeObject(request);
                    string ret = APIService.Instance.HttpPost(requestJson, APIService.Instance.url_mark_finish);
                    // A null reply throws during deserialization and is reported as a network
                    // problem. A reply that is not OK shows its message and leaves the link
                    // visible.
                    CommonResponse response=JsonConvert.DeserializeObject<CommonResponse>(ret);
                    if (response.errmsg!="OK")
                    {
                        MessageBox.Show(response.errmsg);
                        return;
                    }

                    // After a successful give-up, the link is hidden and the scores are reloaded.
                    // ShowExamScore then decides again whether the link stays hidden.
                    lklab_giveup.Visible = false;
                    ShowExamScore();

                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("网络异常");
                }
            }
        }
    }
}
