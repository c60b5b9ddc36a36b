using System.Collections.Generic;

namespace VALLATO.UI.Interfaces
{
    /// <summary>
    /// Synchronizes the data of the given zones with their terminals.
    /// </summary>
    public interface ITerminalDataSync
    {
        void DataSync(List<object> list_zone);
    }
}
