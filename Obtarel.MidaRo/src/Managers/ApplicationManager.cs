/*
 * Parses key=value command-line arguments once; Initialize creates the log file, copies token and
 * url into SessionManager, and then sets ApplicationInitialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obtarel.MidaRo.Managers
{
    public static class ApplicationManager
    {
        static ApplicationManager()
        {
            // Each argument is split at its first '=', so url=a=b gives key url and value a=b;
            // keys ignore case, and a repeated key makes ToDictionary throw.
            ApplicationArguments = Environment.GetCommandLineArgs().Where(arg => arg.Contains("=")).Select(arg => arg.Split(new[] { '=' }, 2)).ToDictionary(arg => arg[0], arg => arg[1], StringComparer.OrdinalIgnoreCase);
        }

        public static bool ApplicationInitialized { get; set; } = false;

        public static void Initialize()
        {
            LogCreator.CreateLogFile();

            if (ApplicationArguments.ContainsKey("token"))
            {
                SessionManager.AuthorizationToken = ApplicationArguments["token"];
            }

            if (ApplicationArguments.ContainsKey("url"))
            {
                SessionManager.AuthorizationTokenUrl = ApplicationArguments["url"];
            }

            ApplicationInitialized = true;
        }

        private static readonly Dictionary<string, string> ApplicationArguments;
    }
}
