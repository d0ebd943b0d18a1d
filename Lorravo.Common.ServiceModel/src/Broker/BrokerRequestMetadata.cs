/*
 * Request metadata carrying verb, session id and an HTTP flag, plus a fixed key string constant.
 */
namespace Lorravo.Common.ServiceModel.Broker
{
    public class BrokerRequestMetadata
    {
        public const string MetadataKeyForThisClass = "BrokerRequestMetadata";

        public string Verb { get; set; }
        public string SessionId { get; set; }
        public bool IsHttpRequest { get; set; }
    }
}
