/*
 * Pairs one Employee with one Zone through two virtual get/set properties that do no checks, so
 * either side stays null until it is assigned.
 */
namespace VALLATO.Entities.Terminals
{
    public class EmployeeZone
    {
        private VALLATO.Entities.HR.Employee _employee;
        private Zone _zone;
        public virtual VALLATO.Entities.HR.Employee employee {
            get {
                return this._employee;
            }
            set {
                this._employee = value;
            }
        }
        public virtual Zone zone {
            get {
                return this._zone;
            }
            set {
                this._zone = value;
            }
        }
    }
}
