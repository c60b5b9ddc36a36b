/*
 * Holds a name string, a sign string and a deduct flag, which are assigned only in the
 * constructor.
 */
namespace VALLATO.BLL.System
{
    public class PaycodeValue
    {
        public string pcName { get; private set; }

        public string pcSign { get; private set; }

        public bool deduct { get; private set; }

        /// <summary>
        /// Stores each argument as given, without checking for null.
        /// </summary>
        public PaycodeValue(string pcName, string pcSign, bool deduct)
        {
            this.pcName = pcName;
            this.pcSign = pcSign;
            this.deduct = deduct;
        }
    }
}
