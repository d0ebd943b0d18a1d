/*
 * Shows a modal dialog that signs the user in to an e-services server over HTTP and keeps the
 * session for the rest of the program. ShowForm builds the form, and the form fills the server
 * list from a local config file and from saved settings. Pressing the login button, or Enter in
 * the password box, posts the credentials, reads the JSON reply and branches on its status: it
 * finishes, reveals the password-reset link or opens a password-change dialog. The static Cookies
 * container is shared by all four requests here and by the password-change form, so the session
 * cookie set at login goes with later calls, including the static Wyloguj. Wyloguj builds its
 * client from AdresSerwera, which is set when focus leaves the URL box and when settings are
 * saved.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Properties;
using ServiceStack;
using Encoding = System.Text.Encoding;

namespace Obtarel.MidaRo
{
    /// <summary>
    /// Every request here is built from the text of UrlCbx, so what the user typed or picked in
    /// that box decides which server all calls go to.
    /// </summary>
    public class LoginForm : Form
    {
        #region private void DostosujUrlSerwera()
        private void DostosujUrlSerwera()
        {
            if (!UrlCbx.Text.IsNullOrEmpty() && UrlCbx.Text.Contains("/interewid")) 
                UrlCbx.Text = UrlCbx.Text.Replace("/interewid", "");
        }
        #endregion

        #region private static LoginForm _loginForm;
        /// <summary>
        /// Holds the instance most recently created by ShowForm; nothing else in the class assigns
        /// it.
        /// </summary>
        private static LoginForm _loginForm = null;
        #endregion

        #region public static string AdresSerwera;
        /// <summary>
        /// Adres serwera e-usług
        /// </summary>
        public static string AdresSerwera;
        #endregion

        #region public static CookieContainer Cookies;
        /// <summary>
        /// Kontener z wszystkimi ciasteczkami serwera
        /// </summary>
        public static CookieContainer Cookies = null;
        #endregion

        #region private void UzyskajDaneUzytkownika()
        /// <summary>
        /// Wywoływany kiedy e-usługi odpowiedziały, że użytkownik jest już zalogowany
        /// </summary>
        private void UzyskajDaneUzytkownika()
        {
            // The base URL has already had its trailing slashes trimmed by ZalogujBtn_Click, so
            // the path is joined with a single slash.
            var request = (HttpWebRequest)WebRequest.Create($"{UrlCbx.Text}/uzytkownicy/my_data");
            request.Method = "GET";
            // Uses the shared Cookies, so the session cookie set by the login request is sent
            // here. The response body is not read; closing it frees the connection. A failed
            // request is shown, as Zaloguj shows its own, and the login goes on.
            request.CookieContainer = Cookies;
            try
            {
                request.GetResponse().Close();
            }
            catch (WebException ex)
            {
                MessageBox.Show(this, ex.Message, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region private ResponseDto Zaloguj()
        /// <summary>
        /// Logowanie do e-usług, tworzony jest request, odbierane dane
        /// </summary>
        /// <returns>obiekt reprezentujący odpowiedź z e-usług</returns>
        private ResponseDto Zaloguj()
        {
            // Any failure, whether network, timeout or JSON parsing, ends in the catch below,
            // which logs it, shows it and returns null. ZalogujBtn_Click then stops without
            // changing the form.
            try
            {
                LogCreator.AddInformationToLogFile(DateTime.Now, $"przygotowania requesta");
                DostosujUrlSerwera();
                var request = (HttpWebRequest)WebRequest.Create($"{UrlCbx.Text}/login/authenticate");
                request.Method = "POST";
                request.UserAgent = "ServiceStack"; //Dzięki temu nie będzie wymuszane zmienianie hasła przed zalogowaniem, tylko będzie można zalogować się na istniejące hasło
                request.ContentType = "application/x-www-form-urlencoded";
                request.CookieContainer = Cookies;
                request.Timeout = 60000; // 60 sekund

                // Each value is percent-encoded so that characters such as '&' or '=' cannot split
                // the form fields; for example, the password "a&b" is sent as "a%26b".
                var postData = $"login[login]={Uri.EscapeDataString(LoginTxtBx.Text)}&login[haslo]={Uri.EscapeDataString(HasloPassBx.Text)}";
                var data = Encoding.UTF8.GetBytes(postData);
                // ContentLength is the UTF-8 byte count, not the character count; a Polish letter
                // such as "ą" takes two bytes. It must be set before GetRequestStream is called,
                // because HttpWebRequest fixes its headers once the request stream is opened.
                request.ContentLength = data.Length;

                LogCreator.AddInformationToLogFile(DateTime.Now, $"parametry requesta: Url:{UrlCbx.Text} Timeout:{request.Timeout}");
                LogCreator.AddInformationToLogFile(DateTime.Now, $"wysłanie requesta");
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    // FromJson is the ServiceStack string extension. The whole body is read before
                    // parsing, and the parsed ResponseDto is what ZalogujBtn_Click switches on.
                    var result = reader.ReadToEnd().FromJson<ResponseDto>();
                    LogCreator.AddInformationToLogFile(DateTime.Now, $"odebranie response");
                    response.Close();
                    return result;
                }
            }
            catch (Exception ex)
            {
                LogCreator.AddInformationToLogFile(DateTime.Now, "Wystąpił błąd podczas próby logowania:" + ex.Message);
                if (ex.InnerException != null) 
                    LogCreator.AddInformationToLogFile(DateTime.Now, "Wystąpił błąd podczas próby logowania:" + ex.InnerException.Message);
                MessageBox.Show(this, ex.Message, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }
        #endregion

        #region public static void Wyloguj()
        /// <summary>
        /// Metoda wylogowywuje nas z aplikacji e-usługi
        /// </summary>
        public static void Wyloguj()
        {
            // Static, so it can run after the form has closed. It relies on AdresSerwera and
            // Cookies having been set during login, so the logoff request carries the session
            // cookie.
            try
            {
                var client = new JsonServiceClient(AdresSerwera) 
                { CookieContainer = Cookies };
                LogCreator.AddInformationToLogFile(DateTime.Now, $"wylogowanie");
                // The reply is requested as ResponseDto but not used; only an exception is
                // reported to the user.
                client.Get<ResponseDto>($"{AdresSerwera}/login/logOff");
            }
            catch (Exception ex)
            {
                LogCreator.AddInformationToLogFile(DateTime.Now, "Wystąpił błąd podczas próby wylogowania:" + ex.Message);
                // No owner window is passed here, because a static method has no form instance to
                // use as owner.
                MessageBox.Show(ex.Message, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region private ResponseDto WyslijEmail()
        /// <summary>
        /// Posts the login name as "username" to ask the server to send a password-reset email,
        /// with the same cookie container and user agent as Zaloguj. It returns the parsed reply,
        /// or null after logging the error and showing it.
        /// </summary>
        private ResponseDto WyslijEmail()
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create($"{UrlCbx.Text}/login/request/sendEmail");
                request.Method = "POST";
                request.UserAgent = "ServiceStack"; //Dzięki temu nie będzie wymuszane zmienianie hasła przed zalogowaniem, tylko będzie można zalogować się na istniejące hasło
                request.ContentType = "application/x-www-form-urlencoded";
                request.CookieContainer = Cookies;

                var postData = $"username={Uri.EscapeDataString(LoginTxtBx.Text)}";
                var data = Encoding.UTF8.GetBytes(postData);
                
                request.ContentLength = data.Length;
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    return reader.ReadToEnd().FromJson<ResponseDto>();
                }
            }
            catch (Exception ex)
            {
                LogCreator.AddInformationToLogFile(DateTime.Now, "Wystąpił błąd podczas wysłania emaila:" + ex.Message);
                MessageBox.Show(this, ex.Message, "Resetowanie hasła", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        #endregion

        #region private void PokazInformacjeResetHasla(bool value)
        /// <summary>
        /// The reset-password labels are laid out below the form's initial 115-pixel client area.
        /// The taller height of 210 brings them into view, and 145 keeps them out of sight.
        /// </summary>
        private void PokazInformacjeResetHasla(bool value)
        { Height = value ? 210 : 145; }
        #endregion

        #region private static string[] WczytajDaneInicjalne()
        /// <summary>
        /// Reads the config file, whose relative path is resolved against the current working
        /// directory, and returns its non-empty lines. Any error, such as a missing file, returns
        /// null, which the caller treats as "no entries".
        /// </summary>
        private static string[] WczytajDaneInicjalne()
        {

            try
            {
                using (StreamReader sr = File.OpenText(@"..\Ini\midaro.cfg"))
                {
                    var content = sr.ReadToEnd();
                    // Splitting on the '\r' and '\n' characters with RemoveEmptyEntries handles
                    // CRLF and LF endings alike, and blank lines produce no entries.
                    var split = content.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    return split;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region private void WczytajUstawieniaFormatki()
        /// <summary>
        /// Wczytuje ustawienia z aplikacji t.j:
        /// Ostatnio zalogowany użytkownik
        /// Ostatnie adresy serwerów e-usług
        /// Pole hasła pozostaje puste
        /// </summary>
        private void WczytajUstawieniaFormatki()
        {
            // PreviousUrls can be null in fresh settings; replacing it with an empty collection
            // keeps the loop below and ZapiszUstawieniaFormatki from working on null.
            if(Settings.Default.PreviousUrls == null)
                Settings.Default.PreviousUrls = new System.Collections.Specialized.StringCollection();


            var startedUrlsFromIni = WczytajDaneInicjalne();
            if (startedUrlsFromIni != null)
            {
                foreach (var l in startedUrlsFromIni)
                {
                    if (l.Contains("AdresSerwera"))
                    {
                        UrlCbx.Items.Add(l.Split('=')[1]);
                    }
                }
            }

            //Wczytaj z pliku konfiguracyjnego
            foreach (var url in Settings.Default.PreviousUrls)
            {
                // Saved URLs are added only when they are not already in the list, so a URL found
                // both in the file and in settings appears once, at its position from the file.
                if (!UrlCbx.Items.Contains(url))
                {
                    UrlCbx.Items.Add(url);
                }
            }

            //Ustaw na sam koniec wszystkich adresów
            if (UrlCbx.Items.Count > 0)
            {
                // Selects the last item, so a saved URL that was not in the file is selected ahead
                // of the file's entries; the login name is then restored, and the password box
                // stays empty.
                UrlCbx.SelectedIndex = UrlCbx.Items.Count - 1;
            }
            LoginTxtBx.Text = Settings.Default.Login;
        }
        #endregion

        #region private void ZapiszUstawieniaFormatki()
        /// <summary>
        /// Zapisuje do pliku ostatnio podane dane logowania t.j:
        /// Ostatni adres serwera e-usług
        /// Ostatni login użytkownika
        /// </summary>
        private void ZapiszUstawieniaFormatki()
        {
            // A URL already in the collection keeps its place; only new ones are appended, and
            // that order is the one WczytajUstawieniaFormatki restores.
            if (!Settings.Default.PreviousUrls.Contains(UrlCbx.Text))
            {
                Settings.Default.PreviousUrls.Add(UrlCbx.Text);
            }
            // Sets the static address that Wyloguj later uses as its client base URL.
            AdresSerwera = UrlCbx.Text;
            Settings.Default.Login = LoginTxtBx.Text;
            Settings.Default.Save();
        }
        #endregion

        /// <summary>
        /// Private, so ShowForm is the only way to create the form. InitializeComponent must run
        /// first, because loading the settings writes into the controls it creates.
        /// </summary>
        private LoginForm()
        {
            InitializeComponent();
            WczytajUstawieniaFormatki();
            // The container is created only once per process, so each later instance of the form
            // keeps the same cookies.
            if (Cookies == null)
                Cookies = new CookieContainer();
            // Sets a process-wide certificate check that accepts a server certificate only when
            // there are no SSL policy errors. It replaces any earlier callback and applies to
            // every later HTTPS request in the process, not just this form's.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = (c, d, e, g) => g == System.Net.Security.SslPolicyErrors.None;
        }

        #region private void ZalogujBtn_Click(object sender, EventArgs e)
        private void ZalogujBtn_Click(object sender, EventArgs e)
        {
            UrlCbx.Text = UrlCbx.Text.TrimEnd('/');
            LogCreator.CreateLogFile();
            LogCreator.AddInformationToLogFile(DateTime.Now, "rozpoczęcie logowania");
            
            // Zaloguj runs synchronously on the UI thread, and the splash screen stays up while it
            // runs, until the reply arrives or the request fails.
            ProszeCzekacForm.ShowSplashScreen();
            var response = Zaloguj();
            ProszeCzekacForm.CloseForm();

            // A null reply means Zaloguj has already shown the error; the form stays open for
            // another try.
            if (response == null) return;
            var komunikat = response.message;
            if (response.status == 1)
            {
                // The success message is owned by an invisible zero-size form. The continuation
                // closes the message and that form after 5 seconds on the UI thread, so the message
                // does not wait for a click (Mono does not end an owned box with its owner).
                var msgbox = new Form { Size = new Size(0, 0) };
                Task.Delay(TimeSpan.FromSeconds(5))
                    .ContinueWith((t) => { foreach (var owned in msgbox.OwnedForms) owned.Close(); msgbox.Close(); },
                        TaskScheduler.FromCurrentSynchronizationContext());
                MessageBox.Show(msgbox, komunikat, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (!komunikat.IsEmpty())
            {
                LogCreator.AddInformationToLogFile(DateTime.Now, komunikat);
                MessageBox.Show(komunikat, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Only the success paths set DialogResult to OK, which closes the modal dialog and
            // makes ShowForm return OK.
            switch (response.status)
            {
                //Jeżeli logowanie zakończone sukcesem
                case 1:
                    PokazInformacjeResetHasla(false);
                    // The user data request runs before the settings are saved; if it fails, it
                    // shows a warning but does not stop the login.
                    UzyskajDaneUzytkownika();
                    ZapiszUstawieniaFormatki();
                    LogCreator.AddInformationToLogFile(DateTime.Now, $"logowanie zakończone sukcesem");
                    DialogResult = DialogResult.OK;
                    break;

                //Jeżeli wypadł błąd logowania
                case 101:
                    LogCreator.AddInformationToLogFile(DateTime.Now, $"status logowania: {response.status}");
                    // Status 101 reveals the reset-password link and leaves the form open, so the
                    // user can retry or ask for a reset email.
                    PokazInformacjeResetHasla(true);
                    break;
                //Jeżeli wymuszono zmianę hasła
                case 102:
                case 103:
                    PokazInformacjeResetHasla(false);
                    LogCreator.AddInformationToLogFile(DateTime.Now, $"wymuszenie zmiany hasła");
                    // The password-change dialog gets the same cookie container and URL, so it
                    // works inside the session that this login attempt started.
                    var form = new ChangePasswordForm
                    {
                        CookieContainer = Cookies,
                        LorravoUrl = UrlCbx.Text
                    };
                    // The login form is hidden while the password-change dialog is shown.
                    Visible = false;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        ZapiszUstawieniaFormatki();
                        // Zaloguj reads the password from HasloPassBx, so the new password is
                        // copied there before the repeated login.
                        HasloPassBx.Text = form.NewPasswordPassBx.Text;
                        // A repeated login that fails ends the dialog with Cancel, as below.
                        if (Zaloguj()?.status != 1) { DialogResult = DialogResult.Cancel; break; }
                        UzyskajDaneUzytkownika();
                        LogCreator.AddInformationToLogFile(DateTime.Now, $"zmiana hasła zakończona pomyślnie");
                        DialogResult = DialogResult.OK;
                    }
                    // The dialog is hidden: Windows ends it with Cancel, but Mono leaves its owner
                    // disabled unless the result is set.
                    else DialogResult = DialogResult.Cancel;
                    break;
                // Any other status is only logged; the form stays open and the reset link is
                // hidden.
                default:
                    LogCreator.AddInformationToLogFile(DateTime.Now, $"nierozpoznany status logowania: {response.status}");
                    PokazInformacjeResetHasla(false);
                    break;
            }
        }
        #endregion

        #region private void TutajLbl_Click(object sender, EventArgs e)
        private void TutajLbl_Click(object sender, EventArgs e)
        {
            ResponseDto response = WyslijEmail();
            // Only status 105 produces a message here; any other reply is not reported to the user
            // by this handler.
            if (response != null && response.status == 105)
            {
                MessageBox.Show(this, $"Nie znaleziono użytkownika '{LoginTxtBx.Text}' w bazie danych", "Logowanie",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region private void TutajLbl_MouseEnter(object sender, EventArgs e)
        private void TutajLbl_MouseEnter(object sender, EventArgs e)
        {
            TutajLbl.Font = new Font(TutajLbl.Font, FontStyle.Underline);
            TutajLbl.ForeColor = Color.Blue;
        }
        #endregion

        #region private void TutajLbl_MouseLeave(object sender, EventArgs e)
        private void TutajLbl_MouseLeave(object sender, EventArgs e)
        {
            TutajLbl.Font = new Font(TutajLbl.Font, FontStyle.Regular);
            TutajLbl.ForeColor = Color.Black;
        }
        #endregion

        #region private void HasloPassBx_KeyPress(object sender, KeyPressEventArgs e)
        private void HasloPassBx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter submits the form; every other key reaches the password box unchanged.
            // Focus moves to the button before the click is raised, as a mouse click would.
            if (e.KeyChar != '\r' /*Enter*/) return;
            ZalogujBtn.Select();
            ZalogujBtn.PerformClick();
        }
        #endregion

        #region public static DialogResult ShowForm()
        /// <summary>
        /// Metoda wywoływana w klasie Program. Wyświetla okienko logowania.
        /// </summary>
        /// <returns>Wartość OK jeżeli udało się poprawnie zalogować</returns>
        public static DialogResult ShowForm()
        {
            // Each call builds a fresh form, so the settings are reloaded every time. The Cancel
            // button, or closing the window, returns Cancel.
            _loginForm = new LoginForm();
            return _loginForm.ShowDialog();
        }
        #endregion

        #region private void UrlCbx_Leave(object sender, EventArgs e)
        private void UrlCbx_Leave(object sender, EventArgs e)
        { AdresSerwera = UrlCbx.Text; }
        #endregion

        #region private void UrlLb_Click(object sender, EventArgs e)
        private void UrlLb_Click(object sender, EventArgs e)
        {
            // Clicking the label itself clears the list after a Yes/No confirmation.
            if (MessageBox.Show("Czy na pewno chcesz wyczyścić listę adresów serwera?", "Czyszczenie listy adresów serwera", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Reset restores every setting to its default, the saved login included, not only
                // the URL list.
                Settings.Default.Reset();
                // A fresh empty collection is assigned because the default value may be null, the
                // same case that WczytajUstawieniaFormatki guards against.
                Settings.Default.PreviousUrls = new System.Collections.Specialized.StringCollection();
                UrlCbx.Items.Clear();
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region private void InitializeComponent()
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.UrlCbx = new System.Windows.Forms.ComboBox();
            this.LoginTxtBx = new System.Windows.Forms.TextBox();
            this.HasloPassBx = new System.Windows.Forms.TextBox();
            this.UrlLb = new System.Windows.Forms.Label();
            this.LoginLb = new System.Windows.Forms.Label();
            this.HasloLb = new System.Windows.Forms.Label();
            this.ZalogujBtn = new System.Windows.Forms.Button();
            this.NiePamietaszLb = new System.Windows.Forms.Label();
            this.WpiszSwojaNazweLb = new System.Windows.Forms.Label();
            this.TutajLbl = new System.Windows.Forms.Label();
            this.WyslemyLb = new System.Windows.Forms.Label();
            this.AnulujBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UrlCbx
            // 
            this.UrlCbx.FormattingEnabled = true;
            this.UrlCbx.Location = new System.Drawing.Point(126, 12);
            this.UrlCbx.Name = "UrlCbx";
            this.UrlCbx.Size = new System.Drawing.Size(342, 21);
            this.UrlCbx.TabIndex = 0;
            this.UrlCbx.Leave += new System.EventHandler(this.UrlCbx_Leave);
            // 
            // LoginTxtBx
            // 
            this.LoginTxtBx.Location = new System.Drawing.Point(126, 49);
            this.LoginTxtBx.Name = "LoginTxtBx";
            this.LoginTxtBx.Size = new System.Drawing.Size(183, 20);
            this.LoginTxtBx.TabIndex = 1;
            // 
            // HasloPassBx
            // 
            this.HasloPassBx.Location = new System.Drawing.Point(126, 86);
            this.HasloPassBx.Name = "HasloPassBx";
            this.HasloPassBx.PasswordChar = '*';
            this.HasloPassBx.Size = new System.Drawing.Size(183, 20);
            this.HasloPassBx.TabIndex = 2;
            this.HasloPassBx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HasloPassBx_KeyPress);
            // 
            // UrlLb
            // 
            this.UrlLb.AutoSize = true;
            this.UrlLb.Location = new System.Drawing.Point(7, 15);
            this.UrlLb.Name = "UrlLb";
            this.UrlLb.Size = new System.Drawing.Size(113, 13);
            this.UrlLb.TabIndex = 3;
            this.UrlLb.Text = "Adres serwera e-usług";
            this.UrlLb.Click += new System.EventHandler(this.UrlLb_Click);
            // 
            // LoginLb
            // 
            this.LoginLb.AutoSize = true;
            this.LoginLb.Location = new System.Drawing.Point(58, 52);
            this.LoginLb.Name = "LoginLb";
            this.LoginLb.Size = new System.Drawing.Size(62, 13);
            this.LoginLb.TabIndex = 4;
            this.LoginLb.Text = "Użytkownik";
            // 
            // HasloLb
            // 
            this.HasloLb.AutoSize = true;
            this.HasloLb.Location = new System.Drawing.Point(84, 89);
            this.HasloLb.Name = "HasloLb";
            this.HasloLb.Size = new System.Drawing.Size(36, 13);
            this.HasloLb.TabIndex = 5;
            this.HasloLb.Text = "Hasło";
            // 
            // ZalogujBtn
            // 
            this.ZalogujBtn.BackColor = System.Drawing.SystemColors.Window;
            this.ZalogujBtn.Location = new System.Drawing.Point(328, 49);
            this.ZalogujBtn.Name = "ZalogujBtn";
            this.ZalogujBtn.Size = new System.Drawing.Size(60, 57);
            this.ZalogujBtn.TabIndex = 3;
            this.ZalogujBtn.Text = "Zaloguj";
            this.ZalogujBtn.UseVisualStyleBackColor = false;
            this.ZalogujBtn.Click += new System.EventHandler(this.ZalogujBtn_Click);
            // 
            // NiePamietaszLb
            // 
            this.NiePamietaszLb.AutoSize = true;
            this.NiePamietaszLb.Location = new System.Drawing.Point(202, 122);
            this.NiePamietaszLb.Name = "NiePamietaszLb";
            this.NiePamietaszLb.Size = new System.Drawing.Size(109, 13);
            this.NiePamietaszLb.TabIndex = 8;
            this.NiePamietaszLb.Text = "Nie pamiętasz hasła?";
            // 
            // WpiszSwojaNazweLb
            // 
            this.WpiszSwojaNazweLb.AutoSize = true;
            this.WpiszSwojaNazweLb.Location = new System.Drawing.Point(141, 135);
            this.WpiszSwojaNazweLb.Margin = new System.Windows.Forms.Padding(0);
            this.WpiszSwojaNazweLb.Name = "WpiszSwojaNazweLb";
            this.WpiszSwojaNazweLb.Size = new System.Drawing.Size(199, 13);
            this.WpiszSwojaNazweLb.TabIndex = 9;
            this.WpiszSwojaNazweLb.Text = "Wpisz swoją nazwę użytkownika i kliknij ";
            // 
            // TutajLbl
            // 
            this.TutajLbl.AutoSize = true;
            this.TutajLbl.Location = new System.Drawing.Point(348, 135);
            this.TutajLbl.Name = "TutajLbl";
            this.TutajLbl.Size = new System.Drawing.Size(27, 13);
            this.TutajLbl.TabIndex = 10;
            this.TutajLbl.Text = "tutaj";
            this.TutajLbl.Click += new System.EventHandler(this.TutajLbl_Click);
            this.TutajLbl.MouseEnter += new System.EventHandler(this.TutajLbl_MouseEnter);
            this.TutajLbl.MouseLeave += new System.EventHandler(this.TutajLbl_MouseLeave);
            // 
            // WyslemyLb
            // 
            this.WyslemyLb.AutoSize = true;
            this.WyslemyLb.Location = new System.Drawing.Point(130, 148);
            this.WyslemyLb.Name = "WyslemyLb";
            this.WyslemyLb.Size = new System.Drawing.Size(258, 13);
            this.WyslemyLb.TabIndex = 11;
            this.WyslemyLb.Text = "Wyślemy do Ciebie maila z linkiem resetującym hasło.";
            // 
            // AnulujBtn
            // 
            this.AnulujBtn.BackColor = System.Drawing.SystemColors.Window;
            this.AnulujBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AnulujBtn.Location = new System.Drawing.Point(408, 49);
            this.AnulujBtn.Name = "AnulujBtn";
            this.AnulujBtn.Size = new System.Drawing.Size(60, 57);
            this.AnulujBtn.TabIndex = 12;
            this.AnulujBtn.Text = "Anuluj";
            this.AnulujBtn.UseVisualStyleBackColor = false;
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 115);
            this.Controls.Add(this.AnulujBtn);
            this.Controls.Add(this.WyslemyLb);
            this.Controls.Add(this.WpiszSwojaNazweLb);
            this.Controls.Add(this.NiePamietaszLb);
            this.Controls.Add(this.ZalogujBtn);
            this.Controls.Add(this.HasloLb);
            this.Controls.Add(this.LoginLb);
            this.Controls.Add(this.UrlLb);
            this.Controls.Add(this.HasloPassBx);
            this.Controls.Add(this.LoginTxtBx);
            this.Controls.Add(this.UrlCbx);
            this.Controls.Add(this.TutajLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Logowanie do e-usług";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region private System.Windows.Forms.ComboBox UrlCbx;
        /// <summary>
        /// Its Text supplies the base URL for all requests on this form, and it is the value saved
        /// to PreviousUrls.
        /// </summary>
        private System.Windows.Forms.ComboBox UrlCbx;
        #endregion

        #region private System.Windows.Forms.TextBox LoginTxtBx;
        private System.Windows.Forms.TextBox LoginTxtBx;
        #endregion

        #region public System.Windows.Forms.TextBox HasloPassBx;
        /// <summary>
        /// The password is read straight from this box by Zaloguj, and the password-change path
        /// overwrites it with the new password before logging in again.
        /// </summary>
        public System.Windows.Forms.TextBox HasloPassBx;
        #endregion

        #region private System.Windows.Forms.Label UrlLb;
        private System.Windows.Forms.Label UrlLb;
        #endregion

        #region private System.Windows.Forms.Label LoginLb;
        private System.Windows.Forms.Label LoginLb;
        #endregion

        #region private System.Windows.Forms.Label HasloLb;
        private System.Windows.Forms.Label HasloLb;
        #endregion

        #region public System.Windows.Forms.Button ZalogujBtn;
        public System.Windows.Forms.Button ZalogujBtn;
        #endregion

        #region private System.Windows.Forms.Label NiePamietaszLb;
        private System.Windows.Forms.Label NiePamietaszLb;
        #endregion

        #region private System.Windows.Forms.Label WpiszSwojaNazweLb;
        private System.Windows.Forms.Label WpiszSwojaNazweLb;
        #endregion

        #region private System.Windows.Forms.Label TutajLbl;
        private System.Windows.Forms.Label TutajLbl;
        #endregion

        #region private System.Windows.Forms.Label WyslemyLb;
        private System.Windows.Forms.Label WyslemyLb;
        #endregion

        #region public System.Windows.Forms.Button AnulujBtn;
        /// <summary>
        /// The designer sets this button's DialogResult to Cancel, so a click closes the modal
        /// dialog with Cancel without any handler.
        /// </summary>
        public System.Windows.Forms.Button AnulujBtn;
        #endregion
    }
}
