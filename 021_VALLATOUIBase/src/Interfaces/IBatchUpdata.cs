using System.Collections.Generic;

namespace VALLATO.UI.Interfaces
{
    /// <summary>
    /// Updates several records at once; currentCode names the record being written when it fails.
    /// </summary>
    public interface IBatchUpdata
    {
        bool BatchUpdate(List<object> empList, out string currentCode);
    }
}
