namespace VALLATO.DomainModel.Entities
{
    /// <summary>
    /// Name of a terminal's check state (0 check-in, 1 check-out, ...).
    /// </summary>
    public class Workstate
    {
        public virtual int id { get; set; }

        public virtual int ws_code { get; set; }

        public virtual string ws_alias { get; set; }
    }
}
