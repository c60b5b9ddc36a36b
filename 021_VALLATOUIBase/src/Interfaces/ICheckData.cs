namespace VALLATO.UI.Interfaces
{
    /// <summary>
    /// Lets the main window ask a module for unsaved edits before it leaves the record.
    /// </summary>
    public interface ICheckData
    {
        /// <summary>
        /// True when the shown record differs from the stored one; valid tells whether it can be saved.
        /// </summary>
        bool ChangedData(out bool valid);

        object SaveNewData(out bool isNew);
    }
}
