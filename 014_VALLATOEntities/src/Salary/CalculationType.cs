namespace VALLATO.Entities.Salary
{
    /// <summary>
    /// PayrollItems.calculateType values as int constants (see CalculateType).
    /// </summary>
    public static class CalculationType
    {
        public const int calculateByNumber = (int)CalculateType.Manual;
        public const int calculateByFormula = (int)CalculateType.AppAmount;
    }
}
