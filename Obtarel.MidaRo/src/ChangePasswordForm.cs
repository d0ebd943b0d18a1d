/*
 * Shows a dialog that asks for the current password and a new one twice, then changes the expired
 * password on the server. A click on the button first runs the local password checks, then sends
 * an HTTP POST through ChangePassword, and sets DialogResult to OK only when the server's reply
 * has an empty message. LorravoUrl and CookieContainer must be set before the click, because the
 * request is built from them. InfoLb is the single place where the local checks, exceptions and
 * server messages are shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Obtarel.MidaRo.Dto;
using ServiceStack;

namespace Obtarel.MidaRo
{
    /// <summary>
    /// Wymuszona zmiana wygasłego hasła (WinForms); okno zamyka się z wynikiem OK, gdy serwer
    /// przyjął nowe hasło.
    /// </summary>
    public class ChangePasswordForm : Form
    {
        public string LorravoUrl;
        /// <summary>
        /// Given to the request as it is, so cookies that are already in it, such as a session
        /// cookie from logging in, are sent with the POST.
        /// </summary>
        public CookieContainer CookieContainer;

        public ChangePasswordForm()
        {
            InitializeComponent();
            InfoLb.Visible = false;
        }

        #region public ResponseDto ChangePassword()
        /// <summary>
        ///     Uruchamia proces zmiany hasła.
        /// </summary>
        /// <returns>Obiekt odpowiedzi z serwera.</returns>
        public ResponseDto ChangePassword()
        {
            // Any failure, including an HTTP error status that GetResponse raises as a
            // WebException or a reply that is not JSON, ends here. The message goes into InfoLb
            // and the method returns null, but it does not make InfoLb visible; the caller does
            // that.
            try
            {
                var request = (HttpWebRequest)WebRequest.Create($"{LorravoUrl}/login/changeExpiredPassword/");
                request.Method = "POST";
                request.UserAgent = "ServiceStack";
                request.ContentType = "application/x-www-form-urlencoded";
                request.KeepAlive = true;
                request.CookieContainer = CookieContainer;
                // Each value is URL-encoded so that a password containing '&' or '=' cannot split
                // the body into extra fields: "a&b" is sent as "a%26b".
                var data = $"oldPassword={WebUtility.UrlEncode(OldPasswordPassBx.Text)}" +
                           $"&newPassword={WebUtility.UrlEncode(NewPasswordPassBx.Text)}" +
                           $"&passwordConfirm={WebUtility.UrlEncode(RepeatPasswordPassBx.Text)}";
                var bytes = Encoding.UTF8.GetBytes(data);
                // The length is the UTF-8 byte count, not the number of characters, because Polish
                // letters such as "ł" take two bytes.
                request.ContentLength = bytes.Length;
                using (var reqStream = request.GetRequestStream())
                {
                    reqStream.Write(bytes, 0, bytes.Length);
                }

                using (var response = request.GetResponse())
                using (var responseSteam = response.GetResponseStream())
                using (var responseReader = new StreamReader(responseSteam, Encoding.UTF8))
                {
                    return responseReader.ReadToEnd().FromJson<ResponseDto>();
                }
            }
            catch (Exception e)
            {
                InfoLb.Text = e.Message;
                return null;
            }
        }
        #endregion

        #region private void ChangePasswordBtn_Click(object sender, EventArgs e)
        /// <summary>
        ///     Kliknięcie przycisku 'Zmień hasło'.
        ///     Wysyła zapytanie o zmianę obecnego hasła.
        /// </summary>
        private void ChangePasswordBtn_Click(object sender, EventArgs e)
        {
            var validationResult = PasswordValidation(NewPasswordPassBx.Text, RepeatPasswordPassBx.Text);
            if (!validationResult.IsEmpty())
            {
                InfoLb.Text = validationResult;
                InfoLb.Visible = true;
                return;
            }

            // The server is asked only after every local check has passed.
            var response = ChangePassword();
            if (response == null)
            {
                // ChangePassword has already written the exception message into InfoLb, so the
                // label only needs to be shown.
                InfoLb.Visible = true;
                return;
            }

            // Any non-empty message counts as a refusal, whatever its success or status fields
            // say; the message is shown and the dialog stays open.
            if (!response.message.IsEmpty())
            {
                InfoLb.Text = response.message;
                InfoLb.Visible = true;
                return;
            }

            InfoLb.Text = response.message;
            InfoLb.Visible = false;
            // Setting DialogResult on a dialog shown modally closes it with OK.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region private static string PasswordValidation(string password, string confirmedPassword)
        /// <summary>
        ///     Sprawdzenie, czy nowe hasło nie narusza zadeklarowanej polityki bezpieczeństwa.
        /// </summary>
        /// <returns>Komunikat, albo null gdy hasło spełnia wszystkie wymagania.</returns>
        private static string PasswordValidation(string password, string confirmedPassword)
        {
            // The checks run in order and only the first failure is returned. "abcdefgh" fails the
            // upper-case check, "Abcdefgh" fails the last check, and both "Abcdefg1" and
            // "Abcdefg!" pass.
            if (password != confirmedPassword)
                return "Hasła nie są identyczne";
            if (password.Length < 8)
                return "Hasło nie posiada minimalnej ilości znaków";
            if (!password.Any(char.IsLower))
                return "Hasło nie posiada ani jednej małej litery";
            if (!password.Any(char.IsUpper))
                return "Hasło nie posiada ani jednej dużej litery";
            // This fails only when every character is a letter or digit and none is a digit; a
            // single character such as '!' satisfies the rule without any digit.
            if (password.All(char.IsLetterOrDigit) && !password.Any(char.IsDigit))
                return "Hasło nie zawiera liczby lub znaku specjalnego";
            return null;
        }
        #endregion

        #region private void InitializeComponent()
        /// <summary>
        /// Builds the layout and attaches the Click handler. AcceptButton makes the Enter key
        /// trigger that same handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.AttentionLb = new System.Windows.Forms.Label();
            this.OldPasswordLb = new System.Windows.Forms.Label();
            this.NewPasswordLb = new System.Windows.Forms.Label();
            this.RepeatNewPasswordLb = new System.Windows.Forms.Label();
            this.OldPasswordPassBx = new System.Windows.Forms.TextBox();
            this.NewPasswordPassBx = new System.Windows.Forms.TextBox();
            this.RepeatPasswordPassBx = new System.Windows.Forms.TextBox();
            this.InfoNewPasswordLb = new System.Windows.Forms.Label();
            this.InfoLb = new System.Windows.Forms.Label();
            this.ChangePasswordBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.AttentionLb.AutoSize = true;
            this.AttentionLb.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.AttentionLb.Location = new System.Drawing.Point(12, 12);
            this.AttentionLb.Name = "AttentionLb";
            this.AttentionLb.Text = "Hasło wygasło. Należy ustawić nowe hasło.";
            this.OldPasswordLb.AutoSize = true;
            this.OldPasswordLb.Location = new System.Drawing.Point(12, 47);
            this.OldPasswordLb.Name = "OldPasswordLb";
            this.OldPasswordLb.Text = "Obecne hasło:";
            this.NewPasswordLb.AutoSize = true;
            this.NewPasswordLb.Location = new System.Drawing.Point(12, 82);
            this.NewPasswordLb.Name = "NewPasswordLb";
            this.NewPasswordLb.Text = "Nowe hasło:";
            this.RepeatNewPasswordLb.AutoSize = true;
            this.RepeatNewPasswordLb.Location = new System.Drawing.Point(12, 117);
            this.RepeatNewPasswordLb.Name = "RepeatNewPasswordLb";
            this.RepeatNewPasswordLb.Text = "Powtórz nowe hasło:";
            this.OldPasswordPassBx.Location = new System.Drawing.Point(172, 44);
            this.OldPasswordPassBx.Name = "OldPasswordPassBx";
            this.OldPasswordPassBx.PasswordChar = '*';
            this.OldPasswordPassBx.Size = new System.Drawing.Size(210, 20);
            this.OldPasswordPassBx.TabIndex = 0;
            this.NewPasswordPassBx.Location = new System.Drawing.Point(172, 79);
            this.NewPasswordPassBx.Name = "NewPasswordPassBx";
            this.NewPasswordPassBx.PasswordChar = '*';
            this.NewPasswordPassBx.Size = new System.Drawing.Size(210, 20);
            this.NewPasswordPassBx.TabIndex = 1;
            this.RepeatPasswordPassBx.Location = new System.Drawing.Point(172, 114);
            this.RepeatPasswordPassBx.Name = "RepeatPasswordPassBx";
            this.RepeatPasswordPassBx.PasswordChar = '*';
            this.RepeatPasswordPassBx.Size = new System.Drawing.Size(210, 20);
            this.RepeatPasswordPassBx.TabIndex = 2;
            this.InfoNewPasswordLb.Location = new System.Drawing.Point(12, 150);
            this.InfoNewPasswordLb.Name = "InfoNewPasswordLb";
            this.InfoNewPasswordLb.Size = new System.Drawing.Size(370, 32);
            this.InfoNewPasswordLb.Text = "Nowe hasło musi mieć co najmniej 8 znaków, zawierać małą i dużą literę oraz cyfrę lub znak specjalny.";
            this.InfoLb.ForeColor = System.Drawing.Color.Red;
            this.InfoLb.Location = new System.Drawing.Point(12, 190);
            this.InfoLb.Name = "InfoLb";
            this.InfoLb.Size = new System.Drawing.Size(370, 32);
            this.ChangePasswordBtn.Location = new System.Drawing.Point(272, 230);
            this.ChangePasswordBtn.Name = "ChangePasswordBtn";
            this.ChangePasswordBtn.Size = new System.Drawing.Size(110, 28);
            this.ChangePasswordBtn.TabIndex = 3;
            this.ChangePasswordBtn.Text = "Zmień hasło";
            this.ChangePasswordBtn.Click += new System.EventHandler(this.ChangePasswordBtn_Click);
            this.AcceptButton = this.ChangePasswordBtn;
            this.ClientSize = new System.Drawing.Size(400, 270);
            this.Controls.Add(this.AttentionLb);
            this.Controls.Add(this.OldPasswordLb);
            this.Controls.Add(this.NewPasswordLb);
            this.Controls.Add(this.RepeatNewPasswordLb);
            this.Controls.Add(this.OldPasswordPassBx);
            this.Controls.Add(this.NewPasswordPassBx);
            this.Controls.Add(this.RepeatPasswordPassBx);
            this.Controls.Add(this.InfoNewPasswordLb);
            this.Controls.Add(this.InfoLb);
            this.Controls.Add(this.ChangePasswordBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePasswordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana hasła";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label AttentionLb;
        private System.Windows.Forms.Label OldPasswordLb;
        private System.Windows.Forms.Label NewPasswordLb;
        private System.Windows.Forms.Label RepeatNewPasswordLb;
        public System.Windows.Forms.TextBox OldPasswordPassBx;
        public System.Windows.Forms.TextBox NewPasswordPassBx;
        public System.Windows.Forms.TextBox RepeatPasswordPassBx;
        private System.Windows.Forms.Label InfoNewPasswordLb;
        public System.Windows.Forms.Label InfoLb;
        public System.Windows.Forms.Button ChangePasswordBtn;
    }
}
