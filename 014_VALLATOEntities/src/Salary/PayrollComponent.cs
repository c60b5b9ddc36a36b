namespace VALLATO.Entities.Salary
{
    /// <summary>
    /// The preset payroll items by PayrollItems.itemCode, in the order of the salary settings.
    /// </summary>
    public enum PayrollComponent
    {
        Basic = 1,
        HRA = 2,
        Conveyance = 3,
        DA = 4,
        OT = 5,
        MonthlyGross = 6,
        PT = 7,
        TDS = 8,
        PF = 9,
        ESI = 10,
        LOP = 11
    }
}
