/*
 * Cache exception with a fixed message, raised without arguments; inherits status 500 from
 * LorravoException.
 */
namespace Lorravo.Common.ServiceModel.Cache.Exceptions
{
    public class AutocompleteGraphCacheDataNullException : LorravoCacheException
    {
        public AutocompleteGraphCacheDataNullException() : base($"Delegat zamiast zwrócić dane, zwrócił null. Nie można wykonać autocomplete.")
        {
        }
    }
}
