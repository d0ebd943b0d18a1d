/*
 * Drives a login window against a web service whose base address is typed or picked in UrlCbx.
 * Zaloguj posts the credentials form to /login/authenticate and parses the JSON reply into a
 * ResponseDto. ZalogujBtn_Click then branches on its status to close the window, show the
 * password-reset hint or open ChangePasswordWindow. All requests share CookieContainer, so the
 * session set by authenticate goes with the my_data, logOff and sendEmail calls and with the
 * password-change window. Remembered addresses and the login are read from user settings in the
 * constructor and written back only after a successful login, which is also when AdresSerwera is
 * set.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Properties;
using ServiceStack;

namespace Obtarel.MidaRo
{
    /// <summary>
    ///     Interaction logic for LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow
    {
        /// <summary>
        /// Given to every request built here and handed to ChangePasswordWindow; cookies from the
        /// authenticate reply are kept in it and sent on later calls. While it is null, requests
        /// carry no cookies.
        /// </summary>
        public CookieContainer CookieContainer;
        /// <summary>
        /// Set from UrlCbx only in ZapiszUstawieniaFormatki, that is after a successful login or
        /// password change; it stays null otherwise.
        /// </summary>
        public string AdresSerwera;

        public LoginWindow()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                InitializeComponent();
            }
            InfoLbl.Content = string.Empty;
            WczytajUstawieniaFormatki();
            // Replaces the process-wide callback in ServicePointManager, so it applies to every
            // HttpWebRequest in the application, not just this window's. A server certificate is
            // accepted only when there are no policy errors at all.
            ServicePointManager.ServerCertificateValidationCallback = delegate (
                object sender,
                X509Certificate certificate,
                X509Chain chain,
                SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == SslPolicyErrors.None; };
        }

        public void UzyskajDaneUzytkownika()
        {
            // The URL is the combo box text with a path appended, so an address typed with a
            // trailing '/' yields a doubled slash.
            var req = (HttpWebRequest) WebRequest.Create(string.Format("{0}/uzytkownicy/my_data", UrlCbx.Text));
            req.Method = "GET";
            req.CookieContainer = CookieContainer;
            // Closed so the connection is freed; a failed request is shown, as Zaloguj shows its
            // own, and the login goes on.
            try
            {
                req.GetResponse().Close();
            }
            catch (WebException ex)
            {
                MessageBox.Show(this, ex.Message, "Logowanie do serwera e-usług", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Returns the parsed reply, or null after any failure: a network error, an HTTP error
        /// status that GetResponse raises as WebException, or unparsable JSON. The failure has
        /// already been shown to the user.
        /// </summary>
        private ResponseDto Zaloguj()
        {
            try
            {
                var req = (HttpWebRequest) WebRequest.Create(string.Format("{0}/login/authenticate", UrlCbx.Text));
                req.Method = "POST";
                req.UserAgent = "ServiceStack";
                req.ContentType = "application/x-www-form-urlencoded";
                req.KeepAlive = true;
                req.CookieContainer = CookieContainer;
                // Both fields are percent-escaped so characters such as '&' or '=' stay inside
                // their value: a password a&b is sent as login[haslo]=a%26b rather than splitting
                // off a new field.
                string postData = string.Format("login[login]={0}&login[haslo]={1}",
                    Uri.EscapeDataString(LoginTxtBx.Text ?? string.Empty),
                    Uri.EscapeDataString(HasloPassBx.Password ?? string.Empty));
                byte[] postBytes = Encoding.UTF8.GetBytes(postData);
                // Length is the UTF-8 byte count, not the character count; after escaping the body
                // is plain ASCII, so e.g. 'ł' in a login already appears as %C5%82, six bytes.
                req.ContentLength = postBytes.Length;
                using (Stream os = req.GetRequestStream())
                {
                    os.Write(postBytes, 0, postBytes.Length);
                }
                using (var response = req.GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        using (var reader = new StreamReader(stream, Encoding.UTF8))
                        {
                            return reader.ReadToEnd().FromJson<ResponseDto>();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Logowanie do serwera e-usług", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }

        /// <summary>
        /// Unlike the other requests here, no exception is caught, so a failed logoff propagates to
        /// the caller.
        /// </summary>
        public void Wyloguj()
        {
            var req = (HttpWebRequest) WebRequest.Create(string.Format("{0}/login/logOff", UrlCbx.Text));
            req.Method = "GET";
            req.CookieContainer = CookieContainer;
            req.GetResponse().Close();
        }

        /// <summary>
        /// Asks the server to send a password-reset email for the login in LoginTxtBx. Returns the
        /// parsed reply, or null after a failure that is already shown under the 'Resetowanie
        /// hasła' caption.
        /// </summary>
        private ResponseDto WyslijEmail()
        {
            try
            {
                var req = (HttpWebRequest) WebRequest.Create(string.Format("{0}/login/request/sendEmail", UrlCbx.Text));
                req.Method = "POST";
                req.UserAgent = "ServiceStack";
                req.ContentType = "application/x-www-form-urlencoded";
                req.KeepAlive = true;
                req.CookieContainer = CookieContainer;

                string postData = string.Format("username={0}", Uri.EscapeDataString(LoginTxtBx.Text ?? string.Empty));
                byte[] postBytes = Encoding.UTF8.GetBytes(postData);

                req.ContentLength = postBytes.Length;

                using (Stream os = req.GetRequestStream())
                {
                    os.Write(postBytes, 0, postBytes.Length);
                }

                using (var response = req.GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        using (var reader = new StreamReader(stream, Encoding.UTF8))
                        {
                            return reader.ReadToEnd().FromJson<ResponseDto>();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Resetowanie hasła", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
        }

        /// <summary>
        /// The argument picks the layout: true makes the window 225 high and widens InfoLbl to the
        /// frame, leaving room for the reset hint; false restores height 165 and the password-box
        /// width. The label is made visible in both cases.
        /// </summary>
        public void PokazInformacjeResetHasla(bool value)
        {
            InfoLbl.Visibility = Visibility.Visible;
            if (value)
            {
                Height = 225;
                InfoLbl.Width = RamkaBr.Width;
            }
            else
            {
                Height = 165;
                InfoLbl.Width = HasloPassBx.Width;
            }
        }

        private void TutajLb_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var resp = WyslijEmail();
            if (resp == null) return;
            // Only status 105 changes the label; any other reply leaves InfoLbl as it was.
            if (resp.status == 105)
            {
                InfoLbl.Content = string.Format("Nie znaleziono użytkownika '{0}' w bazie danych", LoginTxtBx.Text);
                return;
            }
        }

        private void ZalogujBtn_Click(object sender, RoutedEventArgs e)
        {
            ResponseDto resp = Zaloguj();
            if (resp == null) return;

            // The server message is shown first; the 404 branch below overwrites it with its own
            // text.
            InfoLbl.Content = resp.message;

            switch (resp.status)
            {
                // Success: user data is requested and settings saved before Close, so AdresSerwera
                // and the stored URL list are in place once the window is gone.
                case 1:
                    PokazInformacjeResetHasla(false);
                    UzyskajDaneUzytkownika();
                    ZapiszUstawieniaFormatki();
                    Close();
                    MessageBox.Show(this, "Zalogowałeś się do serwera e-usług", "Logowanie", MessageBoxButton.OK,
                        MessageBoxImage.Information);
                    break;
                // Status 101 switches to the enlarged layout with the reset hint, and the window
                // stays open.
                case 101:
                    PokazInformacjeResetHasla(true);
                    break;
                case 102:
                    PokazInformacjeResetHasla(false);
                    // The new window gets the same cookie container and address, so it acts within
                    // the session just opened.
                    var zmianaHasla = new ChangePasswordWindow
                    {
                        CookieContainer = CookieContainer,
                        LorravoUrl = UrlCbx.Text
                    };
                    // The window is hidden, not closed, while the password-change dialog runs. It
                    // closes after a change, as after a login, and is shown again after a cancel.
                    Visibility = Visibility.Hidden;
                    if (zmianaHasla.ShowDialog().GetValueOrDefault())
                    {
                        UzyskajDaneUzytkownika();
                        ZapiszUstawieniaFormatki();
                        Close();
                        MessageBox.Show(this, "Zalogowałeś się do serwera e-usług", "Logowanie",
                            MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                        Visibility = Visibility.Visible;
                    break;
                case 404:
                    PokazInformacjeResetHasla(false);
                    InfoLbl.Content = "Nie odnaleziono serwera e-usług";
                    break;
                default:
                    PokazInformacjeResetHasla(false);
                    break;
            }
        }

        private void WczytajUstawieniaFormatki()
        {
            // Settings start without a list; creating one here lets ZapiszUstawieniaFormatki call
            // Contains and Add with no null check, which relies on this running in the constructor
            // first.
            if (Settings.Default.PreviousUrls == null) Settings.Default.PreviousUrls = new StringCollection();
            foreach (string item in Settings.Default.PreviousUrls) UrlCbx.Items.Add(item);
            // Selects the last saved address, which is the one added most recently: with three
            // URLs stored, index 2. An empty list gives -1, which means no selection.
            UrlCbx.SelectedIndex = UrlCbx.Items.Count - 1;
            LoginTxtBx.Text = Settings.Default.Login;
        }

        private void ZapiszUstawieniaFormatki()
        {
            // A URL already stored is not added twice; a new one goes to the end, so the next
            // start preselects it.
            if (!Settings.Default.PreviousUrls.Contains(UrlCbx.Text))
            {
                Settings.Default.PreviousUrls.Add(UrlCbx.Text);
            }
            AdresSerwera = UrlCbx.Text;
            Settings.Default.Login = LoginTxtBx.Text;
            // Persists both user-scoped values, together with any list created in
            // WczytajUstawieniaFormatki.
            Settings.Default.Save();
        }
    }
}
