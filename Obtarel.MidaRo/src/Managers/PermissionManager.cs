using System.Windows.Forms;
using ServiceStack;
using Obtarel.System.ServiceModel;
using Obtarel.Common.ServiceModel.Permissions;

namespace Obtarel.MidaRo.Managers
{
    /// <summary>
    /// Klasa odpowiedzialna za obsługę uprawnień użytkowników do modułów oraz dokumentów
    /// </summary>
    public static class PermissionManager
    {
        /// <summary>
        /// Metoda sprawdzająca uprawnienie
        /// </summary>
        /// <param name="permissionId">                 Identyfikator uprawnienia</param>
        /// <param name="showMessage">                  Informacja o tym czy należy wyświetlić informację, jeżeli uprawnienie nie zostało nadane</param>
        /// <returns>                                   Informację, czy uprawnienie zostało nadane</returns>
        public static bool CheckPermission(int permissionId, bool showMessage = true)
        {
            // Every call builds a new client and asks the server, so results are never cached.
            var hasSegregator = SessionManager.CreateServiceClient()
                .Get(new GetCheckUserPermissionRequestDto {PermissionId = permissionId});

            // The message appears only when the right is missing and showMessage is true.
            if (!hasSegregator && showMessage)
            {
                MessageBox.Show("Nie masz uprawnienia do uruchomienia tej funkcjonalności.", "Sprawdzenie uprawnienia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return hasSegregator;
        }

        public static bool CheckMidaRoPermission()
        {
            // Checks one fixed right and never shows a message.
            return PermissionManager.CheckPermission(Perms.Internet_ZakresPowiatu.Id, false);
        }
    }
}
