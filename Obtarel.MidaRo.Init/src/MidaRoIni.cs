/*
 * Exposes static, COM-visible entry points that a host program calls to log in to and out of the
 * e-services server, check the session and fetch county data. Most data methods first test the
 * session against LoginForm.AdresSerwera; with no session they show a notice, open the login form
 * and return an empty result without fetching. Exceptions never leave these methods: each catch
 * shows the message in a box and returns false, an empty string, null or nothing. A successful
 * login stores the server's cookie header in the user-scoped Sesja setting. The only state kept
 * between calls is the geodetic-works form and the handles given to FormManager.
 */
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Init.Properties;
using Obtarel.MidaRo.Managers;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obtarel.Geodeta.DAL.Dtos;
using ServiceStack;

namespace Obtarel.MidaRo.Init
{
    /// <summary>
    /// All members are static, so one set of state serves every caller in the process.
    /// </summary>
    public class MidaRoIni
    {
        /// <summary>
        /// Kept between calls so that a second PokazPraceGeodezyjne call does nothing while the
        /// form is still visible.
        /// </summary>
        private static PraceGeodezyjneForm _praceGeodezyjneForm;

        /// <summary>
        /// Returns true if a session already exists or the login form ends with OK. Returns false
        /// on Cancel or on any exception.
        /// </summary>
        [ComVisible(true)]
        public static bool Zaloguj(IntPtr parentHandle)
        {
            try
            {
                // The parent handle is stored before the session check and before the login form
                // can open.
                FormManager.SetAppHandle(parentHandle);
                // With an active session the user only gets a notice, and the login form is not
                // shown again.
                if (SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
                {
                    MessageBox.Show("Jesteś już obecnie zalogowany do serwera e-usług", "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return true;
                }
                var result = LoginForm.ShowForm();
                // Cancel returns before Zainicjuj, so nothing is saved. Any other result saves the
                // cookie header, but only OK gives true; for example, a form ending with No saves
                // the session yet returns false.
                if (result == DialogResult.Cancel) return false;
                Zainicjuj();
                return result == DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Logowanie do serwera e-usług", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns false both when the session is inactive and when the check throws, so a caller
        /// cannot tell the two apart.
        /// </summary>
        [ComVisible(true)]
        public static bool SprawdzStatusSesji()
        {
            try
            {
                return SessionManager.GetSessionStatus(LoginForm.AdresSerwera);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sprawdzanie statusu sesji", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        [ComVisible(true)]
        public static void Wyloguj()
        {
            try
            {
                // With no active session the method returns without any message.
                if (!SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
                {
                    return;
                }
                LoginForm.Wyloguj();
                var msgbox = new Form { Size = new Size(0, 0) };
                // The zero-size form owns the message box; after five seconds the box and the form
                // are closed, so the logout notice dismisses itself. The continuation runs on
                // the caller's synchronization context, so this must be called from the UI thread;
                // otherwise FromCurrentSynchronizationContext throws and the error box is shown
                // instead.
                Task.Delay(TimeSpan.FromSeconds(5)).ContinueWith(t => { foreach (var owned in msgbox.OwnedForms) owned.Close(); msgbox.Close(); }, TaskScheduler.FromCurrentSynchronizationContext());
                MessageBox.Show(msgbox,"Zostałeś wylogowany z serwera e-usług", "Wylogowywanie z serwera e-usług", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Wylogowywanie z serwera e-usług", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs only from Zaloguj after the login form has closed with something other than Cancel.
        /// </summary>
        private static void Zainicjuj()
        {
            // The cookie header is taken for the server address, so it holds the cookies
            // LoginForm.Cookies has for that Uri. Save then persists it to the user's settings.
            Settings.Default.Sesja = LoginForm.Cookies.GetCookieHeader(new Uri(LoginForm.AdresSerwera));
            Settings.Default.Save();
        }

        /// <summary>
        /// Both out parameters are set before anything else, so every early return and every caught
        /// exception leaves an empty array and size 0.
        /// </summary>
        [ComVisible(true)]
        public static void PobierzZakresPowiatu(out double[] result, out int size)
        {
            result = new double[0];
            size = 0;
            try
            {
                if (!SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
                {
                    MessageBox.Show("Brak aktywnej sesji. Zaloguj się.", "Pobieranie zakresu powiatu", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The method returns after the login form whatever its result, so the caller
                    // must call again to get the range.
                    LoginForm.ShowForm();
                    return;
                }
                var zakres = LorravoManager.PobierzZakresPowiatu();
                // A null range leaves the empty defaults.
                if (zakres == null) return;
                result = zakres.ToArray();
                // Size always equals the array length; a range of four values gives size 4.
                size = zakres.Length;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pobieranie zakresu powiatu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows at most one visible geodetic-works form at a time.
        /// </summary>
        [ComVisible(true)]
        public static void PokazPraceGeodezyjne(IntPtr parentHandle)
        {
            try
            {
                if (!SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
                {
                    MessageBox.Show("Brak aktywnej sesji. Zaloguj się.", "Pobieranie zakresu powiatu", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoginForm.ShowForm();
                    return;
                }
                // A form that was closed or hidden fails this test, and a new form replaces the
                // stored reference.
                if (_praceGeodezyjneForm != null && _praceGeodezyjneForm.Visible) return;
                _praceGeodezyjneForm = new PraceGeodezyjneForm();
                FormManager.SetAppHandle(parentHandle);
                // Reading Handle creates the window handle before Show. The host handle is set
                // first, then the form's own handle.
                FormManager.SetHandle(_praceGeodezyjneForm.Handle);
                _praceGeodezyjneForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pobieranie prac geodezyjnych", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        [ComVisible(true)]
        public static string PobierzNazwePowiatu()
        {
            try
            {
                if (!SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
                {
                    MessageBox.Show("Brak aktywnej sesji. Zaloguj się.", "Pobieranie nazwy powiatu", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoginForm.ShowForm();
                    return string.Empty;
                }
                var result = LorravoManager.PobierzNazwePowiatu();
                // A null name becomes an empty string, so the caller never gets null here.
                return result ?? string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pobieranie nazwy powiatu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Empty;
            }
        }

        [ComVisible(true)]
        public static string PobierzGusPowiatu()
        {
            try
            {
                if (!SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
                {
                    MessageBox.Show("Brak aktywnej sesji. Zaloguj się.", "Pobieranie nr GUS powiatu", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoginForm.ShowForm();
                    return string.Empty;
                }
                var result = LorravoManager.PobieranieDanychPowiatu().FirstOrDefault();
                return result?.NrGus ?? string.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pobieranie nr GUS powiatu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Empty;
            }
        }

        [ComVisible(true)]
        public static void PobierzBazeFdb(string nazwaBazy)
        {
            try
            {
                if (!SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
                {
                    MessageBox.Show("Brak aktywnej sesji. Zaloguj się.", "Pobieranie bazy FDB", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoginForm.ShowForm();
                    return;
                }
                // The database is fetched and written under the caller's file name in the ..\Data\
                // folder; the method reports success only by showing no error.
                FileManager.ZapiszBazeFdb(nazwaBazy, "..\\Data\\", LorravoManager.PobierzBazeFdb());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pobieranie bazy FDB", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        [ComVisible(true)]
        public static void PobierzLogoPowiatu()
        {
            try
            {
                if (!SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
                {
                    MessageBox.Show("Brak aktywnej sesji. Zaloguj się.", "Pobieranie loga powiatu", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoginForm.ShowForm();
                    return;
                }
                // The logo is always written as logo.png in ..\Data\, replacing the name a caller
                // might expect.
                FileManager.ZapiszLogo("logo.png", "..\\Data\\", LorravoManager.PobierzLogoPowiatu());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pobieranie loga powiatu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        [ComVisible(true)]
        public static string PobierzSlownikWladajacych()
        {
            try
            {
                if (!SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
                {
                    MessageBox.Show("Brak aktywnej sesji. Zaloguj się.", "Pobieranie słownika władających", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoginForm.ShowForm();
                    // Unlike the name and GUS methods, this returns null, not an empty string,
                    // when there is no session or an error occurs.
                    return null;
                }
                var result = LorravoManager.PobierzSlownikWladajacych();
                // The dictionary is serialized to a JSON string with ServiceStack's ToJson.
                return result.ToJson();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pobieranie słownika władających", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        [ComVisible(true)]
        public static string PobierzWykazZmianDzialekDlaPracy(int kergId)
        {
            try
            {
                if (!SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
                {
                    MessageBox.Show("Brak aktywnej sesji. Zaloguj się.", "Pobieranie wykazu zmian działek dla pracy", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoginForm.ShowForm();
                    return null;
                }

                // kergId is passed through unchanged; the method does no checking of it.
                WykazZmianDzialekDto parcelChangeDto = LorravoManager.PobierzWykazZmianDzialekDlaPracy(kergId);

                // The result goes back to the caller as a JSON string, and null on any failure.
                return parcelChangeDto.ToJson();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pobieranie wykazu zmian działek dla pracy", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
    }
}
