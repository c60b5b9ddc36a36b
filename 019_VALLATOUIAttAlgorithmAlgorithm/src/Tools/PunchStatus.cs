/*
 * Defines six punch kinds as in/out pairs with fixed codes 0 to 5.
 */
namespace VALLATO.UI.AttAlgorithm.Algorithm.Tools
{
    public enum PunchStatus
    {
        CheckIn = 0,
        CheckOut = 1,
        BreakIn = 2,
        BreakOut = 3,
        OTIn = 4,
        OTOut = 5
    }
}
