/*
 * Contract for an object identified by an integer Id.
 */
namespace Lorravo.Common.ServiceModel.Dto
{
    public interface IIdentifiable
    {
        int Id { get; set; }
    }
}
