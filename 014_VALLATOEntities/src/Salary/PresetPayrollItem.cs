/*
 * Gives each preset payroll item code a named int taken from PayrollComponent, so the numbers 1 to
 * 11 are defined in one place.
 */
namespace VALLATO.Entities.Salary
{
    /// <summary>
    /// PayrollItems.itemCode values as int constants, for comparing with itemCode without a cast.
    /// </summary>
    public static class PresetPayrollItem
    {
        /// <summary>
        /// Each value is a constant expression cast from the enum, so it can serve as a case label
        /// in a switch on itemCode; renumbering the enum renumbers these too.
        /// </summary>
        public const int BASIC = (int)PayrollComponent.Basic;
        public const int HRA = (int)PayrollComponent.HRA;
        public const int CONVEYANCE = (int)PayrollComponent.Conveyance;
        public const int DA = (int)PayrollComponent.DA;
        public const int OT = (int)PayrollComponent.OT;
        public const int MONTHLY_GROSS = (int)PayrollComponent.MonthlyGross;
        /// <summary>
        /// The names differ from the enum here: PT becomes PROFESSIONAL_TAX and TDS becomes TAX,
        /// with the same numbers 7 and 8.
        /// </summary>
        public const int PROFESSIONAL_TAX = (int)PayrollComponent.PT;
        public const int TAX = (int)PayrollComponent.TDS;
        public const int PF = (int)PayrollComponent.PF;
        public const int ESI = (int)PayrollComponent.ESI;
        public const int LOP = (int)PayrollComponent.LOP;
    }
}
