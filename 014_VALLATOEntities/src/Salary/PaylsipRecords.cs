/*
 * Holds one employee's payslip for a period and computes its totals. Callers set the component
 * amounts, day counts and per-unit rates, plus two byte arrays holding serialized lists of
 * OtherComponent entries, and then call Calculate. Calculate first sums those extra earnings and
 * deductions through CalculateOther. It then derives overtime, loss-of-pay, both totals and net
 * pay, and finally rounds the stored amounts to two decimals. Net pay is raised to MinSalary
 * whenever it falls below it.
 */
using System;
using System.Collections.Generic;
using VALLATO.Entities.HR;
using VALLATO.Global.Utilities;

namespace VALLATO.Entities.Salary
{
    [Serializable()]
    public class PaylsipRecords
    {
        /// <summary>
        /// Every amount starts at zero, and the dates, Employee reference and byte arrays start at
        /// null until set.
        /// </summary>
        public PaylsipRecords()
        {
            
        }

        /// <summary>
        /// id
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// empId
        /// </summary>
        public virtual Employee empId { get; set; }

        /// <summary>
        /// month
        /// </summary>
        public virtual string month { get; set; }

        /// <summary>
        /// start
        /// </summary>
        public virtual Nullable<DateTime> start { get; set; }

        /// <summary>
        /// end
        /// </summary>
        public virtual Nullable<DateTime> end { get; set; }

        /// <summary>
        /// basic
        /// </summary>
        public virtual decimal basic { get; set; }

        /// <summary>
        /// HRA
        /// </summary>
        public virtual decimal HRA { get; set; }

        /// <summary>
        /// DA
        /// </summary>
        public virtual decimal DA { get; set; }

        /// <summary>
        /// Conveyance
        /// </summary>
        public virtual decimal Conveyance { get; set; }

        /// <summary>
        /// OTHours
        /// </summary>
        public virtual decimal OTHours { get; set; }

        /// <summary>
        /// OTPerHour
        /// </summary>
        public virtual decimal OTPerHour { get; set; }

        /// <summary>
        /// TotalOT
        /// </summary>
        public virtual decimal TotalOT { get; set; }

        /// <summary>
        /// Reimburse
        /// </summary>
        public virtual decimal Reimburse { get; set; }

        /// <summary>
        /// TDS
        /// </summary>
        public virtual decimal TDS { get; set; }

        /// <summary>
        /// ESIC
        /// </summary>
        public virtual decimal ESIC { get; set; }

        /// <summary>
        /// EmpESIC
        /// </summary>
        public virtual decimal EmpESIC { get; set; }

        /// <summary>
        /// PF
        /// </summary>
        public virtual decimal PF { get; set; }

        /// <summary>
        /// EmpPF
        /// </summary>
        public virtual decimal EmpPF { get; set; }

        /// <summary>
        /// PT
        /// </summary>
        public virtual decimal PT { get; set; }

        /// <summary>
        /// Loan
        /// </summary>
        public virtual decimal Loan { get; set; }

        /// <summary>
        /// AbsentDays
        /// </summary>
        public virtual decimal AbsentDays { get; set; }

        /// <summary>
        /// LWOPDays
        /// </summary>
        public virtual decimal LWOPDays { get; set; }

        /// <summary>
        /// LOPDays
        /// </summary>
        public virtual decimal LOPDays { get; set; }

        /// <summary>
        /// LOPPerDay
        /// </summary>
        public virtual decimal LOPPerDay { get; set; }

        /// <summary>
        /// TotalLOP
        /// </summary>
        public virtual decimal TotalLOP { get; set; }

        /// <summary>
        /// totalEarnings
        /// </summary> 
        public virtual decimal totalEarnings { get; set; }

        /// <summary>
        /// totalDeductions
        /// </summary>
        public virtual decimal totalDeductions { get; set; }

        /// <summary>
        /// netPay
        /// </summary>
        public virtual decimal netPay { get; set; }

        /// <summary>
        /// isModified
        /// </summary>
        public virtual bool isModified { get; set; }

        /// <summary>
        /// earnings
        /// </summary>
        public virtual byte[] earnings { get; set; }

        /// <summary>
        /// deductions
        /// </summary>
        public virtual byte[] deductions { get; set; }

