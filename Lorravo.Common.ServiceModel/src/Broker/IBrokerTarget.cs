/*
 * Contract for handling a request with its DTO and returning a result object.
 */
using ServiceStack.Web;

namespace Lorravo.Common.ServiceModel.Broker
{
    public interface IBrokerTarget
    {
        object HandleRequest(IRequest request, object dto);
    }
}
