/*
 * Hosts a single, lazily created InterDesktop App and embeds its main WPF window in a native
 * parent window. Each Pokaz method creates the app on first use, reparents the window under the
 * given handle, and then opens the requested view. The app instance is kept for later calls.
 */
using System;
using InterDesktop.Main;
using System.Windows.Interop;
using Obtarel.MidaRo.ForeignMethods;
using System.Windows;

namespace Obtarel.MidaRo.Managers
{
    public static class InterDesktopManager
    {
        #region Fields

        private static App _interDesktopApp;

        #endregion Fields

        #region Public methods

        public static void PokazKartotekeDzialek(IntPtr parentHandle)
        {
            if (_interDesktopApp == null)
            {
                Initialize();
            }

            SetMainWindowParent(parentHandle);

            _interDesktopApp?.ShowEgibParcelsMain();
        }

        public static void PokazKartotekeLokali(IntPtr parentHandle)
        {
            if (_interDesktopApp == null)
            {
                Initialize();
            }

            SetMainWindowParent(parentHandle);

            _interDesktopApp?.ShowEgibFlatsMain();
        }

        public static void PokazKartotekePunktowOsnowy(IntPtr parentHandle)
        {
            if (_interDesktopApp == null)
            {
                Initialize();
            }

            SetMainWindowParent(parentHandle);

            _interDesktopApp?.ShowBdsogPointsMain();
        }

        #endregion Public methods

        #region Private methods

        private static void Initialize()
        {
            _interDesktopApp = new InterDesktop.Main.App();

            // Processes pending Windows Forms messages after the app is created and before it
            // receives the service client.
            System.Windows.Forms.Application.DoEvents();

            _interDesktopApp.SetClient(SessionManager.CreateServiceClient());
        }

        private static void SetMainWindowParent(IntPtr parentHandle)
        {
            if (_interDesktopApp.MainWindow == null)
            {
                // Reparenting needs the app's main window; without it, each Pokaz call fails here
                // before any view is shown.
                throw new InvalidOperationException();
            }

            var hwndSource = (HwndSource)PresentationSource.FromVisual(_interDesktopApp.MainWindow);

            // When the window has no HwndSource yet, reparenting is skipped and the view still
            // opens without the new parent.
            if (hwndSource != null)
            {
                WindowsMethods.SetParent(hwndSource.Handle, parentHandle);
            }
        }

        #endregion Private methods
    }
}
