namespace VALLATO.UI.Interfaces
{
    /// <summary>
    /// Assigning employees and terminals to the zone a module shows.
    /// </summary>
    public interface IZoneAssign
    {
        void ZoneAssignEmp();

        void ZoneAssignTerminal();
    }
}