        /// <summary>
        /// otherEarning
        /// </summary>
        public virtual decimal otherEarning { get; set; }

        /// <summary>
        /// otherDeduction
        /// </summary>
        public virtual decimal otherDeduction { get; set; }

        /// <summary>
        /// This function is used to calculate the complete payslip of the employee
        /// </summary>
        public void Calculate()
        {
            // This must run first, because it resets and refills otherEarning and otherDeduction,
            // which feed both totals below.
            CalculateOther();

            // This field is only recorded; the charge below recomputes the same day sum instead of
            // reading it.
            LOPDays = AbsentDays + LWOPDays;

            // For example, 10 hours at 150 per hour gives 1500.
            TotalOT = OTHours * OTPerHour;

            // For example, 2 absent days and 1 LWOP day at 500 per day give 1500, which is then
            // deducted.
            TotalLOP = (AbsentDays + LWOPDays) * LOPPerDay;

            totalEarnings = basic + HRA + DA + Conveyance + TotalOT + otherEarning + Reimburse;

            // Only EmpESIC and EmpPF are deducted; ESIC and PF are rounded below but enter neither
            // total.
            totalDeductions = TDS + EmpESIC + EmpPF + PT + TotalLOP + otherDeduction+Loan;
                                     
            netPay = totalEarnings - totalDeductions;

            // With MinSalary at 0, deductions of 1200 against earnings of 1000 store 0 instead of
            // -200, while both totals keep their own values.
            if (netPay < (decimal)MinSalary)
                netPay = (decimal)MinSalary;

            // Rounding comes after the totals, so the totals are built from unrounded inputs, and
            // the rounded parts may not add up exactly to a rounded total. Decimal Math.Round
            // rounds midpoints to even, so 2.345 becomes 2.34.
            basic = Math.Round(basic,2);
            Conveyance = Math.Round(Conveyance,2);
            DA = Math.Round(DA,2);
            EmpESIC = Math.Round(EmpESIC, 2);
            EmpPF = Math.Round(EmpPF, 2);
            ESIC = Math.Round(ESIC, 2);
            HRA = Math.Round(HRA, 2);
            Loan = Math.Round(Loan, 2);
            netPay = Math.Round(netPay, 2);
            otherDeduction = Math.Round(otherDeduction, 2);
            otherEarning = Math.Round(otherEarning, 2);
            PF = Math.Round(PF, 2);
            PT = Math.Round(PT, 2);
            Reimburse = Math.Round(Reimburse, 2);
            TDS = Math.Round(TDS, 2);
            totalDeductions = Math.Round(totalDeductions, 2);
            totalEarnings = Math.Round(totalEarnings, 2);
            TotalLOP = Math.Round(TotalLOP, 2);
            TotalOT = Math.Round(TotalOT, 2);
            // Both rates are rounded after their products were taken, so TotalOT and TotalLOP
            // reflect the unrounded rates.
            OTPerHour = Math.Round(OTPerHour, 2);
            LOPPerDay = Math.Round(LOPPerDay, 2);
        }

        /// <summary>
        /// Sums otherAmount over every entry of the earnings and deductions lists; a null byte
        /// array leaves its sum at zero.
        /// </summary>
        void CalculateOther()
        {
            // The reset keeps repeated Calculate calls from adding onto earlier sums.
            otherEarning = 0;
            otherDeduction = 0;

            List<OtherComponent> _earnings; 
            List<OtherComponent> _deductions = new List<OtherComponent>();

            if (earnings != null)
            {
                // The deserialized object is cast with as to a list of OtherComponent, and each
                // entry's amount is added into otherEarning.
                _earnings = SerializationHelper.DeserializeFromBytes(earnings) as List<OtherComponent>;
                _earnings.ForEach(item => otherEarning += item.otherAmount);
            }
            if (deductions != null)
            {
                _deductions = SerializationHelper.DeserializeFromBytes(deductions) as List<OtherComponent>;
                _deductions.ForEach(item => otherDeduction += item.otherAmount);
            }

        }

        /// <summary>
        /// This is the floor for net pay in Calculate; it is private and stays 0, so net pay is
        /// never stored as negative.
        /// </summary>
        private Double MinSalary = 0;
    }
}
