namespace VALLATO.UI.Base.PopMessage
{
    /// <summary>
    /// Adds a line to the progress window of a terminal job; finished marks the terminal's last line.
    /// </summary>
    public delegate void AddItemsToPopWindow(string msg, int terminalId, bool finished);

    /// <summary>
    /// Sets the maximum of a report's progress bar.
    /// </summary>
    public delegate void SetProgressBarMaxValue(int max);

    /// <summary>
    /// Moves a report's progress bar one step.
    /// </summary>
    public delegate void ProgressBarIncrement();
}
