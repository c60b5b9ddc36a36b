/*
 * Computes per-day attendance results for a company's employees over a period.
 */
using System.Collections.Generic;
using VALLATO.Entities.HR;

namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    public interface IOperationMode
    {
        List<DayResult> DoCalculate(Company cmp, List<Employee> emps, DatePeriod Period);
    }
}
