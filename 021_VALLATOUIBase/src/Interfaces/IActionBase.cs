namespace VALLATO.UI.Interfaces
{
    /// <summary>
    /// The main window's record actions on a module: new, load, save, delete/cancel.
    /// </summary>
    public interface IActionBase
    {
        void ReloadLanguage();

        bool AppendNewData();

        bool LoadData(object entity);

        object SaveData(out bool isNew);

        /// <summary>
        /// cancel true: drop the pending new record and return to the one shown before.
        /// </summary>
        bool DeleteData(bool cancel = false);
    }
}
