namespace VALLATO.UI.HR
{
    /// <summary>
    /// Template.flag values (same as VALLATO.Global.Core.TemplateType).
    /// </summary>
    public enum TmpFlag
    {
        Pwd = 1,
        Finger = 2,
        Card = 3
    }
}
