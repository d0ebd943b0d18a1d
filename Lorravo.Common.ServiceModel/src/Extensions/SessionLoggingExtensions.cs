/*
 * Shortens a session id to its first three characters and last character, so "abcdef123" becomes
 * "abc[...]3"; null or empty input returns null.
 */
using ServiceStack;
using System;

namespace Lorravo.Common.ServiceModel.Extensions
{
    public static class SessionLoggingExtensions
    {
        public static String MaskSessionIdForLogging(this String source)
        {
            if (source.IsNullOrEmpty())
            {
                return null;
            }

            return $"{source.Substring(0,3)}[...]{source.Substring(source.Length-1)}";
        }
    }
}
