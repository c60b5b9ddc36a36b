/*
 * DeletedEmployee data access; all behaviour is inherited from BaseDAL, with no added members.
 */
using VALLATO.Entities.HR;
using VALLATO.DAL.Base;
namespace VALLATO.DAL.HR
{
    public class DeletedEmployeeDAL : BaseDAL<DeletedEmployee>
    {
    }
}
