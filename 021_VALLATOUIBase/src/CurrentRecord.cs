namespace VALLATO.UI.Base
{
    /// <summary>
    /// State of the record a module shows, as the main window needs it.
    /// </summary>
    public class CurrentRecord
    {
        private bool allowDelete = true;

        /// <summary>
        /// False for a record that must stay (e.g. the default zone) or is not stored yet.
        /// </summary>
        public bool AllowDelete
        {
            get { return allowDelete; }
            set { allowDelete = value; }
        }
    }
}
