/*
 * Checks whether a configuration flag requires certificate verification and, if it does, verifies
 * the file through a manager made by the KcdCert factory. The result is an empty string when the
 * check passes or is not required. Otherwise it is the error message, which is also shown to the
 * user.
 */
using System.Windows.Forms;
using System.IO;
using System;
using KcdCert.Managers;

namespace Obtarel.MidaRo.Managers {
    public static class KcdCertManager {
        private static bool? _certificateIsRequired = null;
        private static string _certificateIsRequiredConfigurationName = "midaro.kcd.certyfikat.wymagany";

        public static bool CertificateIsRequired() {
            // This is read once and cached, so later configuration changes are not seen; only the
            // exact value "1" enables the check.
            if (!_certificateIsRequired.HasValue)
                _certificateIsRequired = LorravoManager.PobierzWartoscKonfiguracji(_certificateIsRequiredConfigurationName) == "1";
            return _certificateIsRequired.Value;
        }

        public static string CheckKcdCert(string path) {
            try {
                if (!CertificateIsRequired()) return string.Empty;

                var manager = KcdCertFileManagerFactory.CreateIKcdCertFileManager();
                manager.VerifyKcdCertForFileMidaRo(path);
                return string.Empty;
            }
            catch (Exception ex) {
                string message = ex.Message;
                string fileName = Path.GetFileName(path);
                MessageBox.Show(message, string.Format("Weryfikacja pliku {0}", fileName), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return message;
            }
        }
    }

}
