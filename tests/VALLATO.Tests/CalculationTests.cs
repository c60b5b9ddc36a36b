using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using VALLATO.BLL.Attendance;
using VALLATO.BLL.HR;
using VALLATO.BLL.System;
using VALLATO.DAL.Attendance;
using VALLATO.DAL.HR;
using VALLATO.DAL.System;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.HR;
using VALLATO.Entities.System;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.UI.AttAlgorithm.Algorithm;
using Xunit;

namespace VALLATO.Tests
{
    /// <summary>
    /// A new database (SystemInitialization: timetable 09:00-18:00, 540 minutes, 5 minutes' grace
    /// each side; weekly shift Monday to Friday; OT1 from 9 hours) whose timetable gets one break,
    /// 12:00-13:00, deducted automatically (60). Employee S is salaried, H hourly; both punch the same
    /// days from Monday 1 March 2027. Days of S from the 12th on use temporary shifts. The three weeks
    /// are calculated once.
    /// </summary>
    public class CalculationWeek
    {
        public static readonly DateTime Monday = new DateTime(2027, 3, 1);
        public readonly Employee S, H;
        public readonly List<Paycode> Paycodes;
        public readonly DayResult Result;

        public CalculationWeek()
        {
            TestDatabase.Use();
            SystemInitialization.InitializeSystem();
            // Pay-code ids differ from pay-code numbers, as in a database whose pay codes were entered again.
            new PaycodeDAL().CreateSQLQuery("update hr_paycode set id = id + :shift", new Hashtable { { "shift", 100 } });
            Paycodes = new PaycodeBLL().GetAllPaycode();

            TimetableBLL timetables = new TimetableBLL();
            Timetable standard = timetables.GetAllTimetable().Single();
            standard = timetables.GetTimetabelAndBreakByID(standard.id);
            Break lunch = NewBreak(b => { b.break_autodeduct = true; });
            standard.break_timetableList.Add(lunch);
            Assert.Equal(ErrorCode.SUCCESS, timetables.UpdateTimetabel(standard));

            Department department = new DepartmentBLL().GetDefaultDepartment();
            S = NewEmployee("8101", 0, department);
            H = NewEmployee("8102", 1, department);
            Company company = new CompanyBLL().GetDefaultCompany();
            new HolidayDetailDAL().BatchAddEntity(new List<object>
            {
                new HolidayDetails { company = company, hor_code = 1, hor_name = "Off", hor_cycleType = (int)HolidayCycleType.FixedDate, hor_date = Day(4), hor_days = 1 },
                // Work on this holiday counts as OT1 (pay code 3).
                new HolidayDetails { company = company, hor_code = 2, hor_name = "Worked", hor_cycleType = (int)HolidayCycleType.FixedDate, hor_date = Day(10), hor_days = 1, hod_count = 1, hod_count_type = 3 },
                // Every 29 February: 2027 has none, so it is no holiday that year.
                new HolidayDetails { company = company, hor_code = 3, hor_name = "Leap day", hor_cycleType = (int)HolidayCycleType.CycleYear, hor_month_cycleYear = 2, hor_day_cycleYear = 29, hor_days = 1 },
            });
            foreach (Employee emp in new[] { S, H })
            {
                Assert.Equal(ErrorCode.Success, new ExceptionAssignBLL().CreateException(new ExceptionAssign { employee = emp, paycode = Code(11), exception_date = Day(7), starttime = Day(7).AddHours(9), endtime = Day(7).AddHours(13), exceptionDays = 0.5m }));
            }

            // Regular rounding to 15 minutes, a remainder up to 7 rounding down.
            Timetable regular = NewTimetable(standard, t => { t.checkInRoundValue = t.checkOutRoundValue = 15; t.checkInRoundDown = t.checkOutRoundDown = 7; }, lunch);
            Timetable byPeriod = NewTimetable(standard, t => t.timetable_roundtype = 1, lunch);
            byPeriod.timetable_RoundRuleList.Add(new TimetableRoundRule { timetable = byPeriod, timefrom = Time(8, 30), timeto = Time(9, 10), roundtime = Time(9, 0) });
            byPeriod.timetable_RoundRuleList.Add(new TimetableRoundRule { timetable = byPeriod, timefrom = Time(17, 50), timeto = Time(18, 30), roundtime = Time(18, 0) });
            timetables.UpdateTimetabel(byPeriod);
            // A night shift 16:00-00:00 rounded by period, its check-out window 22:00-02:00 running over midnight to 00:00.
            Timetable night = NewTimetable(standard, t =>
            {
                t.timetable_roundtype = 1;
                t.timetable_info.timetable_start = Time(16, 0); t.timetable_info.timetable_end = Time(0, 0);
                t.timetable_info.timetable_checkin_begin = Time(14, 0); t.timetable_info.timetable_checkin_end = Time(18, 0);
                t.timetable_info.timetable_checkout_begin = Time(22, 0); t.timetable_info.timetable_checkout_end = Time(2, 0);
            });
            night.timetable_RoundRuleList.Add(new TimetableRoundRule { timetable = night, timefrom = Time(15, 30), timeto = Time(16, 10), roundtime = Time(16, 0) });
            night.timetable_RoundRuleList.Add(new TimetableRoundRule { timetable = night, timefrom = Time(22, 0), timeto = Time(2, 0), roundtime = Time(0, 0) });
            timetables.UpdateTimetabel(night);
            // A break that must be punched; back more than 10 minutes late books the excess to lateCome (6), stored by its id.
            Timetable punchedBreak = NewTimetable(standard, t => { }, NewBreak(b =>
            {
                b.break_needcheck = true; b.break_overcount = true; b.break_overminutes = 10; b.break_overcount_paycode = Code(6).id;
            }));
            Timetable flexible = NewTimetable(standard, t => { t.timetable_flexible = true; t.activeAdvanceSetting = false; t.countWorkTime = 480; });
            flexible.flexibleTimetableList.Add(new FlexibleTimetable { timetable = flexible, daychanged = Time(6, 0) });
            timetables.UpdateTimetabel(flexible);
            new EmployeeTempShiftDAL().BatchAddEntity(new List<object>
            {
                new EmployeeTempShift { employee = S, schDate = Day(11), isTemp = true, timetable = flexible },
                new EmployeeTempShift { employee = S, schDate = Day(13), isTemp = true, timetable = night },
                new EmployeeTempShift { employee = S, schDate = Day(14), isTemp = true, timetable = regular },
                new EmployeeTempShift { employee = S, schDate = Day(15), isTemp = true, timetable = byPeriod },
                new EmployeeTempShift { employee = S, schDate = Day(16), isTemp = true, timetable = punchedBreak },
                // The shift's own pay code annualLeave (14) takes the day's worked minutes.
                new EmployeeTempShift { employee = S, schDate = Day(17), isTemp = true, timetable = standard, paycodeAvailable = true, paycode = Code(14) },
            });

            List<object> punches = new List<object>();
            foreach (Employee emp in new[] { S, H })
            {
                Punch(punches, emp, 0, "09:00", "18:00");
                Punch(punches, emp, 1, "09:20", "18:00");
                Punch(punches, emp, 2, "09:00", "17:30");
                Punch(punches, emp, 7, "13:00", "18:00");
                Punch(punches, emp, 8, "09:00", "20:00");
            }
            Punch(punches, S, 9, "09:04", "17:57");
            Punch(punches, S, 10, "09:00", "18:00");
            Punch(punches, S, 11, "20:00", "28:00");
            Punch(punches, S, 13, "15:56", "24:20");
            Punch(punches, S, 14, "08:53", "18:07");
            Punch(punches, S, 15, "09:08", "17:55");
            Punch(punches, S, 16, "09:00", "12:00", "13:20", "18:00");
            Punch(punches, S, 17, "09:00", "18:00");
            Assert.True(new PunchesDAL().BatchAddEntity(punches));

            Result = Calculator.Calculate(new List<Employee> { S, H }, Monday, Day(17));
        }

