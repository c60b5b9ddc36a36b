namespace VALLATO.ZKControl
{
    /// <summary>
    /// The project's second button style (terminal command buttons, report employee selection);
    /// it behaves as SimpleButton.
    /// </summary>
    public class SimpleButton2 : SimpleButton
    {
    }
}
