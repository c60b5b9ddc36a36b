/*
 * Turns one employee's punches on one date into detail rows of check-in/check-out pairs, plus a
 * single summary row of worked minutes. Punches are read in list order. A punch closes the open
 * row when its workcode matches the previous punch's; otherwise it starts a new row. A day with no
 * punches still gets one blank detail row and a zero summary.
 */
using System;
using System.Collections.Generic;
using VALLATO.Entities.HR;
using VALLATO.Entities.Attendance;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Core;

namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    public class DayResultHoursMode
    {
        public DayResult Calculate(Employee emp, List<Punches> punches, DateTime currentDate, List<Workcode> wcs, List<Paycode> allPaycode)
        {
            DayResult ret = new DayResult();
            List<DayDetails> detailsList = new List<DayDetails>();
            List<DaySummary> summaryList = new List<DaySummary>();

            TimeSpan timeSpan = new TimeSpan();
            DayDetails detail = new DayDetails()
            {
                checkin = null,
                checkout = null,
                breakin = null,
                breakout = null,
                hours = null,
                roundedin = null,
                roundedout = null,
                lunchin = null,
                lunchout = null,
                worked = null,
                roundworked = null
            };
            DaySummary summary = new DaySummary();

            //获取punches
            List<Punches> punch = punches.FindAll(pun => pun.punch_time.Date == currentDate.Date);
            double totalMinutes = 0;
            if(punch.Count>0)
            {
                int index = 0;
                DateTime dtPunch = new DateTime();
                DateTime dtLastPunch = new DateTime();
                Workcode wcPunch = new Workcode();
                Workcode wcLastPunch = new Workcode();

                bool bClosed = false;
                foreach (Punches aPunch in punch)
                {
                    dtPunch = aPunch.punch_time;
                    // Seconds are dropped so every span is whole minutes; for example, 08:00:50 to
                    // 12:00:10 counts as 240.
                    dtPunch = new DateTime(dtPunch.Year, dtPunch.Month, dtPunch.Day, dtPunch.Hour, dtPunch.Minute, 0);
                    timeSpan = dtPunch - dtLastPunch;
                    wcPunch = wcs.Find(wca => wca.wc_code == aPunch.workcode);
                    //每个打卡登记的时间间隔必须要大于 应用程序中的分钟 以后开发使用
                    if (!bClosed && wcPunch == wcLastPunch)
                    {
                        if (timeSpan.TotalMinutes < GlobaVaribles.MininumTime)
                            continue;
                        detail.checkout = dtPunch;
                        detail.worked = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
                        totalMinutes += timeSpan.TotalMinutes;
                        bClosed = true;
                    }
                    else
                    {
                        // A new-row punch within two minutes of the previous punch is dropped,
                        // except when no row has been opened yet.
                        if (index >= 1 && timeSpan.TotalMinutes < 2)
                            continue;
                        detail = new DayDetails();
                        detail.employee = emp;
                        detail.sortindex = index;
                        detail.att_date = currentDate;
                        // strDays is indexed by DayOfWeek, where Sunday is 0.
                        detail.cuser3 = GlobaVaribles.strDays[(int)currentDate.DayOfWeek];
                        detail.checkin = dtPunch;
                        detail.workcode = wcPunch;
                        index++;
                        detailsList.Add(detail);
                        bClosed = false;
                    }
                    wcLastPunch = wcPunch;
                    dtLastPunch = dtPunch;
                }
            }
            else
            {
                detail = new DayDetails();
                detail.employee = emp;
                detail.sortindex = 0;
                detail.att_date = currentDate;
                detail.cuser3 = GlobaVaribles.strDays[(int)currentDate.DayOfWeek];
                detailsList.Add(detail);
            }

            //增加最后一项
            summary.paycode = allPaycode.Find(pca => pca.pc_code == 1);
            // pc_results holds the total worked minutes for paycode 1; rows left without a
            // checkout add nothing.
            summary.pc_results = Convert.ToDecimal(Math.Round(totalMinutes, 2));
            summary.att_date = currentDate;
            summary.employee = emp;
            summaryList.Add(summary);

            ret.list_daydetails = detailsList;
            ret.list_daysummary = summaryList;
            return ret;
        }
    }
}