        public static DateTime Day(int offset)
        {
            return Monday.AddDays(offset);
        }

        private static DateTime Time(int hour, int minute)
        {
            return new DateTime(1900, 1, 1, hour, minute, 0);
        }

        public Paycode Code(int pc_code)
        {
            return Paycodes.Single(p => p.pc_code == pc_code);
        }

        /// <summary>
        /// Minutes by pay-code number of one employee's day.
        /// </summary>
        public Dictionary<int, decimal> Summary(Employee emp, int offset)
        {
            return Result.list_daysummary.Where(s => s.employee.id == emp.id && s.att_date == Day(offset)).ToDictionary(s => s.paycode.pc_code, s => s.pc_results);
        }

        private static Employee NewEmployee(string pin, int mode, Department department)
        {
            Employee emp = new Employee { emp_pin = pin, emp_Name = new EmployeeName { emp_firstname = "Calc", emp_lastname = pin }, department = department, emp_operationmode = mode, emp_hiredate = new DateTime(2020, 1, 1), emp_email = pin + "@example.test" };
            Assert.Equal(ErrorCode.SUCCESS, new EmployeeBLL().CreateEmployee(emp));
            return emp;
        }

        private static Break NewBreak(Action<Break> set)
        {
            Break item = new Break { break_name = "Lunch " + Guid.NewGuid().ToString("N"), break_start = Time(12, 0), break_end = Time(13, 0), break_advance = Time(11, 30), break_delay = Time(14, 0), break_deductminute = 60 };
            set(item);
            new BreakDAL().Create(item);
            return item;
        }

