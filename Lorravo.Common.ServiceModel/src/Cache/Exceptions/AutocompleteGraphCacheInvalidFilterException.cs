/*
 * Cache exception for a rejected filter; appends the given detail after a fixed message prefix.
 */
namespace Lorravo.Common.ServiceModel.Cache.Exceptions
{
    public class AutocompleteGraphCacheInvalidFilterException : LorravoCacheException
    {
        public AutocompleteGraphCacheInvalidFilterException(string message) : base($"Przesłano niepoprawny filtr. {message}")
        {
        }
    }
}
