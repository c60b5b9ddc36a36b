// Employee.cs imports this namespace but uses nothing from it; declaring it is enough.
namespace VALLATO.DomainModel.Common
{
}
