/*
 * Response metadata with session id, body type name and status code; VoidResponse is an empty
 * sealed type with no members.
 */
namespace Lorravo.Common.ServiceModel.Broker
{
    public class BrokerResponseMetadata
    {
        public const string MetadataKeyForThisClass = "BrokerResponseMetadata";

        public string SessionId { get; set; }

        public string BodyTypeFullName { get; set; }

        public int ResponseStatusCode { get; set; }
    }

    public sealed class VoidResponse
    {
    }
}
