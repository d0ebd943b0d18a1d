/*
 * Formats a byte count as whole kilobytes; integer division truncates, so 1536 gives "1 KB" and
 * 1023 gives "0 KB".
 */
namespace Obtarel.MidaRo.Extensions
{
    public static class NumberExtensionMethods
    {
        public static string BytesToKilobytes(this long bytes)
        {
            return $"{bytes / 1024} KB";
        }
    }
}
