namespace VALLATO.Entities.Salary
{
    /// <summary>
    /// PayrollItems.calculateType: the index of the salary settings choice (0 manual, 1 formula).
    /// </summary>
    public enum CalculateType
    {
        Manual = 0,
        AppAmount = 1
    }
}