        private static Timetable NewTimetable(Timetable like, Action<Timetable> set, Break item = null)
        {
            Timetable timetable = new Timetable
            {
                timetable_info = new TimetableInfo
                {
                    timetable_name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8),
                    timetable_start = like.timetable_info.timetable_start, timetable_end = like.timetable_info.timetable_end,
                    timetable_checkin_begin = like.timetable_info.timetable_checkin_begin, timetable_checkin_end = like.timetable_info.timetable_checkin_end,
                    timetable_checkout_begin = like.timetable_info.timetable_checkout_begin, timetable_checkout_end = like.timetable_info.timetable_checkout_end
                },
                countWorkTime = like.countWorkTime, activeAdvanceSetting = true,
                timetable_late = true, timetable_latecome = 5, timetable_early = true, timetable_earlyout = 5
            };
            if (item != null) timetable.break_timetableList.Add(item);
            set(timetable);
            Assert.Equal(ErrorCode.SUCCESS, new TimetableBLL().CreateTimetable(timetable));
            return timetable;
        }

        /// <summary>
        /// Punches at the given times of day offset (hours past 24 fall on the next day).
        /// </summary>
        private static void Punch(List<object> punches, Employee emp, int offset, params string[] times)
        {
            foreach (string time in times)
            {
                string[] hm = time.Split(':');
                punches.Add(new Punches { employee = emp, punch_time = Day(offset).AddHours(int.Parse(hm[0])).AddMinutes(int.Parse(hm[1])), punch_type = "0" });
            }
        }
    }

    public class CalculationTests : IClassFixture<CalculationWeek>
    {
        private readonly CalculationWeek week;

        public CalculationTests(CalculationWeek week)
        {
            this.week = week;
        }

        // Salaried pay codes: 1 total, 2 work, 3 OT1, 6 late, 7 early, 8 absence, 9 breaks; extra is a further pay code's minutes.
        [Theory]
        // Normal day 09:00-18:00: 540 worked, work 540 minus the 60 break.
        [InlineData(0, 540, 480, 0, 0, 0, 0, 60, 0, 0)]
        // Late 09:20: 520 worked, work 520-60; late is the whole 20 (at least the 5 minutes' grace).
        [InlineData(1, 520, 460, 0, 20, 0, 0, 60, 0, 0)]
        // Early leave 17:30: 510 worked, work 510-60, early 30.
        [InlineData(2, 510, 450, 0, 0, 30, 0, 60, 0, 0)]
        // Absent workday: absence is the timetable's 540.
        [InlineData(3, 0, 0, 0, 0, 0, 540, 0, 0, 0)]
        // Holiday without punches: no absence.
        [InlineData(4, 0, 0, 0, 0, 0, 0, 0, 0, 0)]
        // Exception (sick, 11) 09:00-13:00, in at 13:00: late counts from the exception's end, 300 worked, no break inside, 240 to sick.
        [InlineData(7, 300, 300, 0, 0, 0, 0, 0, 11, 240)]
        // Overtime to 20:00: 660 worked, work to the 9-hour OT1 limit (540) minus the break, the remaining 120 OT1.
        [InlineData(8, 660, 480, 120, 0, 0, 0, 60, 0, 0)]
        // 09:04-17:57: 4 and 3 minutes are within the 5 minutes' grace; work 533-60.
        [InlineData(9, 533, 473, 0, 0, 0, 0, 60, 0, 0)]
        // Worked holiday that counts as OT1: all 540 to OT1, no timetable so no break.
        [InlineData(10, 540, 0, 540, 0, 0, 0, 0, 0, 0)]
        // Punched break 12:00-13:20 of 60 minutes with 10 minutes' grace: 180+280 worked, the 80 away are breaks, 20 beyond the 60 go to late (by the break's pay-code id).
        [InlineData(16, 460, 460, 0, 20, 0, 0, 80, 0, 0)]
        // Temporary shift with pay code annualLeave (14): its 540 go to that code, none to work.
        [InlineData(17, 540, 0, 0, 0, 0, 0, 60, 14, 540)]
        public void SalariedDays(int day, int total, int work, int ot1, int late, int early, int absence, int breaks, int extraCode, int extra)
        {
            Dictionary<int, decimal> s = week.Summary(week.S, day);
            Assert.Equal(new decimal[] { total, work, ot1, 0, 0, late, early, absence, breaks }, Enumerable.Range(1, 9).Select(c => s[c]));
            Assert.Equal(extraCode == 0 ? 9 : 10, s.Count);
            if (extraCode != 0) Assert.Equal(extra, s[extraCode]);
        }

        // Hourly mode: one total (pay code 1), the sum of in-out pairs of the calendar day; no timetable, break, holiday or exception rules.
        [Theory]
        [InlineData(0, 540)]   // normal day
        [InlineData(1, 520)]   // late arrival
        [InlineData(2, 510)]   // early leave
        [InlineData(3, 0)]     // absent
        [InlineData(4, 0)]     // holiday
        [InlineData(7, 300)]   // exception day: only the 13:00-18:00 punched
        [InlineData(8, 660)]   // overtime: 09:00-20:00
        public void HourlyDays(int day, int total)
        {
            Dictionary<int, decimal> s = week.Summary(week.H, day);
            Assert.Equal(new[] { 1 }, s.Keys);
            Assert.Equal(total, s[1]);
        }

        // Rounding: regular (15/7) makes 08:53-18:07 09:00-18:00; by period (08:30-09:10 to 09:00, 17:50-18:30 to 18:00) makes 09:08-17:55 09:00-18:00.
        // The rounded 540 are worked (work 540-60), the raw span stays in worked; late and early come from the raw punches (8 and 5).
        [Theory]
        [InlineData(14, "08:53", "18:07", 554, 0, 0)]
        [InlineData(15, "09:08", "17:55", 527, 8, 5)]
        public void RoundedDays(int day, string checkin, string checkout, int rawMinutes, int late, int early)
        {
            DayDetails detail = week.Result.list_daydetails.Single(d => d.employee.id == week.S.id && d.att_date == CalculationWeek.Day(day));
            Assert.Equal(new[] { checkin, checkout, "09:00", "18:00" }, new[] { detail.checkin, detail.checkout, detail.roundedin, detail.roundedout }.Select(t => t.Value.ToString("HH:mm")));
            Assert.Equal(TimeSpan.FromMinutes(rawMinutes), detail.worked.Value.TimeOfDay);
            Dictionary<int, decimal> s = week.Summary(week.S, day);
            Assert.Equal(new decimal[] { 540, 480, late, early, 60 }, new[] { 1, 2, 6, 7, 9 }.Select(c => s[c]));
        }

        // By period over midnight: the night shift's 15:56 in and Monday 00:20 out are rounded to 16:00 and 00:00.
        [Fact]
        public void NightShiftCheckOutPastMidnightIsRoundedByAWindowOverMidnight()
        {
            DayDetails detail = week.Result.list_daydetails.Single(d => d.employee.id == week.S.id && d.att_date == CalculationWeek.Day(13));
            Assert.Equal(CalculationWeek.Day(14).AddMinutes(20), detail.checkout);
            Assert.Equal(new DateTime?[] { CalculationWeek.Day(13).AddHours(16), CalculationWeek.Day(14) }, new[] { detail.roundedin, detail.roundedout });
        }

        // Flexible timetable, day changing at 06:00: Friday 20:00 to Saturday 04:00 is one 480-minute Friday; Saturday keeps nothing.
        [Fact]
        public void FlexibleDayAcrossMidnight()
        {
            DayDetails detail = week.Result.list_daydetails.Single(d => d.employee.id == week.S.id && d.att_date == CalculationWeek.Day(11));
            Assert.Equal(CalculationWeek.Day(12).AddHours(4), detail.checkout);
            Assert.Equal(new decimal[] { 480, 480, 0, 0, 0 }, new[] { 1, 2, 6, 7, 8 }.Select(c => week.Summary(week.S, 11)[c]));
            Assert.Equal(0, week.Summary(week.S, 12)[1]);
        }

        // A default company without a pay class: the day is still worked out, its 540 minutes in Total.
        [Fact]
        public void DayOfACompanyWithoutAPayClassIsWorkedOut()
        {
            PayclassDAL payclasses = new PayclassDAL();
            Company company = new CompanyBLL().GetDefaultCompany();
            List<Payclass> own = payclasses.FindAll().Where(p => p.company.id == company.id).ToList();
            Company holder = new Company { cmp_name = "Pay class holder" };
            new CompanyDAL().Create(holder);
            own.ForEach(p => { p.company = holder; payclasses.Update(p); });
            try
            {
                DayResult result = Calculator.Calculate(new List<Employee> { week.S }, CalculationWeek.Monday, CalculationWeek.Monday);
                Assert.Equal(540, result.list_daysummary.Single(s => s.paycode.pc_code == 1).pc_results);
            }
            finally
            {
                own.ForEach(p => { p.company = company; payclasses.Update(p); });
            }
        }

        // The Calculate dialog's run stores the days of the active employees, replacing what an earlier run stored, and keeps the range.
        [Fact]
        public void CalculateMenuReplacesStoredDays()
        {
            FrmCalculate.CalculateAndStore(CalculationWeek.Monday, CalculationWeek.Day(4), null);
            Assert.Equal(2, FrmCalculate.CalculateAndStore(CalculationWeek.Monday, CalculationWeek.Day(4), null));
            List<Employee> both = new List<Employee> { week.S, week.H };
            List<DaySummary> stored = new DaySummaryBLL().GetEmployeesDailySummary(both, CalculationWeek.Monday, CalculationWeek.Day(4));
            Assert.Equal(5 * 9 + 5, stored.Count);
            Assert.Equal(10, new DayDetailsBLL().GetEmployeesDailyDetail(both, CalculationWeek.Monday, CalculationWeek.Day(4)).Count);
            Assert.Equal(460, stored.Single(s => s.employee.id == week.S.id && s.att_date == CalculationWeek.Day(1) && s.paycode.pc_code == 2).pc_results);
            string from, to;
            AppSettingHelper.GetCalculateDate(out from, out to);
            Assert.Equal(new[] { "2027-03-01", "2027-03-05" }, new[] { from, to });
        }

        // With the e-mail settings asking for late notices, the late day's notice reaches the SMTP server (a listener on 127.0.0.1).
        [Fact]
        public async Task LateNoticeIsMailed()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task<string> received = Task.Run(() => ReceiveOneMail(listener));
            Config config = new Config { ConfigType = (short)ConfigType.EmailSet, Data = SerializationHelper.SerializeToBytes(new EmailSetEntity
            {
                smtpServer = "127.0.0.1", smtpPort = ((IPEndPoint)listener.LocalEndpoint).Port, sendEmail = "attendance@example.test", Alias = "Attendance", sendLate = true
            }) };
            Assert.Equal(ErrorCode.Success, new ConfigBLL().CreateConfig(config));
            try
            {
                Calculator.Calculate(new List<Employee> { week.S }, CalculationWeek.Day(1), CalculationWeek.Day(1));
                Assert.Same(received, await Task.WhenAny(received, Task.Delay(TimeSpan.FromSeconds(30))));
                string mail = await received;
                Assert.Contains("RCPT TO:<8101@example.test>", mail);
                Assert.Contains("Subject: VelsaFen.Net Notification", mail);
                Assert.Contains("<td>Late come</td> <td>09:20</td> <td>20</td>", mail);
            }
            finally
            {
                new ConfigDAL().Delete(config);
                listener.Stop();
            }
        }

        /// <summary>
        /// Plain SMTP for one message: the commands and the message, its body decoded.
        /// </summary>
        private static string ReceiveOneMail(TcpListener listener)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                StringBuilder mail = new StringBuilder();
                writer.WriteLine("220 localhost");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    mail.AppendLine(line);
                    if (line.StartsWith("DATA", StringComparison.OrdinalIgnoreCase))
                    {
                        writer.WriteLine("354 go on");
                        StringBuilder data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            data.Append(line).Append("\r\n");
                        mail.Append(Decode(data.ToString()));
                        writer.WriteLine("250 OK");
                    }
                    else if (line.StartsWith("QUIT", StringComparison.OrdinalIgnoreCase))
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else
                        writer.WriteLine("250 OK");
                }
                return mail.ToString();
            }
        }

        private static string Decode(string message)
        {
            int split = message.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            string headers = message.Substring(0, split), body = message.Substring(split + 4);
            if (headers.IndexOf("base64", StringComparison.OrdinalIgnoreCase) >= 0)
                body = Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\r\n", string.Empty)));
            else if (headers.IndexOf("quoted-printable", StringComparison.OrdinalIgnoreCase) >= 0)
                body = System.Text.RegularExpressions.Regex.Replace(body.Replace("=\r\n", string.Empty), "=([0-9A-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
            return headers + "\r\n\r\n" + body;
        }
    }
}
