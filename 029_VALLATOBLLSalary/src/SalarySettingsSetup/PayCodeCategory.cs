namespace VALLATO.BLL.Salary.SalarySettingsSetup
{
    /// <summary>
    /// The pay codes (Paycode.pc_code, seeded by SystemInitialization) the pay slip reads from the
    /// day summaries: overtime 1.0 and absence, both in minutes.
    /// </summary>
    public enum PayCodeCategory
    {
        OT = 3,
        Absent = 8
    }
}
