/*
 * Kinds of calendar day; Unknow, zero, is the default value.
 */
namespace VALLATO.UI.AttAlgorithm.Algorithm
{
    public enum DayType
    {
        Unknow=0,
        WorkDay=1,
        Weekend=2,
        Holiday=3
    }
}
