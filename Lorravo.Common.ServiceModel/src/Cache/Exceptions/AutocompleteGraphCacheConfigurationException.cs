/*
 * Cache exception for invalid configuration; prefixes the supplied rule text with a fixed Polish
 * message, keeping status 500.
 */
namespace Lorravo.Common.ServiceModel.Cache.Exceptions
{
    public class AutocompleteGraphCacheConfigurationException : LorravoCacheException
    {
        public AutocompleteGraphCacheConfigurationException(string message) : base($"Konfiguracja AutocompleteGraphCache jest niepoprawna. Naruszona zasada: {message}")
        {
        }
    }
}
