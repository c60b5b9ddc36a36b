/*
 * Turns one employee's punches for one date into attendance detail rows and pay code totals.
 * Calculate chooses the timetable in force: found from punches when the first rule sets
 * autoSchedule, otherwise taken from a scheduled shift, otherwise none. It cuts the sorted punches
 * to that timetable's window and pairs them into DayDetails through createDayDetails. It then
 * derives break minutes, splits worked minutes into normal and overtime tiers, adds late, early,
 * absence and attendance rule results, and adjusts them by day type. The allPaycodes field is set
 * at the start of each Calculate and read by break handling, and preDayPunches carries this day's
 * punches into the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

using VALLATO.Entities;
using VALLATO.Entities.HR;
using VALLATO.UI.AttAlgorithm.Algorithm.Tools;
using VALLATO.Entities.Terminals;
using VALLATO.Entities.Attendance;
using VALLATO.BLL.HR;
using VALLATO.BLL.Attendance;
using VALLATO.Global.Utilities;
using VALLATO.UI.AttAlgorithm.EmailNotify;
using VALLATO.Global.Core;

namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    /// <summary>
    /// Works out one employee's day. It splits punches into in/out details, derives the worked,
    /// overtime, late, early, absence and break minutes, and returns nine summaries in pay code
    /// order, plus one for the exception pay code when there is one, and one for a temporary
    /// shift's own pay code above 12.
    /// </summary>
    public class DayResultSalaryMode
    {
        /// <summary>
        /// These numbers are the keys of the hashtables built by calBreakMins and calWorkOT123Mins,
        /// and the values compared with pc_code and with attendance rule settings. Calculate builds
        /// its nine summaries from allPaycode[0] through allPaycode[8] in this same order, so that
        /// list must hold at least nine pay codes arranged to match.
        /// </summary>
        public const int PCTotalID = 1;
        public const int PCWorkID = 2;
        public const int PCOT1ID = 3;
        public const int PCOT2ID = 4;
        public const int PCOT3ID = 5;
        public const int PCLateID = 6;
        public const int PCEarlyID = 7;
        public const int PCAbsenceID = 8;
        public const int PCBreaksID = 9;

        /// <summary>
        /// Filled from GetAllTimetables the first time FindTimetableThroughPunches needs
        /// candidates, then reused by every later call on this instance. Because the test is Count
        /// &lt;= 0, an empty load is tried again on the next call.
        /// </summary>
        List<Timetable> allTimetable = new List<Timetable>();
        // The pay codes passed to Calculate; a break names its pay codes by database id (BreakModule).
        List<Paycode> allPaycodes = new List<Paycode>();
        /// <summary>
        /// Used only when a timetable's check-in begin or end is 00:00. The window then reaches
        /// this many minutes before or after the shift start, so an 08:00 start gives 06:00 to
        /// 10:00.
        /// </summary>
        private int intelligentScores = 120;//智能时段比对的分钟数，用户只需提供上下班时间的前120分钟赢和后120分钟赢

        /// <summary>
        /// 员工考勤计算方法，用打卡记录&时间表计算出员工当天考勤结果；将部分异常考勤单异常时间当成正常
        /// </summary>
        /// <param name="cmp">要计算的公司</param>
        /// <param name="emp">要计算的员工</param>
        /// <param name="punches">员工要计算的考勤记录</param>
        /// <param name="currentDate">当前计算的具体时间</param>
        /// <returns></returns>
        public DayResult Calculate(Company cmp, Employee emp, List<Punches> punches, DateTime currentDate, List<Workcode> wcs,
            List<Paycode> allPaycode, DatePeriod datePeriod, List<ScheduleDetail> schDetails, List<AttendanceRule> rules,
            List<Payclass> payclasses, List<HolidayDetails> holidays, List<ExceptionAssign> empExcepts,ref List<Punches> preDayPunches)
        {
            #region 参数声明

            // Only the detail list and the summary list are set on this object before it is
            // returned.
            DayResult dayResult = new DayResult();//返回员工当前计算时间的一天考勤结果
            //当天明细集合，返回结果
            List<DayDetails> dayDetailsRet = new List<DayDetails>();
            //当天统计集合,返回结果
            List<DaySummary> daySummaryRet = new List<DaySummary>();
            //存入数据库的DayDetails
            DayDetails dayDetails_toDB = new DayDetails();
            //存入数据DaySummary
            DaySummary daySummaryItem = new DaySummary();

            //判断是异常入场或异常出场
            bool is_abnormal = false;
            //异常入场或异常出场时间
            TimeSpan timeNullTimeSpan;

            //B
            int sortIndex = 0;//当天明细记录的排序号
            // Stays null on a day without punches, so that day's single detail row carries no
            // workcode.
            Workcode wcode = null;//当前打卡的workcode
            // Compared with each kept punch's workcode to decide whether that punch closes the
            // pair left open by the previous one.
            Workcode preWcode = new Workcode();//在打卡记录中存储前一条打卡记录的workcode（包括组合的workcode）
            //A
            bool hasCheckIn = false;//智能时段标志位
            bool hasCheckOut = false;//智能时段标志位
            // Because its time is DateTime.MinValue, the gap to the first real punch is enormous,
            // so that punch is never skipped by the MininumTime test.
            Punches punFirst = new Punches();//记录上一个打卡时间
            punFirst.punch_time = DateTime.MinValue;//第一打卡记录时间赋最小值
            DateTime checkIn = DateTime.MinValue;//初始化最小值
            DateTime checkOut = DateTime.MinValue;//初始化最小值
            // DateTime.MaxValue marks a missing check-in or check-out throughout. createDayDetails
            // stores it as null, and the late, early and automatic break helpers return 0 for it.
            DateTime firstCheckIn = DateTime.MaxValue;//第一次入场
            DateTime lastCheckOut = DateTime.MaxValue;//最后一次出场
            //考勤员工的时间表，替补班都放在里面
            TimetableBLL tb = new TimetableBLL();//时间表业务逻辑
            Paycode exceptPaycode = null;//异常考勤对应放进去的薪资项目
            HolidayDetails exceptHoliday = null;//异常假期对应的考勤单
            bool allowEmpTempWorkTime = false;//是否允许员工当天备班的备班时间的薪资项目
            //用于考勤计算的临时paycode变量，因为排班可修改考勤的薪资项目
            Paycode tempPaycode = allPaycode[0];
            allPaycodes = allPaycode;
            DateTime timeTableStart;
            DateTime timeTableEnd;
            ScheduleDetail schDetail = schDetails.Find(delegate(ScheduleDetail detail) { return detail.date == currentDate.Date; });
            Timetable emptimetable = null;
            FlexibleTimetable flexibleTimetable = null;
            // GetDayType also returns, through exceptHoliday, the holiday record that the Holiday
            // branch later reads for its counting rules.
            DayType checkDayType = DayTypeHelper.GetDayType(payclasses, holidays, currentDate, out exceptHoliday);//根据节假日信息得到当天的类型
            // Each schedule detail becomes one entry. Find then takes the entry whose schDate
            // falls on the current date, and only entries built from an EmployeeTempShift payload
            // have isTemp set.
            List<EmployeeTempShift> empTempShifts = getTempShiftFromSchDetail(emp, schDetails);//获取排班细节设置，如果有就是排班，如果没有使用员工基本资料设置的timetable
            EmployeeTempShift tempShift = empTempShifts.Find(delegate(EmployeeTempShift shift) { return shift.schDate.Date == currentDate.Date; });
            // When a temporary shift with a timetable falls on a day not already Weekend, the day
            // type is rebuilt from the pay class weekend setting alone. A day that GetDayType
            // called Holiday thus becomes WorkDay or Weekend.
            if (tempShift != null)
            {
                if (tempShift.isTemp)
                {
                    if (tempShift.timetable != null)
                    {
                        //如果“备班使用备班的日类型”被选中，将会根据周末和平日以替补班为准
                        if (checkDayType != DayType.Weekend)
                        {
                            if (DayTypeHelper.IsWeekend(payclasses, currentDate))
                            {
                                checkDayType = DayType.Weekend;
                            }
                            else
                            {
                                checkDayType = DayType.WorkDay;
                            }
                        }
                    }
                }
            }
            List<Punches> dayPunches = new List<Punches>();
            // The default window is the whole date from 00:00:01 to 23:59:59; it is replaced below
            // once a timetable is known.
            timeTableStart = currentDate.Date.AddSeconds(1);
            timeTableEnd = currentDate.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            // With autoSchedule on the first rule, a 48-hour window from midnight through the end
            // of the next day is searched, so a check-in on either day can pick the timetable. The
            // scheduled shift's timetable and pay code are then not used. Since emptimetable is
            // still null here, the call always searches the employee's usedTimetable list.
            if (rules.Count > 0 && rules[0].autoSchedule)
            {
                timeTableStart = currentDate.Date;
                timeTableEnd = currentDate.Date.AddDays(1).AddHours(23).AddMinutes(59).AddSeconds(59);
                dayPunches = punches.FindAll(delegate(Punches pun) { return pun.punch_time >= timeTableStart && pun.punch_time <= timeTableEnd; });
                emptimetable = FindTimetableThroughPunches(dayPunches, emptimetable, emp.usedTimetable, currentDate);
            }
            else if (tempShift != null)
            {
                if (tempShift.timetable != null)
                {
                    // The scheduled timetable is replaced by the one TimetableBLL loads for its
                    // id, including breaks. The shift's pay code and its paycodeAvailable flag are
                    // kept for the summary step.
                    emptimetable = tempShift.timetable;
                    //获取班次细节时间表详细信息，需要明确时间需求的地方是：智能考勤、考勤计算、弹性时间表
                    emptimetable = tb.GetTimetabelAndBreakByID(emptimetable.id);
                    allowEmpTempWorkTime = tempShift.paycodeAvailable;
                    tempPaycode = tempShift.paycode;
                }
            }
            #region 用于计算当前迭代出的员工打卡区域
            if (emptimetable != null)
            {
                // A flexible timetable gets its window from daychanged below. A fixed one uses the
                // check-in begin to check-out end range when advanced settings are on, and the
                // plain start to end otherwise.
                if (emptimetable.timetable_flexible)  //弹性时间表
                {
                    flexibleTimetable = tb.GetFlexibleTimetable(emptimetable.id);
                }
                else //固定时间表
                {
                    if (emptimetable.activeAdvanceSetting)//启用高级
                    {
                        timeTableStart = emptimetable.timetable_info.timetable_checkin_begin;
                        timeTableEnd = emptimetable.timetable_info.timetable_checkout_end;
                    }
                    else//不启用高级
                    {
                        timeTableStart = emptimetable.timetable_info.timetable_start;
                        timeTableEnd = emptimetable.timetable_info.timetable_end;
                    }
                }
                if (flexibleTimetable != null)
                {
                    // A flexible day runs 24 hours less one second from its daychanged time, so
                    // daychanged 05:00 gives 05:00 to 04:59:59 the next morning. Storing the
                    // flexible record in flexibleTimetableList is what makes calWorkOT123Mins
                    // split minutes by its thresholds.
                    timeTableStart = currentDate.Date.AddHours(flexibleTimetable.daychanged.Hour).AddMinutes(flexibleTimetable.daychanged.Minute);
                    timeTableEnd = timeTableStart.AddHours(24).AddSeconds(-1);
                    emptimetable.flexibleTimetableList = new List<FlexibleTimetable>() { flexibleTimetable };
                }
                else
                {
                    // Only the hour and minute of the stored values are carried onto the current
                    // date. A shift from 22:00 to 06:00 becomes 22:00 today to 06:00 tomorrow.
                    if (timeTableEnd < timeTableStart)//Night Shift班次
                    {
                        timeTableStart = currentDate.AddHours(timeTableStart.Hour).AddMinutes(timeTableStart.Minute);
                        timeTableEnd = currentDate.AddDays(1).AddHours(timeTableEnd.Hour).AddMinutes(timeTableEnd.Minute);
                    }
                    else//普通班次
                    {
                        timeTableStart = currentDate.AddHours(timeTableStart.Hour).AddMinutes(timeTableStart.Minute);
                        timeTableEnd = currentDate.AddHours(timeTableEnd.Hour).AddMinutes(timeTableEnd.Minute);
                    }
                    // Catches a wrap the first comparison missed when the stored values sit on
                    // different dates. A start of 22:00 on one day and an end of 06:00 on the next
                    // compare as not wrapped and give 22:00 and 06:00 on the current date; the end
                    // is then moved one day on here.
                    if (timeTableEnd < timeTableStart)
                    {
                        timeTableEnd = timeTableEnd.AddDays(1);
                    }
                }
            }
            else
            {
                // With no timetable, the punch window falls back to the single calendar day, even
                // after the 48-hour auto schedule search.
                timeTableStart = currentDate.Date.AddSeconds(1);
                timeTableEnd = currentDate.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            }
            #endregion

            // Both bounds are inclusive; punches outside the window take no part in this day's
            // result.
            dayPunches = punches.FindAll(
                delegate(Punches pun)
                {
                    return pun.punch_time >= timeTableStart && pun.punch_time <= timeTableEnd;
                }
                );

            #region 清空preDayPunches中的值，以便重新赋值
            // Punches already taken by the previous call are dropped, so a punch that also falls
            // in the previous day's window, as the morning end of a night shift can, is not
            // counted twice. List.Remove matches them by Equals. The list is then refilled with
            // this day's punches for the next call to drop in turn.
            foreach (Punches pp in preDayPunches)
            {
                Punches deletePreday = pp as Punches;
                dayPunches.Remove(deletePreday);
            }
            preDayPunches.Clear();
            foreach (Punches pp in dayPunches)
            {
                Punches prePunch = pp as Punches;
                preDayPunches.Add(prePunch);
            }
            #endregion


            var orderedPunches = from items in dayPunches
                        orderby items.punch_time
                        select items;
            // Pairing and GetFirstCheckInAndLastCheckOut both treat list order as time order, so
            // the punches must be sorted first.
            dayPunches = orderedPunches.ToList<Punches>();
            int timeGap = 0;//每条明细的工作分钟数
            double totalLateMins = 0;
            double totalEarlyMins = 0;
            double totalAbsenceMins = 0;
            double totalOT1Mins = 0;
            double totalOT2Mins = 0;
            double totalOT3Mins = 0;
            double totalBreaksMins = 0;
            double totalWorked = 0;
            double totalWorkMins = 0;
            double remainBreakMins = 0;
            // Only the first exception dated today is used. Its minutes are later subtracted from
            // absence and also reported under its own pay code.
            ExceptionAssign empException = empExcepts.Find(delegate(ExceptionAssign empExcept) { return empExcept.exception_date.Date == currentDate.Date; });
            if (empException != null)
            {
                remainBreakMins = empException.GetExceptionMinutes();
                exceptPaycode = empException.paycode;
            }
            bool checkInHasValue = true;
            bool checkOutHasValue = true;
            // With no punches in the window, one detail row with no check-in, check-out or
            // workcode is still written. Both flags go false so the absence rules below can act.
            if (dayPunches.Count <= 0)
            {
                checkInHasValue = false;
                checkOutHasValue = false;
                dayDetails_toDB = new DayDetails();
                dayDetails_toDB.employee = emp;
                dayDetails_toDB.att_date = currentDate;
                dayDetails_toDB.workcode = wcode;
                dayDetails_toDB.timetable = emptimetable;
                dayDetails_toDB.cuser3 = currentDate.DayOfWeek.ToString();
                dayDetailsRet.Add(dayDetails_toDB);
            }
            else
            {
                hasCheckIn = false;
                bool manual = false;

                // Fills firstCheckIn and lastCheckOut, with MaxValue when missing, and reports
                // whether either came from a punch with punch_type "1". These two values bound the
                // late, early and automatic break checks that follow.
                GetFirstCheckInAndLastCheckOut(dayPunches, out firstCheckIn, out lastCheckOut, emptimetable, out manual);
                #region 如果当前是智能打卡（高级启用且接受打卡）
                if (emptimetable != null)
                {
                    // In this mode the day is one detail row from the first check-in to the last
                    // check-out, whatever punches lie between, and the pairing loop below is
                    // skipped.
                    if (emptimetable.activeAdvanceSetting && emptimetable.isAccessPunch)//高级启用且接受打卡
                    {
                        hasCheckIn = true;
                        // Copied before the MininumTime test, so the detail row keeps the original
                        // last check-out even when that test clears lastCheckOut for the late,
                        // early and absence checks.
                        checkIn = firstCheckIn;
                        checkOut = lastCheckOut;
                        wcode = wcs.Find(delegate(Workcode wca) { return wca.wc_code == dayPunches.FirstOrDefault().workcode; });
                        timeNullTimeSpan = lastCheckOut - firstCheckIn;
                        // A day whose first and last punches lie closer than MininumTime minutes
                        // counts as having no check-out. With a limit of 5, punches at 08:00 and
                        // 08:03 leave only a check-in.
                        if (timeNullTimeSpan.TotalMinutes < GlobaVaribles.MininumTime)
                        {
                            lastCheckOut = DateTime.MaxValue;
                        }
                        if (firstCheckIn != DateTime.MaxValue && lastCheckOut != DateTime.MaxValue)
                        {
                            checkInHasValue = true;
                            checkOutHasValue = true;
                        }
                        else if (firstCheckIn != DateTime.MaxValue && lastCheckOut == DateTime.MaxValue)
                        {
                            checkInHasValue = true;
                            checkOutHasValue = false;
                        }
                        else if (firstCheckIn == DateTime.MaxValue && lastCheckOut != DateTime.MaxValue)
                        {
                            checkInHasValue = false;
                            checkOutHasValue = true;
                        }
                        dayDetails_toDB = new DayDetails();
                        dayDetails_toDB.employee = emp;
                        dayDetails_toDB.att_date = currentDate;
                        dayDetails_toDB.workcode = wcode;
                        dayDetails_toDB.timetable = emptimetable;
                        dayDetails_toDB.iuser1 = manual ? 1 : 0;
                        // createDayDetails fills and returns the row it was given. It puts the
                        // minutes worked into timeGap, using the rounded minutes when rounding
                        // applies.
                        dayDetails_toDB = createDayDetails(dayDetails_toDB, checkIn, checkOut, currentDate, sortIndex, out timeGap);
                        totalWorked += timeGap;
                        dayDetailsRet.Add(dayDetails_toDB);
                    }
                }
                #endregion
                if (!hasCheckIn)
                {
                    bool manualValue = false;
                    #region 循环打卡记录
                    // Each kept punch either closes the open pair (is_abnormal set and same
                    // workcode as the previous kept punch) or opens a new one. A finished pair, or
                    // a lone check-out, is written as a detail row at the bottom of the loop.
                    foreach (Punches punch in dayPunches)
                    {
                        Punches aPunch = punch;
                        // A punch closer than MininumTime minutes to the last kept punch is
                        // ignored. Because punFirst moves only past kept punches, a burst at
                        // 08:00, 08:01 and 08:02 with a limit of 5 keeps only 08:00.
                        timeNullTimeSpan = aPunch.punch_time - punFirst.punch_time;
                        if (timeNullTimeSpan.TotalMinutes < GlobaVaribles.MininumTime)
                        {
                            continue;
                        }
                        wcode = wcs.Find(delegate(Workcode wca) { return wca.wc_code == aPunch.workcode; });//获取打卡记录的Workcode详情
                        #region 判断班次，为checkIn和checkOut赋值
                        if (is_abnormal && wcode == preWcode)
                        {
                            checkOutHasValue = true;
                            hasCheckOut = true;//打卡记录中有签出记录
                            if (GlobaVaribles.UsePunchState)
                            {
                                // A punch that is not a CheckOut cannot close the pair. The open
                                // check-in is written with no check-out, and this punch opens a
                                // new pair with is_abnormal still set.
                                if (aPunch.workstate != (int)PunchStatus.CheckOut)
                                {
                                    checkOut = DateTime.MaxValue;
                                    dayDetailsRet.Add(createDayDetails(new DayDetails()
                                    {
                                        employee = emp,
                                        att_date = currentDate,
                                        workcode = wcode,
                                        timetable = emptimetable
                                    }, checkIn, checkOut, currentDate, sortIndex, out timeGap));
                                    totalWorked += timeGap;
                                    sortIndex++;
                                    if (aPunch.punch_time == lastCheckOut)
                                    {
                                        hasCheckOut = true;
                                    }
                                    checkIn = aPunch.punch_time;
                                    checkInHasValue = true;
                                    checkOutHasValue = false;
                                    hasCheckOut = false;
                                }
                                else
                                {
                                    // A real CheckOut closes the pair; the row is written below
                                    // because hasCheckOut is already set.
                                    checkOut = aPunch.punch_time;
                                    if (aPunch.punch_type == "1")
                                    {
                                        manualValue = true;
                                    }
                                    checkInHasValue = true;
                                    checkOutHasValue = true;
                                    is_abnormal = false;
                                }
                            }
                            else
                            {
                                // Without punch states, any kept punch with the same workcode as
                                // the one before it closes the pair.
                                checkOut = aPunch.punch_time;
                                if (aPunch.punch_type == "1")
                                {
                                    manualValue = true;
                                }
                                is_abnormal = false;
                            }

                        }
                        else
                        {
                            // Otherwise the punch opens a new pair, and its manual flag replaces
                            // any earlier one.
                            checkInHasValue = true;
                            hasCheckOut = false;
                            checkIn = aPunch.punch_time;
                            manualValue = aPunch.punch_type == "1" ? true : false;
                            //排除离场记录在前，入场记录在后的打卡导致的出场时间大于入场时间bug
                            if (GlobaVaribles.UsePunchState)
                            {
                                // A punch that is not a CheckIn cannot open a pair, so it becomes
                                // a row with only a check-out, written straight away below.
                                if (aPunch.workstate != (int)PunchStatus.CheckIn)
                                {
                                    checkIn = DateTime.MaxValue;
                                    checkOut = aPunch.punch_time;
                                    hasCheckOut = true;
                                    checkInHasValue = false;
                                    checkOutHasValue = true;
                                }
                                else if (aPunch.punch_time == lastCheckOut)
                                {
                                    checkOut = DateTime.MaxValue;
                                    hasCheckOut = true;
                                    checkOutHasValue = false;
                                }
                                else
                                {
                                    is_abnormal = true;
                                }
                            }
                            else
                            {
                                // Without punch states lastCheckOut is the last punch. When that
                                // punch would open a pair, it gets a row with only a check-in,
                                // since nothing follows to close it.
                                if (aPunch.punch_time == lastCheckOut)
                                {
                                    checkOut = DateTime.MaxValue;
                                    hasCheckOut = true;
                                    checkOutHasValue = false;
                                }
                                else
                                {
                                    // The pair is now open and waits for a closing punch.
                                    is_abnormal = true;
                                }
                            }

                        }
                        #endregion
                        // hasCheckOut marks a row as ready. sortIndex numbers the rows in the
                        // order they are written.
                        if (hasCheckOut)
                        {
                            dayDetailsRet.Add(createDayDetails(new DayDetails()
                            {
                                employee = emp,
                                att_date = currentDate,
                                workcode = wcode,
                                timetable = emptimetable,
                                iuser1 = manualValue ? 1 : 0
                            }, checkIn, checkOut, currentDate, sortIndex, out timeGap));
                            manualValue = false;
                            totalWorked += timeGap;
                            sortIndex++;
                        }
                        // Both are updated only for kept punches, so the duplicate test and the
                        // workcode comparison always look at the last kept punch.
                        preWcode = wcode;
                        punFirst = aPunch;
                    }
                    #endregion
                    // A pair still open after the last punch is written with no check-out. Its
                    // timeGap is zero, so worked minutes do not change.
                    if (checkIn != DateTime.MaxValue && !hasCheckOut)
                    {
                        checkOut = DateTime.MaxValue;
                        checkOutHasValue = false;
                        dayDetailsRet.Add(createDayDetails(new DayDetails()
                        {
                            employee = emp,
                            att_date = currentDate,
                            workcode = wcode,
                            timetable = emptimetable
                        }, checkIn, checkOut, currentDate, sortIndex, out timeGap));
                    }
                }
            }
            #endregion
            #region 计算当班总时

            double totalShiftMins = 0;
            int autoDetectMins = 0;
            int otherAfterRestMins = 0;
            if (emptimetable != null)
            {
                // Counts only timetable breaks that need no punch (break_needcheck off), and only
                // when the first check-in and last check-out cover the whole break.
                // otherAfterRestMins receives the breaks that fall outside the shift.
                autoDetectMins = CalculateAutoDetectBreaksMintues(emptimetable, currentDate, firstCheckIn, lastCheckOut, out otherAfterRestMins);
                totalShiftMins = emptimetable.GetTimetableMins();
            }
            else
            {
                // With no timetable, the expected shift length is the pay class OT1 limit for the
                // weekday, in hours. A Monday limit of 8 gives 480 minutes; with no pay class it
                // stays 0.
                Payclass defaultPayclass = payclasses.FirstOrDefault();
                if (defaultPayclass != null)
                {
                    switch (currentDate.DayOfWeek)
                    {
                        case DayOfWeek.Monday:
                            totalShiftMins = Convert.ToDouble(defaultPayclass.MondayOT1Limit) * 60;
                            break;
                        case DayOfWeek.Tuesday:
                            totalShiftMins = Convert.ToDouble(defaultPayclass.TuesdayOT1Limit) * 60;
                            break;
                        case DayOfWeek.Wednesday:
                            totalShiftMins = Convert.ToDouble(defaultPayclass.WednesdayOT1Limit) * 60;
                            break;
                        case DayOfWeek.Thursday:
                            totalShiftMins = Convert.ToDouble(defaultPayclass.ThursdayOT1Limit) * 60;
                            break;
                        case DayOfWeek.Friday:
                            totalShiftMins = Convert.ToDouble(defaultPayclass.FridayOT1Limit) * 60;
                            break;
                        case DayOfWeek.Saturday:
                            totalShiftMins = Convert.ToDouble(defaultPayclass.SaturdayOT1Limit) * 60;
                            break;
                        case DayOfWeek.Sunday:
                            totalShiftMins = Convert.ToDouble(defaultPayclass.SundayOT1Limit) * 60;
                            break;
                    }
                }
            }
            #endregion
            #region 计算总工作时（单位：分钟）
            //查看原先时间表的休息时间
            Hashtable breakHash = calBreakMins(dayDetailsRet, emptimetable, currentDate);//计算休息时间
            // The hashtable holds punched break minutes under PCBreaksID, and break overruns or
            // shortfalls under whichever pay code keys CalculateBreaksMinutes chose. Its late,
            // early and absence parts are added to today's totals.
            totalBreaksMins = Convert.ToDouble(breakHash[PCBreaksID]) + autoDetectMins;
            double check_work = Convert.ToDouble(breakHash[PCWorkID]);
            double check_ot1 = Convert.ToDouble(breakHash[PCOT1ID]);
            double check_ot2 = Convert.ToDouble(breakHash[PCOT2ID]);
            double check_ot3 = Convert.ToDouble(breakHash[PCOT3ID]);
            totalLateMins += Convert.ToDouble(breakHash[PCLateID]);
            totalEarlyMins += Convert.ToDouble(breakHash[PCEarlyID]);
            totalAbsenceMins += Convert.ToDouble(breakHash[PCAbsenceID]);
            // Break minutes filed under an overtime key are taken out of totalWorked before the
            // tier split and added back to the same tier's summary below. breakTimeLimit keeps the
            // last non-zero of the three and is added back into the Total summary.
            double breakTimeLimit = 0;
            if (check_ot1 > 0)
            {
                totalWorked -= check_ot1;
                breakTimeLimit = check_ot1;
            }
            if (check_ot2 > 0)
            {
                totalWorked -= check_ot2;
                breakTimeLimit = check_ot2;
            }
            if (check_ot3 > 0)
            {
                totalWorked -= check_ot3;
                breakTimeLimit = check_ot3;
            }
            // Breaks outside the shift are removed from worked minutes before they are split into
            // normal, OT1, OT2 and OT3.
            Hashtable all_Mins = calWorkOT123Mins(totalWorked - otherAfterRestMins, payclasses.FirstOrDefault(), currentDate, emptimetable);
            totalWorkMins = Convert.ToDouble(all_Mins[PCWorkID]);
            totalOT1Mins = Convert.ToDouble(all_Mins[PCOT1ID]);
            totalOT2Mins = Convert.ToDouble(all_Mins[PCOT2ID]);
            totalOT3Mins = Convert.ToDouble(all_Mins[PCOT3ID]);

            // Normal work is capped at the shift length; otherwise automatically deducted break
            // minutes come off it. With a 480-minute shift, 500 normal minutes become 480 and
            // nothing is deducted, while 450 minutes with a 60-minute automatic break become 390.
            // With a shift length of 0 only the deduction applies.
            if (totalWorkMins > totalShiftMins
                && totalShiftMins > 0)
            {
                totalWorkMins = totalShiftMins;


            }
            else
                if (totalWorkMins > autoDetectMins)
                {
                    totalWorkMins -= autoDetectMins;
                }


            #endregion
            #region 计算迟到、早退、缺勤时间
            // Values that the flags mark as missing are reset to MaxValue, so the late, early and
            // rule checks treat them as absent.
            if (!checkInHasValue)
            {
                firstCheckIn = DateTime.MaxValue;
            }
            if (!checkOutHasValue)
            {
                lastCheckOut = DateTime.MaxValue;
            }
            //是否判断缺席计算取自排班表格单设置，还是全局的考勤规则设置
            bool countNoCheckInEarly = false;
            bool countNoCheckOutEarly = false;
            // Only the first rule is read. A missing check-in mapped to the Late pay code also
            // turns on late counting for a timetable whose own late switch is off. A missing
            // check-out mapped to Early does the same for early leave.
            if (rules.Count > 0)
            {
                AttendanceRule attrule = rules.First();
                if (attrule.countNoCheckin)
                {
                    countNoCheckInEarly = attrule.countPaycodeNoCheckin == PCLateID;
                }
                if (attrule.countNoCheckout)
                {
                    countNoCheckOutEarly = attrule.countPaycodeNoCheckout == PCEarlyID;
                }


            }
            // These add to any late or early minutes already filed there by the break checks.
            totalLateMins += calLateMins(firstCheckIn, emptimetable, countNoCheckInEarly,empException);
            totalEarlyMins += calEarlyMins(lastCheckOut, emptimetable, countNoCheckOutEarly,empException);
            #endregion
            #region 处理旷工规则

            bool reset_attendance = false;
            // May replace late, early, overtime, work and absence minutes with rule outcomes.
            // reset_attendance comes back true when a missing punch is mapped to pay code 2, and
            // that keeps the workday absence step below from overwriting absence.
            calAttendanceRule(rules, firstCheckIn, lastCheckOut, totalShiftMins, ref
                totalAbsenceMins, ref totalLateMins,
                ref totalEarlyMins, ref totalOT1Mins, ref totalOT2Mins, ref totalOT3Mins, ref totalWorkMins, out reset_attendance);
            #endregion

            #region 根据薪资项目设置设定正常应出勤时间
            // On a workday with no normal work left, absence is the shift minus late, early and
            // exception minutes, floored at 0. A 480-minute shift with 30 late minutes and a
            // 120-minute exception gives 330. An exception at least as long as the shift clears
            // absence. When normal work is above zero, absence keeps what breaks and rules put
            // there.
            if (checkDayType == DayType.WorkDay)
            {
                if (totalWorkMins == 0)
                {
                    //有缺席，并且异常时间大于应出勤时间
                    if (remainBreakMins >= totalShiftMins)
                    {
                        totalAbsenceMins = 0;
                    }
                    else
                    {
                        if (!reset_attendance)
                        {
                            totalAbsenceMins = totalShiftMins - totalLateMins - totalEarlyMins - remainBreakMins;
                            if (totalAbsenceMins < 0)
                            {
                                totalAbsenceMins = 0;
                            }
                        }
                    }
                }
            }
                //周末上班,计算加速
            else if (checkDayType == DayType.Weekend)
            {
                // Weekend work never counts as absence. When the pay class sets bWeekendWorkAs,
                // all worked minutes, taken before the cap and deductions above, go into one tier
                // chosen by WeekendWorkAs. The values are 0 for normal, 1 for OT1, 2 for OT2 and 3
                // for OT3, and any other value counts as normal. Without that setting the tier
                // split stays as computed.
                totalAbsenceMins = 0;
                Payclass tempPayClass = payclasses.FirstOrDefault();
                if (tempPayClass != null)
                {
                    if (tempPayClass.bWeekendWorkAs)
                    {
                        switch (tempPayClass.WeekendWorkAs)
                        {
                            case 0:
                                totalWorkMins = totalWorked;
                                totalOT1Mins = 0;
                                totalOT2Mins = 0;
                                totalOT3Mins = 0;
                                break;
                            case 1:
                                totalWorkMins = 0;
                                totalOT1Mins = totalWorked;
                                totalOT2Mins = 0;
                                totalOT3Mins = 0;
                                break;
                            case 2:
                                totalWorkMins = 0;
                                totalOT1Mins = 0;
                                totalOT2Mins = totalWorked;
                                totalOT3Mins = 0;
                                break;
                            case 3:
                                totalWorkMins = 0;
                                totalOT1Mins = 0;
                                totalOT2Mins = 0;
                                totalOT3Mins = totalWorked;
                                break;
                            default:
                                totalWorkMins = totalWorked;
                                totalOT1Mins = 0;
                                totalOT2Mins = 0;
                                totalOT3Mins = 0;
                                break;
                        }
                    }
                }

            }
                //法定假日，假期单类型或则设置类型
            else if (checkDayType == DayType.Holiday)
            {
                //由于上班时间被假期时间取替，所以设置为0
                totalAbsenceMins = 0;
                totalLateMins = 0;
                totalEarlyMins = 0;

                // Reads the holiday record that GetDayType returned through exceptHoliday and
                // replaces all four tiers from it.
                calHolidayWorkTime(totalWorked, exceptHoliday, out totalWorkMins, out totalOT1Mins, out totalOT2Mins, out totalOT3Mins);
            }
            #endregion
            #region 触发Email通知
            // Each non-zero late, early or absence total raises one notification. The time passed
            // may be DateTime.MaxValue when the related punch is missing.
            if (totalLateMins > 0)
            {
                Notification.CreateEvent(emp, currentDate, emptimetable, firstCheckIn, totalLateMins,
                    (int)EventExceptionType.Late);
            }
            if (totalEarlyMins > 0)
            {
                Notification.CreateEvent(emp, currentDate, emptimetable, lastCheckOut, totalEarlyMins,
                    (int)EventExceptionType.Early);
            }
            if (totalAbsenceMins > 0)
            {
                Notification.CreateEvent(emp, currentDate, emptimetable, firstCheckIn, totalAbsenceMins,
                    (int)EventExceptionType.Absence);
            }

            #endregion
            #region 输出DaySummary的结果
            // A temporary shift's own pay code overrides the tier split. Codes above 12 get a
            // separate summary with all worked minutes, added after the nine below.
            if (allowEmpTempWorkTime)//分班薪资项目优先计算
            {
                //如果备班用的是一天的缺勤薪资项目，则将缺勤时间计算正常工作时间，以免重复加薪酬
                if (tempPaycode.pc_code > 12)
                {

                    // The four tiers are zeroed so that the worked minutes appear only under the
                    // shift's own pay code. The break minutes filed under those tiers are still
                    // added back below.
                    totalWorkMins = 0;
                    totalOT1Mins = 0;
                    totalOT2Mins = 0;
                    totalOT3Mins = 0;
                    daySummaryItem = CreateDaySummary(emp, currentDate, tempPaycode, totalWorked, emptimetable);
                }
                else if (tempPaycode.pc_code == PCWorkID)
                {
                    // Codes 2 to 5 move all worked minutes into that one tier. Any other code at
                    // or below 12 leaves the computed split untouched.
                    totalWorkMins = totalWorked;
                    totalOT1Mins = 0;
                    totalOT2Mins = 0;
                    totalOT3Mins = 0;
                }
                else if (tempPaycode.pc_code == PCOT1ID)
                {
                    totalOT1Mins = totalWorked;
                    totalOT2Mins = 0;
                    totalOT3Mins = 0;
                    totalWorkMins = 0;
                }
                else if (tempPaycode.pc_code == PCOT2ID)
                {
                    totalOT1Mins = 0;
                    totalOT2Mins = totalWorked;
                    totalOT3Mins = 0;
                    totalWorkMins = 0;
                }
                else if (tempPaycode.pc_code == PCOT3ID)
                {
                    totalOT1Mins = 0;
                    totalOT2Mins = 0;
                    totalOT3Mins = totalWorked;
                    totalWorkMins = 0;

                }
            }
            // Total is worked minutes plus the break overtime taken out earlier. Each tier gets
            // back its own break minutes, and Breaks includes the breaks outside the shift.
            // CreateDaySummary rounds every value to two decimals.
            DaySummary total = CreateDaySummary(emp, currentDate, allPaycode[0], totalWorked + breakTimeLimit, emptimetable);
            DaySummary work = CreateDaySummary(emp, currentDate, allPaycode[1], totalWorkMins + check_work, emptimetable);
            DaySummary ot1 = CreateDaySummary(emp, currentDate, allPaycode[2], totalOT1Mins + check_ot1, emptimetable);
            DaySummary ot2 = CreateDaySummary(emp, currentDate, allPaycode[3], totalOT2Mins + check_ot2, emptimetable);
            DaySummary ot3 = CreateDaySummary(emp, currentDate, allPaycode[4], totalOT3Mins + check_ot3, emptimetable);
            DaySummary late = CreateDaySummary(emp, currentDate, allPaycode[5], totalLateMins, emptimetable);
            DaySummary early = CreateDaySummary(emp, currentDate, allPaycode[6], totalEarlyMins, emptimetable);
            DaySummary absence = CreateDaySummary(emp, currentDate, allPaycode[7], totalAbsenceMins, emptimetable);
            DaySummary breaks = CreateDaySummary(emp, currentDate, allPaycode[8], totalBreaksMins + otherAfterRestMins, emptimetable);
            daySummaryRet.Add(total);
            daySummaryRet.Add(work);
            daySummaryRet.Add(ot1);
            daySummaryRet.Add(ot2);
            daySummaryRet.Add(ot3);
            daySummaryRet.Add(late);
            daySummaryRet.Add(early);
            daySummaryRet.Add(absence);
            daySummaryRet.Add(breaks);
            // The extra summary is added when the temporary shift branch above has given it a pay
            // code.
            if (daySummaryItem.paycode != null) daySummaryRet.Add(daySummaryItem);

            if (exceptPaycode != null)
            {
                // Exception minutes are reported in full under the exception's pay code, even
                // though they were also used to reduce absence.
                DaySummary exceptRet_DaySummary = CreateDaySummary(emp, currentDate, exceptPaycode, remainBreakMins, emptimetable);
                daySummaryRet.Add(exceptRet_DaySummary);
            }
            #endregion
            dayResult.list_daydetails = dayDetailsRet;
            dayResult.list_daysummary = daySummaryRet;
            return dayResult;

        }

        /// <summary>
        /// Expects the punches sorted and non-empty, as Calculate ensures. Both outputs start as
        /// MaxValue, which means not found.
        /// </summary>
        private void GetFirstCheckInAndLastCheckOut(List<Punches> punches, out DateTime firstCheckIn, out DateTime lastCheckOut, Timetable empTimetable, out bool manual)
        {
            firstCheckIn = DateTime.MaxValue;
            lastCheckOut = DateTime.MaxValue;
            manual = false;
            if (GlobaVaribles.UsePunchState)
            {
                // With punch states, the first CheckIn punch and the last CheckOut punch in list
                // order are taken. manual is set by the first check-in or by any CheckOut punch
                // with punch_type "1".
                foreach (Punches punch in punches)
                {
                    if (punch.workstate == (int)PunchStatus.CheckIn)
                    {
                        if (firstCheckIn == DateTime.MaxValue)
                        {
                            firstCheckIn = punch.punch_time;
                            if (punch.punch_type == "1")
                            {
                                manual = true;
                            }
                        }
                    }
                    else if (punch.workstate == (int)PunchStatus.CheckOut)
                    {
                        lastCheckOut = punch.punch_time;
                        if (punch.punch_type == "1")
                        {
                            manual = true;
                        }
                    }
                }
            }
            else
            {
                DateTime startTime, endTime;
                // A single punch on a fixed timetable is placed using the check-in and check-out
                // windows moved onto the punch's date. With a check-in window of 07:00 to 09:00
                // and a check-out window of 16:00 to 19:00, a lone 08:10 punch is a check-in only
                // and a 17:30 punch a check-out only. A time in neither window gives neither.
                if (empTimetable != null && !empTimetable.timetable_flexible && punches.Count == 1)
                {
                    startTime = punches.First().punch_time.Date.AddHours(empTimetable.timetable_info.timetable_checkin_begin.Hour).AddMinutes(empTimetable.timetable_info.timetable_checkin_begin.Minute);
                    endTime = punches.First().punch_time.Date.AddHours(empTimetable.timetable_info.timetable_checkin_end.Hour).AddMinutes(empTimetable.timetable_info.timetable_checkin_end.Minute);
                    if (punches.First().punch_time >= startTime && punches.First().punch_time <= endTime)
                    {
                        firstCheckIn = punches.FirstOrDefault().punch_time;
                        if (punches.FirstOrDefault().punch_type == "1")
                        {
                            manual = true;
                        }
                    }
                    startTime = punches.First().punch_time.Date.AddHours(empTimetable.timetable_info.timetable_checkout_begin.Hour).AddMinutes(empTimetable.timetable_info.timetable_checkout_begin.Minute);
                    endTime = punches.First().punch_time.Date.AddHours(empTimetable.timetable_info.timetable_checkout_end.Hour).AddMinutes(empTimetable.timetable_info.timetable_checkout_end.Minute);
                    if (punches.First().punch_time >= startTime && punches.First().punch_time <= endTime)
                    {
                        lastCheckOut = punches.FirstOrDefault().punch_time;
                        if (punches.FirstOrDefault().punch_type == "1")
                        {
                            manual = true;
                        }
                    }
                }
                else
                {
                    // Otherwise the first punch is the check-in and, with two or more punches, the
                    // last one is the check-out. A single punch here is only a check-in.
                    firstCheckIn = punches.FirstOrDefault().punch_time;
                    if (punches.FirstOrDefault().punch_type == "1")
                    {
                        manual = true;
                    }
                    if (punches.Count > 1)
                    {
                        lastCheckOut = punches.LastOrDefault().punch_time;
                        if (punches.LastOrDefault().punch_type == "1" && !manual)
                        {
                            manual = true;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Fills and returns the same DayDetails it receives. timeGap is the minutes from check-in
        /// to check-out after seconds are dropped, or the rounded minutes when calRoundTime applied
        /// rounding. It is 0 when either side is missing.
        /// </summary>
        private DayDetails createDayDetails(DayDetails details, DateTime checkIn, DateTime checkOut, DateTime currentDate, int sortIndex, out int timeGap)
        {
            DayDetails retDetails = details;
            TimeSpan totalTimeSpan = new TimeSpan();
            if (checkIn != DateTime.MaxValue && checkOut != DateTime.MaxValue)
            {
                // Seconds are dropped before subtracting, so 08:00:50 to 17:00:10 counts as 08:00
                // to 17:00, which is 540 minutes.
                checkIn = new DateTime(checkIn.Year, checkIn.Month, checkIn.Day, checkIn.Hour, checkIn.Minute, 0);
                checkOut = new DateTime(checkOut.Year, checkOut.Month, checkOut.Day, checkOut.Hour, checkOut.Minute, 0);
                totalTimeSpan = checkOut - checkIn;
            }
            timeGap = Convert.ToInt32(totalTimeSpan.TotalMinutes);
            retDetails.checkin = checkIn;
            retDetails.checkout = checkOut;
            if (checkIn == DateTime.MaxValue)
            {
                retDetails.checkin = null;
            }
            if (checkOut == DateTime.MaxValue)
            {
                retDetails.checkout = null;
            }

            retDetails.sortindex = sortIndex;
            retDetails.cuser3 = currentDate.DayOfWeek.ToString();
            if (checkIn != DateTime.MaxValue && checkOut != DateTime.MaxValue)
            {
                TimeSpan roundWorked;
                DateTime roundedIn;
                DateTime roundedOut;
                // calRoundTime returns true only when a rounding setting of the timetable applied,
                // and the rounded values are stored only then.
                bool isRound = calRoundTime(currentDate, details.timetable, checkIn, checkOut, out roundedIn, out roundedOut, out roundWorked);
                if (isRound)
                {
                    retDetails.roundedin = roundedIn;
                    retDetails.roundedout = roundedOut;
                    retDetails.roundworked = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, roundWorked.Hours, roundWorked.Minutes, roundWorked.Seconds);
                    timeGap = Convert.ToInt32(roundWorked.TotalMinutes);
                }
            }
            // worked is the unrounded span held as a time of day on the current date, so only its
            // hours, minutes and seconds survive. A span of 24 hours or more loses its days.
            retDetails.worked = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, totalTimeSpan.Hours, totalTimeSpan.Minutes, totalTimeSpan.Seconds);
            return retDetails;
        }

        private DaySummary CreateDaySummary(Employee emp, DateTime currentDate, Paycode pc, double pcRet, Timetable timeTable)
        {
            DaySummary daySummaryRet = new DaySummary();
            daySummaryRet.att_date = currentDate;
            daySummaryRet.employee = emp;
            daySummaryRet.paycode = pc;
            if (timeTable != null)
            {
                daySummaryRet.timetable = timeTable;
            }
            // The timetable is attached only when there is one. The minutes are rounded to two
            // decimals with Math.Round's default midpoint-to-even rule before becoming a decimal.
            daySummaryRet.pc_results = Convert.ToDecimal(Math.Round(pcRet, 2));
            return daySummaryRet;
        }
        /// <summary>
        /// 计算迟到分钟 单位（分钟）
        /// </summary>
        /// <param name="checkIn"></param>
        /// <param name="timetable"></param>
        /// <returns></returns>
        private double calLateMins(DateTime checkIn, Timetable timetable, bool countLate, ExceptionAssign empExcept)
        {
            double lateMin = 0;
            //过虑无效判断，返回0
            if (timetable == null || checkIn == DateTime.MaxValue)
            {
                return lateMin;
            }
            if (timetable.timetable_flexible) return lateMin;//如果是弹性时间表，则没有迟到的概念
            if (!timetable.activeAdvanceSetting) return lateMin;//表格单如果未启用高级开关将退出计算
            if (!timetable.timetable_late && !countLate) return lateMin;
            checkIn = new DateTime(checkIn.Year, checkIn.Month, checkIn.Day, checkIn.Hour, checkIn.Minute, 0);
            DateTime startTime = timetable.timetable_info.timetable_start;
            // The shift start is moved onto the check-in's date; the check-in's seconds were
            // dropped on the line above.
            DateTime timetableStart = new DateTime(checkIn.Year, checkIn.Month, checkIn.Day, startTime.Hour, startTime.Minute, 0);
            //查看异常单相关信息
            if (empExcept != null)
            {
                
                DateTime excStart = checkIn.Date.AddHours(empExcept.starttime.Hour).AddMinutes(empExcept.starttime.Minute);
                DateTime excEnd = checkIn.Date.AddHours(empExcept.endtime.Hour).AddMinutes(empExcept.endtime.Minute);
                // An exception whose time covers the shift start moves the start to the
                // exception's end. An exception from 08:30 to 10:00 over a 09:00 start makes 10:00
                // the start.
                if (timetableStart >= excStart && timetableStart <= excEnd)
                {
                    timetableStart = excEnd;
                }
            }
            if (checkIn > timetableStart)
            {

                TimeSpan tsLate = checkIn - timetableStart;
                // Lateness below timetable_latecome is ignored, and lateness at or above it is
                // counted in full. With a 09:00 start and a threshold of 5, a 09:04 check-in gives
                // 0 and 09:07 gives 7.
                if (tsLate.TotalMinutes >= timetable.timetable_latecome)
                {
                    lateMin = tsLate.TotalMinutes;
                }
            }
            return lateMin;

        }
        /// <summary>
        /// 计算早退分钟
        /// </summary>
        /// <param name="checkOut"></param>
        /// <param name="timetable"></param>
        /// <returns></returns>
        private double calEarlyMins(DateTime checkOut, Timetable timetable, bool countEarly, ExceptionAssign empExcept)
        {
            double earlyMin = 0;
            //过虑无效判断，返回0
            if (timetable == null || checkOut == DateTime.MaxValue)
            {
                return earlyMin;
            }
            if (timetable.timetable_flexible) return earlyMin;//如果是弹性时间表，则没有早退的概念
            if (!timetable.activeAdvanceSetting) return earlyMin;//表格单如果未启用高级开关将退出计算
            if (!timetable.timetable_early && !countEarly) return earlyMin;//排班中修改的行为判断项

            //判断将checkOut放在正确的日期中
            checkOut = new DateTime(checkOut.Year, checkOut.Month, checkOut.Day, checkOut.Hour, checkOut.Minute, 0);
            DateTime endTime = timetable.timetable_info.timetable_end;
            DateTime timetableEnd = new DateTime(checkOut.Year, checkOut.Month, checkOut.Day, endTime.Hour, endTime.Minute, 0);
            int checkOutHour = checkOut.Hour;
            // The end is first placed on the check-out's date. It moves back one day when the
            // check-out hour is before the check-out window's end hour and only one of the
            // check-out window and the shift runs over midnight. For a 14:00 to 23:00 shift with a
            // 22:00 to 02:00 check-out window, a 00:30 check-out is measured against 23:00 of the
            // day before, so it is not early.
            if (checkOutHour < timetable.timetable_info.timetable_checkout_end.Hour
                && ((timetable.timetable_info.timetable_checkout_end.Hour < timetable.timetable_info.timetable_checkout_begin.Hour
                    && timetable.timetable_info.timetable_start.Hour < timetable.timetable_info.timetable_end.Hour)
                || (timetable.timetable_info.timetable_checkout_end.Hour > timetable.timetable_info.timetable_checkout_begin.Hour
                    && timetable.timetable_info.timetable_start.Hour > timetable.timetable_info.timetable_end.Hour)))
            {
                timetableEnd = timetableEnd.AddDays(-1);
            }
            //查看异常单相关信息
            if (empExcept != null)
            {
                DateTime excStart = checkOut.Date.AddHours(empExcept.starttime.Hour).AddMinutes(empExcept.starttime.Minute);
                DateTime excEnd = checkOut.Date.AddHours(empExcept.endtime.Hour).AddMinutes(empExcept.endtime.Minute);
                // An exception covering the shift end pulls the end back to the exception's start.
                // With an exception from 16:00 to 18:00 and a 17:00 end, leaving counts as early
                // only before 16:00.
                if (timetableEnd >= excStart && timetableEnd <= excEnd)
                {
                    timetableEnd = excStart;
                }
            }

            if (checkOut < timetableEnd)
            {
                TimeSpan tsEarly = timetableEnd - checkOut;
                // As with lateness, early leave under timetable_earlyout counts as 0, and early
                // leave at or over it counts in full.
                if (tsEarly.TotalMinutes >= timetable.timetable_earlyout)
                {
                    earlyMin = tsEarly.TotalMinutes;
                }
            }
            return earlyMin;
        }
        /// <summary>
        /// 计算总工作时 、OT1时、OT2时、OT3时（单位：分钟）
        /// </summary>
        /// <param name="totalMins">考勤总时间</param>
        /// <param name="payclass">薪资类别</param>
        private Hashtable calWorkOT123Mins(double totalMins, Payclass payclass, DateTime currentDate, Timetable timetable)
        {
            // Keys 2 to 5 match PCWorkID to PCOT3ID. All four start at 0 and are overwritten with
            // the computed doubles.
            Hashtable workOt123Mins = new Hashtable();
            workOt123Mins.Add(2, 0);
            workOt123Mins.Add(3, 0);
            workOt123Mins.Add(4, 0);
            workOt123Mins.Add(5, 0);
            double work = 0;
            double ot1Mins = 0;
            double ot2Mins = 0;
            double ot3Mins = 0;
            // A flexible timetable is split only when Calculate stored its record in
            // flexibleTimetableList. Otherwise the pay class limits for the weekday are used.
            if (timetable != null && timetable.timetable_flexible && timetable.flexibleTimetableList != null)
            {
                FlexibleTimetable fltimetable = timetable.flexibleTimetableList.FirstOrDefault();
                calFlexibleTimetable(totalMins, fltimetable, out work, out ot1Mins, out ot2Mins, out ot3Mins);
            }
            // A company without a pay class has no limits, which split as limits of 0 would.
            else if (payclass != null)
            {
                switch (currentDate.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        calWork(totalMins, payclass.MondayOT1Limit, payclass.MondayOT2Limit, payclass.MondayOT3Limit, out
                            work, out ot1Mins, out ot2Mins, out ot3Mins);
                        break;
                    case DayOfWeek.Tuesday:
                         calWork(totalMins, payclass.TuesdayOT1Limit, payclass.TuesdayOT2Limit, payclass.TuesdayOT3Limit, out
                            work, out ot1Mins, out ot2Mins, out ot3Mins);
                         break;
                    case DayOfWeek.Wednesday:
                         calWork(totalMins, payclass.WednesdayOT1Limit, payclass.WednesdayOT2Limit, payclass.WednesdayOT3Limit, out
        work, out ot1Mins, out ot2Mins, out ot3Mins);
                         break;
                    case DayOfWeek.Thursday:
                         calWork(totalMins, payclass.ThursdayOT1Limit, payclass.ThursdayOT2Limit, payclass.ThursdayOT3Limit, out
        work, out ot1Mins, out ot2Mins, out ot3Mins);
                         break;
                    case DayOfWeek.Friday:
                         calWork(totalMins, payclass.FridayOT1Limit, payclass.FridayOT2Limit, payclass.FridayOT3Limit, out
        work, out ot1Mins, out ot2Mins, out ot3Mins);
                         break;
                    case DayOfWeek.Saturday:
                         calWork(totalMins, payclass.SaturdayOT1Limit, payclass.SaturdayOT2Limit, payclass.SaturdayOT3Limit, out
        work, out ot1Mins, out ot2Mins, out ot3Mins);
                         break;
                    case DayOfWeek.Sunday:
                         calWork(totalMins, payclass.SundayOT1Limit, payclass.SundayOT2Limit, payclass.SundayOT3Limit, out
            work, out ot1Mins, out ot2Mins, out ot3Mins);
                         break;
                }
            }
            workOt123Mins[2] = work;
            workOt123Mins[3] = ot1Mins;
            workOt123Mins[4] = ot2Mins;
            workOt123Mins[5] = ot3Mins;
            return workOt123Mins;
        }

        /// <summary>
        /// Splits minutes into tiers by cumulative hour limits, where a limit of 0 means that tier
        /// is unset. With limits of 8, 10 and 12 hours (480, 600 and 720 minutes), 500 minutes give
        /// work 480 and OT1 20. 650 give 480, 120 and OT2 50, and 800 give 480, 120, 120 and OT3
        /// 80.
        /// </summary>
        private void calWork(double totalMins, decimal ot1Limit, decimal ot2Limit, decimal ot3Limit, out double work, out double ot1Mins, out double ot2Mins, out double ot3Mins)
        {
            work = 0;
            ot1Mins = 0;
            ot2Mins = 0;
            ot3Mins = 0;
            //这里要做换算，payclass中的工作时间（小时），但是totalMins（分钟）。要做单位统一
            double ot1LimitTime = Convert.ToDouble(ot1Limit) * 60;
            double ot2LimitTime = Convert.ToDouble(ot2Limit) * 60;
            double ot3LimitTime = Convert.ToDouble(ot3Limit) * 60;

            // Within the first limit everything is normal work. With no limits set and zero
            // minutes, all four stay 0.
            if (totalMins <= ot1LimitTime)
            {
                work = totalMins;
            }
            else if (totalMins <= ot2LimitTime)
            {
                //标准工作时
                work = ot1LimitTime;

                // Without an OT1 limit, the minutes below the OT2 limit stay normal work. With
                // limits of 0, 10 and 12 hours, 500 minutes are all work.
                if (ot1LimitTime > 0)
                {
                    ot1Mins = totalMins - work;
                }
                else
                {
                    work = totalMins;
                }
            }
            else if (totalMins <= ot3LimitTime)
            {
                // Between the OT2 and OT3 limits, normal work runs up to the first set limit. OT1
                // runs up to the OT2 limit when both are set, and the rest is OT2.
                if (ot1LimitTime > 0)
                {
                    work = ot1LimitTime;
                    if (ot2LimitTime > ot1LimitTime)
                    {
                        ot1Mins = ot2LimitTime - ot1LimitTime;
                    }

                }
                else if (ot2LimitTime > 0)
                {
                    work = ot2LimitTime;

                }

                ot2Mins = totalMins - work - ot1Mins;
            }
            else
            {
                //等级1
                if (ot1LimitTime > 0)
                {
                    // This branch covers minutes past every set limit. OT1 runs to the next set
                    // limit above it, or takes the rest when there is none. With limits of 8, 0
                    // and 10 hours and 700 minutes, work is 480, OT1 is 120 (up to 600) and OT3
                    // the remaining 100.
                    work = ot1LimitTime;
                    if (ot2LimitTime > ot1LimitTime)
                    {
                        ot1Mins = ot2LimitTime - ot1LimitTime;
                    }
                    else if (ot3LimitTime > ot1LimitTime)
                    {
                        ot1Mins = ot3LimitTime - ot1LimitTime;
                    }
                    else
                    {
                        ot1Mins = totalMins - work;
                    }
                }
                //等级2
                if (ot2LimitTime > 0)
                {
                    // OT2 takes the span up to the OT3 limit when that is higher, or everything
                    // left otherwise. With no OT1 limit, the OT2 limit becomes the end of normal
                    // work.
                    if (ot1LimitTime <= 0)
                    {
                        work = ot2LimitTime;
                    }
                    if (ot3LimitTime > ot2LimitTime)
                    {
                        ot2Mins = ot3LimitTime - ot2LimitTime;
                    }
                    else
                    {
                        // With limits of 8, 10 and 0 hours, 650 minutes give work 480, OT1 120 and
                        // OT2 the remaining 50.
                        ot2Mins = totalMins - work - ot1Mins;
                    }
                }

                // OT3 takes whatever remains after the lower tiers. When only the OT3 limit is
                // set, it also ends normal work.
                if (ot3LimitTime > 0)
                {
                    if (ot1LimitTime <= 0 && ot2LimitTime <= 0)
                    {
                        work = ot3LimitTime;
                    }
                    ot3Mins = totalMins - work - ot1Mins - ot2Mins;

                }
            }
        }
        /// <summary>
        /// Each enabled tier takes the minutes beyond its threshold, less the minutes already in
        /// higher tiers, and work keeps the full total. With thresholds of 480, 600 and 720 all
        /// enabled, 800 minutes give OT3 80, OT2 120 and OT1 120, while work stays 800. A missing
        /// record leaves all minutes as work.
        /// </summary>
        private void calFlexibleTimetable(double totalMins, FlexibleTimetable flexible, out double work, out double ot1Mins, out double ot2Mins, out double ot3Mins)
        {
            work = totalMins;
            ot1Mins = 0;
            ot2Mins = 0;
            ot3Mins = 0;
            if (flexible == null) return;
            if (flexible.otl3available)
            {
                if (totalMins > flexible.otl3minutes)
                {
                    ot3Mins = totalMins - flexible.otl3minutes;
                }

            }
            if (flexible.otl2available)
            {
                if (totalMins > flexible.otl2minutes)
                {
                    ot2Mins = totalMins - flexible.otl2minutes - ot3Mins;

                }

            }
            if (flexible.otl1available)
            {
                if (totalMins > flexible.otl1minutes)
                {
                    ot1Mins = totalMins - flexible.otl1minutes - ot3Mins - ot2Mins;

                }

            }
        }

        /// <summary>
        /// 计算休息时间分钟
        /// </summary>
        private Hashtable calBreakMins(List<DayDetails> dayDetails, Timetable timeTable, DateTime currentDate)
        {
            int totalBreaksMins = 0;
            int breakOvertimeMins = 0;
            int breakShortMins = 0;
            int tempoverTime = 0;
            int tempReductTime = 0;
            // These defaults are overwritten by every CalculateBreaksMinutes call before they are
            // used as keys.
            int overPayCode = 6;
            int shortPayCode = 3;
            Hashtable breakHash = new Hashtable();
            // All eight pay code keys start at 0 so that Calculate can read each of them even when
            // no break is found.
            breakHash.Add(PCWorkID, 0);
            breakHash.Add(PCOT1ID, 0);
            breakHash.Add(PCOT2ID, 0);
            breakHash.Add(PCOT3ID, 0);
            breakHash.Add(PCLateID, 0);
            breakHash.Add(PCEarlyID, 0);
            breakHash.Add(PCAbsenceID, 0);
            breakHash.Add(PCBreaksID, 0);
            //时间表为空，并且没有休息时间，返回
            if (timeTable == null) return breakHash;
            List<Break> breakList = timeTable.break_timetableList.ToList();
            if (breakList.Count <= 0) return breakHash;
            DateTime tempCheckOut = default(DateTime);
            DateTime tempCheckIn = default(DateTime);
            DateTime tempCheckInSecond = default(DateTime);
            // Treats the time between one row's check-out and the next row's check-in as a
            // possible break. Rows from 08:00 to 12:00 and from 13:05 to 17:00 pass the 12:00 to
            // 13:05 gap to CalculateBreaksMinutes. A missing time reads as DateTime.MinValue
            // through GetValueOrDefault, and the last row has no following gap.
            for (int i = 0; i < dayDetails.Count; i++)
            {
                // tempCheckIn holds this row's check-out, the start of the gap, and
                // tempCheckInSecond holds the next row's check-in, the end of the gap.
                tempCheckOut = dayDetails[i].checkin.GetValueOrDefault();//当前打卡入场时间
                tempCheckIn = dayDetails[i].checkout.GetValueOrDefault();//当前出场时间
                if (i < dayDetails.Count - 1)
                {
                    tempCheckInSecond = dayDetails[i + 1].checkin.GetValueOrDefault();//下一次入场时间
                }
                else
                {
                    tempCheckInSecond = DateTime.MaxValue;
                }
                if (tempCheckInSecond != DateTime.MaxValue)
                {
                    totalBreaksMins += CalculateBreaksMinutes(breakList, currentDate, tempCheckIn, tempCheckInSecond, out
                        tempoverTime, out overPayCode, out tempReductTime, out shortPayCode);
                    // Overrun and shortfall minutes build up under the keys returned for this gap;
                    // these keys default to PCLateID and PCOT1ID.
                    breakOvertimeMins = breakHash[overPayCode].ToString().ToInt();
                    breakShortMins = breakHash[shortPayCode].ToString().ToInt();
                    breakHash[overPayCode] = breakOvertimeMins + tempoverTime;
                    breakHash[shortPayCode] = breakShortMins + tempReductTime;
                    // The breaks key holds the running total rather than one gap.
                    breakHash[PCBreaksID] = totalBreaksMins;
                }
            }
            return breakHash;
        }


        /// <summary>
        /// Checks one gap against every break that has no break_autodeduct. A break's window runs
        /// from break_advance to break_delay on the given date, moved past midnight when it wraps,
        /// and the gap counts only when it lies wholly inside. Its minutes are added once for each
        /// break it fits.
        /// </summary>
        private int CalculateBreaksMinutes(List<Break> breaks, DateTime current, DateTime breakOut, DateTime breakIn, out int breakExceedMins, out int exceedCode, out int breakSurplusMins, out int surplusCode)
        {
            // Each out value holds only the last result that set it; a later matching break
            // replaces earlier values rather than adding to them.
            breakExceedMins = 0;
            exceedCode = 6;//设置了异常薪资项目，超出X便转为那个薪资项目
            breakSurplusMins = 0;
            surplusCode = 3;//设置了工作时比对自动扣除休息，将转为那个薪资项目
            int totalMins = 0;
            //以下是为了计算会跨零点的时间
            DateTime breakStart = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
            DateTime breakEnd = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
            TimeSpan breakTs = default(TimeSpan);
            foreach (Break breakItem in breaks)
            {
                breakStart = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                breakEnd = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                if (breakItem.break_autodeduct)//不是打卡记录，跳出本次迭代
                {
                    continue;
                }
                DateTime tempTime = breakItem.break_advance;
                tempTime = breakStart.AddHours(tempTime.Hour);
                breakStart = tempTime.AddMinutes(breakItem.break_advance.Minute);
                tempTime = breakItem.break_delay;
                tempTime = breakEnd.AddHours(tempTime.Hour);
                breakEnd = tempTime.AddMinutes(breakItem.break_delay.Minute);
                if (breakEnd < breakStart)
                {
                    breakEnd = breakEnd.AddDays(1);
                }
                // For a window from 11:30 to 14:00, a gap from 12:00 to 13:05 fits and adds 65
                // minutes.
                if (breakOut >= breakStart && breakIn <= breakEnd)
                {
                    breakTs = breakIn - breakOut;
                    totalMins += Convert.ToInt32(breakTs.TotalMinutes);
                    if (breakItem.break_needcheck)
                    {
                        //休息过长判断，并记录超时长多少，以便下面计算
                        if (breakItem.break_overcount)
                        {
                            // An overrun is counted when the gap reaches the allowed minutes plus
                            // the grace. With break_deductminute 60 and break_overminutes 10, a
                            // 75-minute gap gives 15 overrun minutes and a 69-minute gap gives
                            // none.
                            if (breakTs.TotalMinutes >= breakItem.break_deductminute + breakItem.break_overminutes)
                            {//超出休息时间应该转为一个迟到5分钟，扣除需要注意一下
                                breakExceedMins = Convert.ToInt32(breakTs.TotalMinutes) - breakItem.break_deductminute;
                                // The lookup uses the allPaycodes field, which is set at the start
                                // of Calculate, so Calculate must have run first. An id with no
                                // match keeps the code already held.
                                exceedCode = allPaycodes.Find(p => p.id == breakItem.break_overcount_paycode)?.pc_code ?? exceedCode;
                            }
                        }
                        //休息不足
                        if (breakItem.break_earlycount)
                        {
                            tempTime = breakItem.break_end;
                            // A short break is measured by time of day, from the return to
                            // break_end. With break_end 13:00 and a return at 12:45, 15 minutes
                            // are counted when break_earlyminutes is 15 or less.
                            if ((tempTime.TimeOfDay - breakIn.TimeOfDay).TotalMinutes >= breakItem.break_earlyminutes)
                            {
                                tempTime = breakItem.break_end;
                                breakSurplusMins = Convert.ToInt32((tempTime.TimeOfDay - breakIn.TimeOfDay).TotalMinutes);
                                surplusCode = allPaycodes.Find(p => p.id == breakItem.break_earlycount_paycode)?.pc_code ?? surplusCode;
                            }
                        }
                    }


                }
            }
            return totalMins;//休息总时间

        }

        /// <summary>
        /// Handles breaks that need no punch. A break counts only when the first check-in is at or
        /// before its start and the last check-out at or after its end. Inside the shift its
        /// break_deductminute is returned only when break_autodeduct is on; a break starting at or
        /// after the shift end, or ending before the shift start, goes to afterBreak regardless.
        /// With an 08:00 to 17:00 shift, a 07:55 check-in and an 18:10 check-out, a 12:00 to 13:00
        /// automatic 60-minute break returns 60, and a 17:30 to 18:00 break of 30 puts 30 in
        /// afterBreak.
        /// </summary>
        private int CalculateAutoDetectBreaksMintues(Timetable timetable, DateTime current, DateTime checkIn, DateTime checkOut, out int afterBreak)
        {
            int totalMins = 0;
            afterBreak = 0;
            if (checkIn == DateTime.MaxValue || checkOut == DateTime.MaxValue)
            {
                return totalMins;
            }
            List<Break> breakList = timetable.break_timetableList.ToList();
            DateTime breakStart = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
            DateTime breakEnd = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
            DateTime shiftStart = timetable.timetable_info.timetable_start;
            DateTime shiftEnd = timetable.timetable_info.timetable_end;
            // The shift window is built the same way as the punch window in Calculate.
            if (shiftEnd < shiftStart)
            {
                shiftStart = current.AddHours(shiftStart.Hour).AddMinutes(shiftStart.Minute);
                shiftEnd = current.AddDays(1).AddHours(shiftEnd.Hour).AddMinutes(shiftEnd.Minute);
            }
            else
            {
                shiftStart = current.AddHours(shiftStart.Hour).AddMinutes(shiftStart.Minute);
                shiftEnd = current.AddHours(shiftEnd.Hour).AddMinutes(shiftEnd.Minute);
            }
            if (shiftEnd < shiftStart)
            {
                shiftEnd = shiftEnd.AddDays(1);
            }
            foreach (Break breakItem in breakList)
            {
                breakStart = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                breakEnd = new DateTime(current.Year, current.Month, current.Day, 0, 0, 0);
                if (breakItem.break_needcheck)
                {//打卡记录，跳出本次迭代
                    continue;
                }
                DateTime tempTime = breakItem.break_start;
                tempTime = breakStart.AddHours(tempTime.Hour);
                breakStart = tempTime.AddMinutes(breakItem.break_start.Minute);
                tempTime = breakItem.break_end;
                tempTime = breakEnd.AddHours(tempTime.Hour);
                breakEnd = tempTime.AddMinutes(breakItem.break_end.Minute);
                // Break windows sit on the given date and move one day only when the end is before
                // the start.
                if (breakEnd < breakStart)
                {
                    breakEnd = breakEnd.AddDays(1);
                }
                if (checkIn <= breakStart && checkOut >= breakEnd)//员工整个休息时间内，都有打卡记录
                {
                    if (breakStart >= shiftEnd || breakEnd < shiftStart)
                    {
                        afterBreak = afterBreak + breakItem.break_deductminute;
                        continue;
                    }
                    if (breakItem.break_autodeduct)
                    {
                        totalMins += breakItem.break_deductminute;
                    }
                }
            }
            return totalMins;//休息总时间

        }

        /// <summary>
        /// Rounding can apply to one side or to both, and the worked span is always taken from the
        /// values returned, rounded or not. Regular rounding needs a round value above 0 and a
        /// threshold of at least 1 for each side. Period rounding loads the timetable's rules on
        /// every call and applies them to both sides.
        /// </summary>
        private bool calRoundTime(DateTime currentDate, Timetable timeTable, DateTime checkIn, DateTime checkOut, out DateTime roundIn, out DateTime roundOut, out TimeSpan roundWorkMins)
        {
            bool isRound = false;
            roundIn = checkIn;
            roundOut = checkOut;
            if (timeTable == null)
            {
                roundWorkMins = roundOut - roundIn;
                return isRound;
            }
            if (timeTable.timetable_roundtype == 0)//常规凑整
            {
                if (timeTable.checkInRoundValue > 0 && timeTable.checkInRoundDown >= 1)
                {
                    isRound = true;
                    roundIn = roundByRegular(timeTable.checkInRoundValue, timeTable.checkInRoundDown, checkIn);
                }
                if (timeTable.checkOutRoundValue > 0 && timeTable.checkOutRoundDown >= 1)
                {
                    isRound = true;
                    roundOut = roundByRegular(timeTable.checkOutRoundValue, timeTable.checkOutRoundDown, checkOut);
                }
            }
            else//按时段凑整
            {
                List<TimetableRoundRule> timetableRoundRule = new TimetableBLL().GetTimetableRoundRule(timeTable.id);
                if (timetableRoundRule != null)
                {
                    if (timetableRoundRule.Count > 0)
                    {
                        isRound = true;
                        roundIn = roundByPeriod(checkIn, timetableRoundRule);
                        roundOut = roundByPeriod(checkOut, timetableRoundRule);
                    }
                }

            }

            roundWorkMins = roundOut - roundIn;
            return isRound;
        }
        /// <summary>
        /// Rounds to a multiple of roundValue within the hour and drops the seconds. It rounds down
        /// when the remainder is at most roundDown and up otherwise. With 15 and 7, 08:07 gives
        /// 08:00, 08:08 gives 08:15, and 08:53 goes up to 09:00.
        /// </summary>
        private DateTime roundByRegular(int roundValue, int roundDown, DateTime check)
        {
            DateTime roundValue_ret = new DateTime(check.Year, check.Month, check.Day, check.Hour, 0, 0);
            int intervalValue = check.Minute % roundValue;
            int commonValue = check.Minute / roundValue;
            if (intervalValue <= roundDown)
            {
                roundValue_ret = roundValue_ret.AddMinutes(commonValue * roundValue);
            }
            else
            {
                roundValue_ret = roundValue_ret.AddMinutes((commonValue + 1) * roundValue);
            }
            return roundValue_ret;
        }
        /// <summary>
        /// Moves the time to the round time of the first rule whose from-to window holds it, with
        /// both ends inclusive. A time that no rule covers is returned unchanged. A rule from 07:30
        /// to 08:05 rounding to 08:00 turns 07:48 into 08:00.
        /// </summary>
        private DateTime roundByPeriod(DateTime check, List<TimetableRoundRule> roundRules)
        {
            DateTime roundValue_ret = check;
            DateTime startTime = new DateTime(check.Year, check.Month, check.Day, 0, 0, 0);
            DateTime roundTime = startTime;
            DateTime tempTime = startTime;
            foreach (TimetableRoundRule roundRule in roundRules)
            {
                startTime = new DateTime(check.Year, check.Month, check.Day, 0, 0, 0);
                roundTime = startTime;
                tempTime = startTime;

                // Each rule's times are moved onto the punch's own date.
                DateTime roundTimeTemp = roundRule.roundtime;
                roundTimeTemp = startTime.AddHours(roundTimeTemp.Hour);
                startTime = roundTimeTemp.AddMinutes(roundRule.roundtime.Minute);
                roundTimeTemp = roundRule.timefrom;
                roundTimeTemp = roundTime.AddHours(roundTimeTemp.Hour);
                roundTime = roundTimeTemp.AddMinutes(roundRule.timefrom.Minute);
                roundTimeTemp = roundRule.timeto;
                roundTimeTemp = tempTime.AddHours(roundTimeTemp.Hour);
                tempTime = roundTimeTemp.AddMinutes(roundRule.timeto.Minute);
                // A window whose end is before its start runs over midnight: a time up to the end
                // takes the window that began the day before, and a round time before the start
                // falls on the day after the window began.
                if (tempTime < roundTime)
                {
                    // Take a rule from 23:50 to 00:10 rounding to 00:00. A punch at 00:05 uses the
                    // window that began at 23:50 the day before and rounds to 00:00 of its own
                    // date, while a punch at 23:55 rounds to 00:00 of the next date.
                    if (check <= tempTime)
                    {
                        roundTime = roundTime.AddDays(-1);
                        startTime = startTime.AddDays(-1);
                    }
                    else
                    {
                        tempTime = tempTime.AddDays(1);
                    }
                    if (startTime < roundTime)
                        startTime = startTime.AddDays(1);
                }
                if (check >= roundTime && check <= tempTime)
                {
                    roundValue_ret = startTime;
                    break;
                }

            }
            return roundValue_ret;
        }


        /// <summary>
        /// Builds one entry per schedule detail, in list order. An EmployeeTempShift payload is
        /// used as that very object, with isTemp set on it and its own date and employee kept. A
        /// ShiftDetails payload supplies only its timetable. Any other payload, or none, leaves the
        /// new entry without a timetable.
        /// </summary>
        private List<EmployeeTempShift> getTempShiftFromSchDetail(Employee emp, List<ScheduleDetail> scheduleDetailList)
        {

            List<EmployeeTempShift> empTempShiftRet = new List<EmployeeTempShift>();
            EmployeeTempShift empTempShift = new EmployeeTempShift();
            string temp = string.Empty;
            ShiftDetails shiftDetail = new ShiftDetails();
            foreach (ScheduleDetail detail in scheduleDetailList)
            {

                empTempShift = new EmployeeTempShift();
                empTempShift.employee = emp;
                empTempShift.schDate = detail.date;
                empTempShift.isTemp = false;//创建出来的临时班次类，默认不是临时班次
                if (detail.detail != null)
                {
                    temp = detail.detail.GetType().Name;
                    if (temp == "EmployeeTempShift")
                    {
                        empTempShift = detail.detail as EmployeeTempShift;
                        empTempShift.isTemp = true;
                    }
                    else if (temp == "ShiftDetails")
                    {
                        shiftDetail = detail.detail as ShiftDetails;
                        empTempShift.timetable = shiftDetail.timetable;
                    }
                }
                else
                {
                    empTempShift.timetable = null;
                }
                empTempShiftRet.Add(empTempShift);
            }

            return empTempShiftRet;
        }

        /// <summary>
        /// Reads only the first rule. It does nothing when there are no rules or when both punches
        /// are missing; that case is left to the workday absence step in Calculate.
        /// </summary>
        private void calAttendanceRule(List<AttendanceRule> rules, DateTime firstCheckIn,
            DateTime lastCheckOut, double shiftMins, ref double absenceMins, ref double lateMins, ref double earlyMins, ref double ot1Mins, ref double ot2Mins, ref double ot3Mins, ref double normalWorkMins, out bool countPresent)
        {
            countPresent = false;
            if (rules.Count <= 0) return;
            if (firstCheckIn == DateTime.MaxValue && lastCheckOut == DateTime.MaxValue) return;
            AttendanceRule countNoInOut = rules.First();
            int tempPcCode;
            // A missing check-in follows the rule's pay code. Absence makes the whole shift absent
            // and clears everything else, late makes the whole shift late, and code 2 sets
            // countPresent so that Calculate leaves absence alone. A missing check-out is handled
            // the same way, with early in place of late.
            if (countNoInOut.countNoCheckin && firstCheckIn == DateTime.MaxValue)
            {
                tempPcCode = countNoInOut.countPaycodeNoCheckin;
                if (tempPcCode == PCAbsenceID)
                {
                    lateMins = 0;
                    earlyMins = 0;
                    ot1Mins = 0;
                    ot2Mins = 0;
                    ot3Mins = 0;
                    normalWorkMins = 0;
                    absenceMins = shiftMins;
                }
                else if (tempPcCode == PCLateID)
                {
                    lateMins = shiftMins;
                }
                else if (tempPcCode == 2)
                {
                    countPresent = true;
                }
            }
            if (countNoInOut.countNoCheckout && lastCheckOut == DateTime.MaxValue)
            {
                tempPcCode = countNoInOut.countPaycodeNoCheckout;
                if (tempPcCode == PCAbsenceID)
                {
                    earlyMins = 0;
                    lateMins = 0;
                    ot1Mins = 0;
                    ot2Mins = 0;
                    ot3Mins = 0;
                    normalWorkMins = 0;
                    absenceMins = shiftMins;
                }
                else if (tempPcCode == PCEarlyID)
                {
                    earlyMins = shiftMins;
                }
                else if (tempPcCode == 2)
                {
                    countPresent = true;
                }
            }


            // These thresholds run after the missing-punch mapping, so a whole shift filed as late
            // can itself pass countAbsentLateExceedMins. With a 480-minute shift and a limit of
            // 120, a missing check-in mapped to late ends as 480 minutes absent and 0 late.
            if (countNoInOut.countAbsentLateExceed)
            {
                if (lateMins >= countNoInOut.countAbsentLateExceedMins)
                {
                    absenceMins = shiftMins;
                    ot1Mins = 0;
                    ot2Mins = 0;
                    ot3Mins = 0;
                    normalWorkMins = 0;
                    lateMins = 0;
                    earlyMins = 0;

                }
            }
            // Early leave at or over its limit also turns the day into a full shift of absence and
            // clears the late minutes as well.
            if (countNoInOut.countAbsentEarlyExceed)
            {
                if (earlyMins >= countNoInOut.countAbsentEarlyExceedMins)
                {
                    absenceMins = shiftMins;
                    ot1Mins = 0;
                    ot2Mins = 0;
                    ot3Mins = 0;
                    normalWorkMins = 0;
                    earlyMins = 0;
                    lateMins = 0;
                }
            }
        }


        /// <summary>
        /// Returns the timetable given when there is one. Otherwise it picks the first of the
        /// employee's comma-separated timetable IDs whose check-in window holds the first punch
        /// with workstate CheckIn.
        /// </summary>
        private Timetable FindTimetableThroughPunches(List<Punches> punches, Timetable originalTimetable, string employeeUsedTimetable, DateTime currentDate)
        {
            if (originalTimetable != null)
            {
                return originalTimetable;
            }
            Timetable selectedTimetable = null;
            if (string.IsNullOrEmpty(employeeUsedTimetable)) return selectedTimetable;
            if (punches.Count > 0)
            {
                Punches checkIn = null;
                // Only the first CheckIn punch in list order is tested; with none, no timetable is
                // chosen.
                foreach (Punches punch in punches)
                {
                    if (punch.workstate == (int)PunchStatus.CheckIn)
                    {
                        checkIn = punch;
                        break;
                    }
                }
                if (checkIn == null)
                {
                    return selectedTimetable;
                }
                //获取所有Timetable
                if (allTimetable.Count <= 0)
                {
                    allTimetable = GetAllTimetables();
                }
                List<Timetable> targetTimetables = new List<Timetable>();
                List<string> usedTimetables = employeeUsedTimetable.Split(',').ToList<string>();
                // Candidates keep the cache's own order, so the first match in that order wins,
                // not the order of the employee's list. Each comma-separated part must equal an
                // id's string form exactly.
                targetTimetables.AddRange(allTimetable.FindAll(delegate(Timetable t) { return usedTimetables.Contains(t.id.ToString()); }));
                // Windows are built on the current date, even though with the 48-hour search the
                // check-in may fall on the next day.
                DateTime checkDay = currentDate.Date;
                DateTime punchTime = checkIn.punch_time;
                foreach (Timetable timetable in targetTimetables)
                {
                    DateTime tempTime;
                    if (!timetable.timetable_flexible)
                    {
                        DateTime chkBegin = timetable.timetable_info.timetable_checkin_begin;
                        DateTime chkEnd = timetable.timetable_info.timetable_checkin_end;
                        DateTime start = timetable.timetable_info.timetable_start;
                        tempTime = checkDay.AddHours(start.Hour);
                        start = tempTime.AddMinutes(start.Minute);
                        // A value of 00:00 counts as unset for either end of the window, which
                        // then defaults to intelligentScores minutes around the shift start.
                        if (chkBegin.Hour == 0 && chkBegin.Minute == 0)
                        {
                            chkBegin = start.AddMinutes(-intelligentScores);
                        }
                        else
                        {
                            tempTime = checkDay.AddHours(chkBegin.Hour);
                            chkBegin = tempTime.AddMinutes(chkBegin.Minute);
                        }
                        if (chkEnd.Hour == 0 && chkEnd.Minute == 0)
                        {
                            chkEnd = start.AddMinutes(intelligentScores);

                        }
                        else
                        {
                            tempTime = checkDay.AddHours(chkEnd.Hour);
                            chkEnd = tempTime.AddMinutes(chkEnd.Minute);
                        }
                        // A window whose begin is after its end runs over midnight, so 22:00 to
                        // 02:00 ends at 02:00 the next day.
                        if (chkBegin > chkEnd)
                        {
                            chkEnd = chkEnd.AddDays(1);
                        }
                        if (punchTime >= chkBegin && punchTime <= chkEnd)
                        {
                            selectedTimetable = timetable;
                            break;
                        }
                    }
                    else
                    {
                        // Flexible candidates are loaded one at a time. One matches when the
                        // check-in falls within 24 hours less one second from daychanged on the
                        // current date.
                        TimetableBLL timetBll = new TimetableBLL();
                        FlexibleTimetable flexTimetable = timetBll.GetFlexibleTimetable(timetable.id);
                        if (flexTimetable != null)
                        {
                            DateTime flexStart = flexTimetable.daychanged;
                            flexStart = checkDay.AddHours(flexStart.Hour);
                            flexStart = flexStart.AddMinutes(flexTimetable.daychanged.Minute);
                            DateTime flexEnd = flexStart.AddHours(24);
                            flexEnd = flexEnd.AddSeconds(-1);
                            if (punchTime >= flexStart && punchTime <= flexEnd)
                            {
                                selectedTimetable = timetable;
                                break;
                            }
                        }
                    }
                }
            }
            return selectedTimetable;
        }

        /// <summary>
        /// Loads all timetables with their breaks; the allTimetable cache means this runs once per
        /// instance unless the result is empty.
        /// </summary>
        private List<Timetable> GetAllTimetables()
        {
            TimetableBLL tableBll = new TimetableBLL();
            return tableBll.GetAllTimetableBreak();
        }

        private void calHolidayWorkTime(double total, HolidayDetails holiday, out double workMins, out double ot1Mins, out double ot2Mins, out double ot3Mins)
        {
            workMins = 0;
            ot1Mins = 0;
            ot2Mins = 0;
            ot3Mins = 0;
            // Holiday work counts only when hod_count is positive. hod_count_type then picks the
            // tier that takes all worked minutes, using the same numbers as PCWorkID to PCOT3ID.
            // Any other type, or a count of 0 or less, leaves all four tiers at 0.
            if (holiday.hod_count <= 0) return;
            switch (holiday.hod_count_type)
            {
                case 2:
                    workMins = total; break;
                case 3:
                    ot1Mins = total; break;
                case 4:
                    ot2Mins = total; break;
                case 5:
                    ot3Mins = total; break;
            }
        }
    }
}
