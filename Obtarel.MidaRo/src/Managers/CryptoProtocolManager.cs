/*
 * Adjusts the process-wide ServicePointManager.SecurityProtocol flags.
 * KonfigurujProtokolyBezpieczenstwa logs the runtime version and the current protocols, then turns
 * on TLS 1.0, 1.1 and 1.2 where the runtime defines them. It then uses WylaczProtokol to strip SSL
 * 3 and, once TLS 1.1 is on, TLS 1.0. It finishes by logging the result and warning the user in a
 * message box when TLS 1.1 is still missing.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

namespace Obtarel.MidaRo.Managers
{
    /// <summary>
    /// Manager obsługujący metody do szyfrowania przesyłania danych w aplikacji
    /// </summary>
    internal static class CryptoProtocolManager
    {
        /// <summary>
        /// Minimalna wersja protokołu
        /// </summary>
        private const SecurityProtocolType MinWersjaProtokoluBezpieczenstwa = SecurityProtocolType.Tls11;

        /// <summary>
        /// Komunikat o brakującej obsłudze protokołu
        /// </summary>
        private const string PlatformaNieObslugujeMinWersjiProtkolu =
            "Platforma nie obsługuje minimalnej wersji protokołu bezpieczeństwa (TLS 1.1)." +
            "\nPołączenie z serwerem nie będzie możliwe.";

        /// <summary>
        /// Metoda konfigurująca obsługiwane protokoły w warstwie transportu
        /// </summary>
        public static void KonfigurujProtokolyBezpieczenstwa()
        {
            LogCreator.AddInformationToLogFile("### INFORMACJE O PROTOKOŁACH ###", string.Empty);
            // typeof(int) lives in the core runtime library, so that file's version identifies the
            // installed .NET runtime.
            LogCreator.AddInformationToLogFile($"Środowisko: {FileVersionInfo.GetVersionInfo(typeof(int).Assembly.Location).ProductVersion}", string.Empty);
            LogCreator.AddInformationToLogFile($"Włączone protokoły: {ServicePointManager.SecurityProtocol}", string.Empty);
            LogCreator.AddInformationToLogFile($"Dostępne protokoły: ", string.Empty);
            
            // Enum.GetValues lists only the values the running framework defines, so a TLS version
            // the runtime does not know is never switched on here.
            var dostepneProtoloyBezpieczenstwa = System.Enum.GetValues(typeof(SecurityProtocolType));
            foreach (var item in dostepneProtoloyBezpieczenstwa)
            {
                LogCreator.AddInformationToLogFile(item.ToString(), string.Empty);
                var protokol = (SecurityProtocolType)item;
                switch (protokol)
                {
                    case SecurityProtocolType.Tls:
                    case SecurityProtocolType.Tls11:
                    case SecurityProtocolType.Tls12:
                        // Flags are ORed in, so protocols that are already enabled stay enabled.
                        ServicePointManager.SecurityProtocol |= protokol;
                        break;
                }
            }

            if (ServicePointManager.SecurityProtocol.HasFlag(SecurityProtocolType.Ssl3))
            {
                WylaczProtokol(SecurityProtocolType.Ssl3);
            }

            // Example: Ssl3|Tls becomes Ssl3|Tls|Tls11|Tls12 after the loop, and then Tls11|Tls12
            // once SSL 3 and TLS 1.0 are removed.
            if (ServicePointManager.SecurityProtocol.HasFlag(SecurityProtocolType.Tls11) &&
                ServicePointManager.SecurityProtocol.HasFlag(SecurityProtocolType.Tls))
            {
                WylaczProtokol(SecurityProtocolType.Tls);
            }

            LogCreator.AddInformationToLogFile($"Włączone protokoły: {ServicePointManager.SecurityProtocol}", string.Empty);
            // The warning does not stop the caller; execution continues after the message box is
            // closed.
            if (!ServicePointManager.SecurityProtocol.HasFlag(SecurityProtocolType.Tls11))
            {
                LogCreator.AddInformationToLogFile(PlatformaNieObslugujeMinWersjiProtkolu, string.Empty);
                MessageBox.Show(PlatformaNieObslugujeMinWersjiProtkolu, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Metoda wyłączająca obsługę protokołu
        /// </summary>
        /// <param name="protocolType">                 Protokół do wyłączenia</param>
        private static void WylaczProtokol(SecurityProtocolType protocolType)
        {
            LogCreator.AddInformationToLogFile($"Wyłączam obsługę protokołu {protocolType}", string.Empty);

            // ANDing with the complement clears only this flag, e.g. Tls|Tls11 minus Tls leaves
            // Tls11.
            ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol & ~protocolType;
        }
    }
}
