namespace VALLATO.UI.Interfaces
{
    /// <summary>
    /// The access-control modules' form of ICheckData (no out parameters).
    /// </summary>
    public interface ICheckAccessData
    {
        bool ChangedData();

        bool SaveNewData();
    }
}
