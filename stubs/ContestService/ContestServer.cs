// Stands in for the contest web service that the program reaches through APIService (JSON over HTTP):
// the endpoints its screens call, answered from seed.json in the shapes of the program's request and
// response types, keeping what the program sends (rounds, results, quiz scores, give-ups, referee
// changes) in memory.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace ContestService
{
    public class Seed
    {
        public string appid;
        public List<Match> matches;
        public List<Machine> machines;
        public List<Item> items;
        public List<User> users;
        public List<Enrolment> enrolments;
        public List<Question> questions;
        public List<Paper> papers;
    }

    public class Match { public string id, match_name, match_num; public int type, is_plug_qa; public List<int> referees; }
    public class Machine { public string mac, match_id; }
    public class Item { public int item_id, rounds = 2; public string item_name; }
    public class User { public int user_id; public string username, password_md5, real_name, yy_num, card_num; }
    public class Enrolment { public string tei_id, match_id; public int user_id, group_id; public List<EnrolledItem> items; }
    public class EnrolledItem { public int item_id, teit_id; }
    public class Question { public int id, img_question, multiple_choice, score; public string question, question_url; public List<Option> option; }
    public class Option { public int id, is_correct; public string option_label, option_content; }
    public class Paper { public int id, group_id, exam_time; public string match_id, title; public List<int> question_ids; }

    /// <summary>One round opened by url_match_start (tmt_id) and filled by url_match_end.</summary>
    public class Round
    {
        public int tmt_id, user_id, item_id, teit_id, iscrash;
        public string tei_id, report_id, mac, wind_speed, wind_direction;
        public string score = "", time = "", remark = "", subscore = "";
        public bool submitted, deleted;
    }

    /// <summary>A referee's change: action "delete", "status", "score" or "revoke".</summary>
    public class RefereeChange { public int admin_id, score_id; public string action, value; }

    public class ContestServer
    {
        public readonly Seed Seed;
        public readonly List<Round> Rounds = new List<Round>();
        /// <summary>Quiz score by enrolment (tei_id).</summary>
        public readonly Dictionary<string, int> QuizScores = new Dictionary<string, int>();
        /// <summary>Given-up subjects, as "tei_id/item_id".</summary>
        public readonly HashSet<string> GiveUps = new HashSet<string>();
        public readonly List<RefereeChange> RefereeChanges = new List<RefereeChange>();
        /// <summary>Held while a request changes the state above.</summary>
        public readonly object Sync = new object();

        readonly Dictionary<string, Func<JObject, string, string, object>> routes;
        HttpListener listener;
        byte[] placeholderPng;

        public ContestServer(string seedPath)
        {
            Seed = JsonConvert.DeserializeObject<Seed>(File.ReadAllText(seedPath, Encoding.UTF8));
            routes = new Dictionary<string, Func<JObject, string, string, object>>(StringComparer.OrdinalIgnoreCase)
            {
                ["checkmatchlogin"] = (b, a, u) => CheckMatchLogin(b),
                ["adoptyynumgetid"] = (b, a, u) => UserByYyNum(a),
                ["getuserinfobycard"] = (b, a, u) => UserByCard(a),
                ["checkmatchmacuse"] = (b, a, u) => CheckMatchMacUse(b),
                ["checkmatchmac"] = (b, a, u) => Bound(Str(b, "mac"), Str(b, "match_id")) ? Reply("OK") : Reply("本机台未绑定该赛事"),
                ["getmatch"] = (b, a, u) => Reply("OK", new { data = Seed.matches.Select(m => new { m.id, m.match_name, m.match_num, m.type }) }),
                ["getpermatchitem"] = (b, a, u) => GetPerMatchItem(b),
                ["matchlogin"] = (b, a, u) => MatchLogin(b),
                ["matchiclogin"] = (b, a, u) => MatchIcLogin(b),
                ["getwriteexamscorematch"] = (b, a, u) => GetWriteExamScore(b),
                ["writeexamloginplug"] = (b, a, u) => WriteExamLogin(b, false),
                ["writeexamloginIC"] = (b, a, u) => WriteExamLogin(b, true),
                ["writeexamshownew"] = (b, a, u) => WriteExamShow(b, u),
                ["writeexamscorenew"] = (b, a, u) => WriteExamScore(b),
                ["matchstart"] = (b, a, u) => MatchStart(b),
                ["matchend"] = (b, a, u) => MatchEnd(b),
                ["showexamscore"] = (b, a, u) => ShowExamScore(b),
                ["markfinish"] = (b, a, u) => MarkFinish(b, true),
                ["revokemarkfinish"] = (b, a, u) => MarkFinish(b, false),
                ["matchadminlogin"] = (b, a, u) => MatchAdminLogin(b),
                ["matchadminiclogin"] = (b, a, u) => MatchAdminIcLogin(b),
                ["delmatchscore"] = (b, a, u) => RefereeChange(b, "delete"),
                ["upmatchscorestatus"] = (b, a, u) => RefereeChange(b, "status"),
                ["upmatchscore"] = (b, a, u) => RefereeChange(b, "score"),
            };
        }

        /// <summary>Listens on prefix (for example "http://127.0.0.1:18080/") until Stop.</summary>
        public void Start(string prefix)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch { break; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener?.Close();
        }

        /// <summary>The contestant's rounds of a subject that the referee has not deleted, in order.</summary>
        public List<Round> Results(string teiId, int itemId)
        {
            return Rounds.Where(r => r.tei_id == teiId && r.item_id == itemId && !r.deleted).OrderBy(r => r.tmt_id).ToList();
        }

        void Handle(HttpListenerContext ctx)
        {
            var response = ctx.Response;
            string type = "application/json; charset=utf-8";
            byte[] bytes;
            try
            {
                var request = ctx.Request;
                string[] path = request.Url.AbsolutePath.Trim('/').Split(new[] { '/' }, 2);
                string arg = path.Length > 1 ? Uri.UnescapeDataString(path[1]) : "";
                string text;
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
                Func<JObject, string, string, object> handler;
                if (path[0] == "img")
                {
                    type = "image/png";
                    bytes = PlaceholderPng();
                }
                else if (routes.TryGetValue(path[0], out handler))
                {
                    JObject body = text.Trim().Length > 0 ? JObject.Parse(text) : new JObject();
                    foreach (string key in request.QueryString)
                        if (key != null && body[key] == null) body[key] = request.QueryString[key];
                    object reply;
                    lock (Sync)
                        reply = body["appid"] != null && Str(body, "appid") != Seed.appid
                            ? Reply("appid无效")
                            : handler(body, arg, "http://" + request.Url.Authority + "/");
                    bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
                }
                else
                {
                    response.StatusCode = 404;
                    bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { errno = "404", errmsg = "接口不存在" }));
                }
            }
            catch (Exception ex)
            {
                response.StatusCode = 400;
                bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { errno = "400", errmsg = "请求无效：" + ex.Message }));
            }
            try
            {
                response.ContentLength64 = bytes.Length;
                response.ContentType = type;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
            }
            catch (Exception)
            {
            }
        }

        byte[] PlaceholderPng()
        {
            if (placeholderPng == null)
                using (var bitmap = new Bitmap(64, 64))
                using (var g = Graphics.FromImage(bitmap))
                using (var stream = new MemoryStream())
                {
                    g.Clear(Color.LightGray);
                    bitmap.Save(stream, ImageFormat.Png);
                    placeholderPng = stream.ToArray();
                }
            return placeholderPng;
        }

        #region helpers

        static JObject Reply(string errmsg, object data = null)
        {
            var o = data == null ? new JObject() : JObject.FromObject(data);
            o["errno"] = errmsg == "OK" ? "200" : "400";
            o["errmsg"] = errmsg;
            return o;
        }

        static string Str(JObject o, string key)
        {
            var t = o[key];
            if (t == null || t.Type == JTokenType.Null) return "";
            return t is JValue v ? Convert.ToString(v.Value, CultureInfo.InvariantCulture) : t.ToString(Formatting.None);
        }

        static int Int(JObject o, string key)
        {
            int.TryParse(Str(o, key), out int v);
            return v;
        }

        /// <summary>Null when the account (or member number) and the MD5 password hash match, else the refusal.</summary>
        string Login(string name, string md5, out User user)
        {
            user = Seed.users.FirstOrDefault(u => u.username == name || u.yy_num == name);
            if (user == null) return "账号不存在";
            if (!string.Equals(user.password_md5, md5, StringComparison.OrdinalIgnoreCase)) return "密码错误";
            return null;
        }

        User UserById(string id) => Seed.users.FirstOrDefault(u => u.user_id.ToString() == id);
        Enrolment Enrol(int userId, string matchId) => Seed.enrolments.FirstOrDefault(e => e.user_id == userId && e.match_id == matchId);
        Enrolment EnrolById(string teiId) => Seed.enrolments.FirstOrDefault(e => e.tei_id == teiId);
        Paper PaperOf(Enrolment e) => Seed.papers.FirstOrDefault(p => p.match_id == e.match_id && p.group_id == e.group_id);
        bool QuizDone(Enrolment e) => PaperOf(e) == null || QuizScores.ContainsKey(e.tei_id);
        bool Bound(string mac, string matchId) => Seed.machines.Any(m => m.mac == mac && m.match_id == matchId);
        int RoundsAllowed(int itemId) => Seed.items.FirstOrDefault(i => i.item_id == itemId)?.rounds ?? 2;
        bool Finished(string teiId, int itemId) => GiveUps.Contains(teiId + "/" + itemId) || Results(teiId, itemId).Count >= RoundsAllowed(itemId);

        object EnrolData(Enrolment e)
        {
            var user = UserById(e.user_id.ToString());
            int? score = QuizScores.TryGetValue(e.tei_id, out int s) ? s : (int?)null;
            return new
            {
                id = int.Parse(e.tei_id), user_id = e.user_id, match_id = int.Parse(e.match_id), group_id = e.group_id,
                real_name = user.real_name, item_count = e.items.Count, is_complexQA = score == null ? 0 : 1, complexQA_score = score,
            };
        }

        #endregion

        #region contestant login and subjects

        object CheckMatchLogin(JObject b)
        {
            string refusal = Login(Str(b, "username"), Str(b, "password"), out User user);
            if (refusal != null) return Reply(refusal);
            return Reply("OK", new { user_id = user.user_id.ToString(), yy_num = user.yy_num });
        }

        object UserByYyNum(string yyNum)
        {
            var user = Seed.users.FirstOrDefault(u => u.yy_num == yyNum || u.username == yyNum);
            if (user == null) return Reply("未找到该用户");
            return Reply("OK", new { data = new[] { new { id = user.user_id, user_id = user.user_id, real_name = user.real_name } } });
        }

        object UserByCard(string cardNum)
        {
            var user = Seed.users.FirstOrDefault(u => u.card_num == cardNum);
            if (user == null) return Reply("卡号未登记");
            return Reply("OK", new { data = new[] { new { yy_num = user.yy_num, user_name = user.username, user_id = user.user_id.ToString(), password = user.password_md5 } } });
        }

        object CheckMatchMacUse(JObject b)
        {
            var matchIds = Seed.machines.Where(m => m.mac == Str(b, "mac")).Select(m => m.match_id).ToList();
            if (matchIds.Count == 0) return Reply("本机台未绑定赛事");
            var enrolment = Seed.enrolments.FirstOrDefault(e => e.user_id.ToString() == Str(b, "user_id") && matchIds.Contains(e.match_id));
            if (enrolment == null) return Reply("您未报名本机台绑定的赛事");
            return Reply("OK", new { match_id = enrolment.match_id });
        }

        object GetPerMatchItem(JObject b)
        {
            string refusal = Login(Str(b, "username"), Str(b, "password"), out User user);
            if (refusal != null) return Reply(refusal);
            var enrolment = Enrol(user.user_id, Str(b, "match_id"));
            if (enrolment == null) return Reply("您未报名该赛事");
            return Reply("OK", new
            {
                data = enrolment.items.Select(i => new { item_id = i.item_id, item_name = Seed.items.FirstOrDefault(s => s.item_id == i.item_id)?.item_name })
            });
        }

        /// <summary>The per-subject match login: "尚未完成知识问答" (with the ids) until the quiz is scored.</summary>
        object SubjectLogin(User user, string matchId, int itemId)
        {
            var enrolment = Enrol(user.user_id, matchId);
            if (enrolment == null) return Reply("您未报名该赛事");
            var item = enrolment.items.FirstOrDefault(i => i.item_id == itemId);
            if (item == null) return Reply("您未报名该科目");
            return Reply(QuizDone(enrolment) ? "OK" : "尚未完成知识问答", new
            {
                user_id = user.user_id.ToString(), tei_id = enrolment.tei_id, teit_id = item.teit_id, yy_num = user.yy_num, is_cloud_vip = 0, is_stu = 0
            });
        }

        object MatchLogin(JObject b)
        {
            string refusal = Login(Str(b, "username"), Str(b, "password"), out User user);
            if (refusal != null) return Reply(refusal);
            return SubjectLogin(user, Str(b, "match_id"), Int(b, "item_id"));
        }

        object MatchIcLogin(JObject b)
        {
            var user = Seed.users.FirstOrDefault(u => u.card_num == Str(b, "card_num"));
            if (user == null) return Reply("卡号未登记");
            if (user.user_id.ToString() != Str(b, "user_id")) return Reply("卡号与用户不符");
            return SubjectLogin(user, Str(b, "match_id"), Int(b, "item_id"));
        }

        #endregion

        #region knowledge quiz

        object GetWriteExamScore(JObject b)
        {
            var enrolment = Enrol(Int(b, "user_id"), Str(b, "match_id"));
            if (enrolment == null) return Reply("您未报名该赛事");
            var paper = PaperOf(enrolment);
            if (paper == null) return Reply("该赛事未设答题");
            int? score = QuizScores.TryGetValue(enrolment.tei_id, out int s) ? s : (int?)null;
            return Reply("OK", new
            {
                is_complexOA = 1,
                is_plug_qa = Seed.matches.First(m => m.id == enrolment.match_id).is_plug_qa,
                score,
                paper_info = new[]
                {
                    new { exam_time = paper.exam_time, question_count = paper.question_ids.Count.ToString(), total_score = Questions(paper).Sum(q => q.score) }
                }
            });
        }

        IEnumerable<Question> Questions(Paper paper) => paper.question_ids.Select(id => Seed.questions.First(q => q.id == id));

        object WriteExamLogin(JObject b, bool byCard)
        {
            User user;
            if (byCard)
            {
                user = UserById(Str(b, "user_id"));
                if (user == null) return Reply("用户不存在");
            }
            else
            {
                string refusal = Login(Str(b, "username"), Str(b, "password"), out user);
                if (refusal != null) return Reply(refusal);
            }
            var enrolment = Enrol(user.user_id, Str(b, "match_num_id"));
            if (enrolment == null) return Reply("您未报名该赛事");
            return Reply("OK", new { data = new[] { EnrolData(enrolment) } });
        }

        object WriteExamShow(JObject b, string baseUrl)
        {
            var enrolment = EnrolById(Str(b, "enroll_id"));
            if (enrolment == null || enrolment.match_id != Str(b, "match_id")) return Reply("报名信息不存在");
            if (enrolment.group_id != Int(b, "group_id")) return Reply("答题分组不符");
            var paper = PaperOf(enrolment);
            if (paper == null) return Reply("未设置试卷");
            var questions = Questions(paper).ToList();
            return Reply("OK", new
            {
                data = questions.Select(q => new
                {
                    q.id, q.question, q.img_question, question_url = q.img_question == 1 ? baseUrl + q.question_url : "",
                    q.multiple_choice, q.score, isdel = 0,
                    option = q.option.Select(o => new { o.id, o.option_label, o.option_content, img_choice = 0, choice_url = "", question_id = q.id })
                }),
                data_paper = new[]
                {
                    new
                    {
                        paper.id, match_id = int.Parse(paper.match_id), paper.group_id, paper.title, exam_time = paper.exam_time.ToString(),
                        question_count = questions.Count, total_score = questions.Sum(q => q.score), isdel = 0
                    }
                }
            });
        }

        /// <summary>Scores the answers from the correct options: a question counts when exactly its correct options are chosen.</summary>
        object WriteExamScore(JObject b)
        {
            var enrolment = EnrolById(Str(b, "enroll_id"));
            if (enrolment == null || enrolment.user_id != Int(b, "user_id")) return Reply("报名信息不存在");
            var paper = PaperOf(enrolment);
            if (paper == null || paper.id != Int(b, "match_paper_id")) return Reply("试卷不存在");
            if (QuizScores.ContainsKey(enrolment.tei_id)) return Reply("已提交过知识问答");
            var answers = (b["answers"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            int score = 0;
            foreach (var q in Questions(paper))
            {
                var chosen = answers.Where(a => Int(a, "question_id") == q.id)
                    .SelectMany(a => (a["option_list"] as JArray ?? new JArray()).Select(t => (int)t)).ToList();
                var correct = q.option.Where(o => o.is_correct == 1).Select(o => o.id).ToList();
                if (chosen.Count == correct.Count && !chosen.Except(correct).Any()) score += q.score;
            }
            QuizScores[enrolment.tei_id] = score;
            return Reply("OK", new { data = new[] { EnrolData(enrolment) } });
        }

        #endregion

        #region rounds and results

        object MatchStart(JObject b)
        {
            var enrolment = EnrolById(Str(b, "tei_id"));
            if (enrolment == null || enrolment.user_id != Int(b, "userID")) return Reply("报名信息不存在");
            int itemId = Int(b, "item_id");
            var item = enrolment.items.FirstOrDefault(i => i.item_id == itemId);
            if (item == null) return Reply("您未报名该科目");
            if (!Bound(Str(b, "mac"), enrolment.match_id)) return Reply("本机台未绑定该赛事");
            if (!QuizDone(enrolment)) return Reply("尚未完成知识问答");
            if (GiveUps.Contains(enrolment.tei_id + "/" + itemId)) return Reply("已放弃该科目比赛");
            if (Results(enrolment.tei_id, itemId).Count >= RoundsAllowed(itemId)) return Reply("该科目比赛次数已用完");
            var round = new Round
            {
                tmt_id = Rounds.Count + 1, user_id = enrolment.user_id, item_id = itemId, teit_id = item.teit_id, tei_id = enrolment.tei_id,
                report_id = Str(b, "report_id"), mac = Str(b, "mac"), wind_speed = Str(b, "wind_speed"), wind_direction = Str(b, "wind_direction"),
            };
            Rounds.Add(round);
            return Reply("OK", new { tmt_id = round.tmt_id.ToString() });
        }

        /// <summary>Stores a round's result; the round is found by tmt_id, or by report_id when the upload has none.</summary>
        object MatchEnd(JObject b)
        {
            string tmtId = Str(b, "tmt_id"), reportId = Str(b, "report_id");
            var round = Rounds.FirstOrDefault(r => !r.deleted && (tmtId != "" ? r.tmt_id.ToString() == tmtId : r.report_id == reportId));
            if (round == null || round.user_id != Int(b, "userID") || round.item_id != Int(b, "item_id")) return Reply("未找到本轮比赛记录");
            if (round.submitted) return Reply("本轮成绩已提交");
            round.score = Str(b, "score");
            round.time = Str(b, b["time_spent"] != null ? "time_spent" : "time");
            round.iscrash = Int(b, "iscrash");
            round.remark = Str(b, "remark");
            round.subscore = Str(b, "subscore");
            round.submitted = true;
            return Reply("OK");
        }

        object ShowExamScore(JObject b)
        {
            var enrolment = EnrolById(Str(b, "tei_id"));
            if (enrolment == null || enrolment.user_id != Int(b, "userID")) return Reply("报名信息不存在");
            int itemId = Int(b, "item_id");
            return Reply("OK", new
            {
                isfinish = Finished(enrolment.tei_id, itemId) ? 1 : 0,
                data = Results(enrolment.tei_id, itemId).Select((r, i) => new { id = r.tmt_id, r.iscrash, submit_num = i + 1, total_score = r.score, total_time = r.time })
            });
        }

        /// <summary>url_mark_finish (give up the subject) and url_revoke_mark_finish (the referee takes it back).</summary>
        object MarkFinish(JObject b, bool giveUp)
        {
            var enrolment = EnrolById(Str(b, "tei_id"));
            if (enrolment == null) return Reply("报名信息不存在");
            int itemId = Int(b, "item_id");
            if (!enrolment.items.Any(i => i.item_id == itemId)) return Reply("您未报名该科目");
            string key = enrolment.tei_id + "/" + itemId;
            if (giveUp)
            {
                if (Finished(enrolment.tei_id, itemId)) return Reply("该科目比赛已结束");
                GiveUps.Add(key);
            }
            else
            {
                if (!GiveUps.Remove(key)) return Reply("该选手未放弃比赛");
                RefereeChanges.Add(new RefereeChange { action = "revoke", value = key });
            }
            return Reply("OK");
        }

        #endregion

        #region referee

        object Referee(User user, string matchId)
        {
            var match = Seed.matches.FirstOrDefault(m => m.id == matchId);
            if (match == null) return Reply("赛事不存在");
            if (!match.referees.Contains(user.user_id)) return Reply("您不是本赛事的裁判");
            return Reply("OK", new { user_id = user.user_id.ToString() });
        }

        object MatchAdminLogin(JObject b)
        {
            string refusal = Login(Str(b, "username"), Str(b, "password"), out User user);
            if (refusal != null) return Reply(refusal);
            return Referee(user, Str(b, "match_id"));
        }

        object MatchAdminIcLogin(JObject b)
        {
            var user = Seed.users.FirstOrDefault(u => u.card_num == Str(b, "card_num"));
            if (user == null) return Reply("卡号未登记");
            if (user.user_id.ToString() != Str(b, "user_id")) return Reply("卡号与用户不符");
            return Referee(user, Str(b, "match_id"));
        }

        /// <summary>Delete a result, set its status (1 crash, 2 violation, 3 forfeit) or change its score (the time of a timed result).</summary>
        object RefereeChange(JObject b, string action)
        {
            var round = Rounds.FirstOrDefault(r => !r.deleted && r.tmt_id.ToString() == Str(b, "score_id"));
            if (round == null) return Reply("成绩不存在");
            int adminId = Int(b, "admin_id");
            if (!Seed.matches.First(m => m.id == EnrolById(round.tei_id).match_id).referees.Contains(adminId)) return Reply("您不是本赛事的裁判");
            string value = "";
            if (action == "delete")
            {
                round.deleted = true;
            }
            else if (action == "status")
            {
                int status = Int(b, "status");
                if (status < 1 || status > 3) return Reply("状态无效");
                round.iscrash = status;
                value = status.ToString();
            }
            else
            {
                value = Str(b, "score");
                if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out _)) return Reply("成绩必须为数字");
                if (round.score == "" && round.time != "") round.time = value;
                else round.score = value;
                if (Str(b, "time_spent") != "") round.time = Str(b, "time_spent");
            }
            RefereeChanges.Add(new RefereeChange { admin_id = adminId, score_id = round.tmt_id, action = action, value = value });
            return Reply("OK");
        }

        #endregion
    }
}
