/*
 * Cache exception for invalid CacheBase configuration; wraps the given rule text in a fixed
 * message.
 */
namespace Lorravo.Common.ServiceModel.Cache.Exceptions
{
    public class CacheConfigurationException : LorravoCacheException
    {
        public CacheConfigurationException(string message) : base($"Konfiguracja CacheBase jest niepoprawna. Naruszona zasada: {message}")
        {
        }
    }
}
