/*
 * Declares an empty public class with no members or behavior.
 */
using Lorravo.Common.ServiceModel.Dto;
using ServiceStack;
using ServiceStack.Text;

namespace Lorravo.Common.ServiceModel
{
    public class BrokerManifest
    {
    }
}
