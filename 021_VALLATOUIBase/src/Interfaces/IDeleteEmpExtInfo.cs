using System.Collections.Generic;

namespace VALLATO.UI.Interfaces
{
    /// <summary>
    /// Clears fingerprints, cards, passwords or faces of employees (iType 1 to 4) in the database
    /// and on the terminals, reporting progress through PopupMessage.
    /// </summary>
    public interface IDeleteEmpExtInfo
    {
        void PopupMessage(string message, int terminal_id, bool finished);

        string DeleteEmpExtendInfo(List<object> emps, int iType);
    }
}
