using System.Collections.Generic;
using VALLATO.Global.Core;

namespace VALLATO.UI.Interfaces
{
    /// <summary>
    /// Finds terminals on the network; the list is null when st_error is not S_OK.
    /// </summary>
    public interface ISearchTerminal
    {
        List<object> SearchTerminal(out ST_ErrorCode st_error);
    }
}
