/*
 * Drives the add-in's login window and session calls against the local test server and checks what
 * they leave behind: saved settings, the session cookie, server users and sent mails. Most tests
 * start by ending any session through LogOut, so that the Zaloguj call under test shows the login
 * form. Run makes each call and handles the windows it raises, either with a Box for an expected
 * message or with Dialog, which acts on a form while it is open. Settings are written and saved
 * before a login so the form reads them when it opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obtarel.MidaRo;
using Obtarel.MidaRo.Init;
using Obtarel.MidaRo.Properties;
using Xunit;
using static MidaRo.Tests.Ui;

namespace MidaRo.Tests
{
    /// <summary>Login, password change, reset mail, saved addresses, session, logout.</summary>
    [Collection("ui")]
    public class LoginTests
    {
        /// <summary>
        /// Logs out only when a session is active, because a logout without a session shows no box
        /// for Run to answer.
        /// </summary>
        private static void LogOut()
        {
            if (Run(() => MidaRoIni.SprawdzStatusSesji()))
                Run(() => MidaRoIni.Wyloguj(), Box("Zostałeś wylogowany"));
        }

        [Fact]
        public void Login_saves_the_settings_and_the_session_header_and_a_second_login_only_says_so()
        {
            // Rounds, as a user logs out and in: each login's splash must be gone with it.
            for (var round = 0; round < 3; round++)
            {
                LogOut();
                Assert.True(Run(() => MidaRoIni.Zaloguj(Host.Handle), LoginAs("geodeta", "Geodeta123!"), Box("Zalogowano jako Jan Kowalski")));
            }
            AssertNoSplashLeft();
            // A successful login saves the login name and the server address for the next form.
            Assert.Equal("geodeta", Settings.Default.Login);
            Assert.Contains(Url, Settings.Default.PreviousUrls.Cast<string>());
            // The session cookie is kept in the Init project's settings, apart from the form's
            // settings above.
            Assert.StartsWith("ss-id=", Obtarel.MidaRo.Init.Properties.Settings.Default.Sesja);
            // A login while a session is active returns true after a single box, without showing
            // the form.
            Assert.True(Run(() => MidaRoIni.Zaloguj(Host.Handle), Box("Jesteś już obecnie zalogowany")));
        }

        [Fact]
        public void Login_form_offers_the_cfg_address_last_and_the_saved_login()
        {
            LogOut();
            Settings.Default.Login = "geodeta";
            Settings.Default.PreviousUrls = new System.Collections.Specialized.StringCollection { "http://127.0.0.1:1" };
            // Saved before the form opens, so the form shows this login and adds this address to
            // its list.
            Settings.Default.Save();
            string[] items = null;
            string selected = null, login = null;
            Assert.False(Run(() => MidaRoIni.Zaloguj(Host.Handle), Dialog<LoginForm>(f =>
            {
                var urls = f.Get<ComboBox>("UrlCbx");
                items = urls.Items.Cast<string>().ToArray();
                selected = urls.Text;
                login = f.Get<TextBox>("LoginTxtBx").Text;
                f.AnulujBtn.PerformClick();
            })));
            // The server's address comes first in the list and the saved address last, and the
            // last one is the selected text.
            Assert.Equal(new[] { Url, "http://127.0.0.1:1" }, items);
            Assert.Equal("http://127.0.0.1:1", selected);
            Assert.Equal("geodeta", login);
        }

        [Fact]
        public void Wrong_password_shows_the_server_message_and_the_reset_hint()
        {
            LogOut();
            var height = 0;
            // The form is cancelled after the failed attempt, so Zaloguj returns false.
            Assert.False(Run(() => MidaRoIni.Zaloguj(Host.Handle), Dialog<LoginForm>(f =>
            {
                f.Get<ComboBox>("UrlCbx").Text = Url;
                f.Get<TextBox>("LoginTxtBx").Text = "geodeta";
                f.HasloPassBx.Text = "zle";
                f.ZalogujBtn.PerformClick();
                height = f.Height;
                f.AnulujBtn.PerformClick();
            }), Box("Nieprawidłowa nazwa użytkownika lub hasło")));
            // After a wrong password the form is 210 high, which leaves room for the reset hint.
            Assert.Equal(210, height);
            // A failed login leaves no session.
            Assert.False(Run(() => MidaRoIni.SprawdzStatusSesji()));
        }

        [Fact]
        public void Expired_password_is_changed_by_the_rules_then_the_login_is_repeated()
        {
            LogOut();
            // The change window closed without a change: no login, and the host takes input again.
            Assert.False(Run(() => MidaRoIni.Zaloguj(Host.Handle), LoginAs("wygasly", "Stare123!"), Box("Hasło wygasło"), Dialog<ChangePasswordForm>(f => f.Close())));
            // Read through Run so the host's Enabled is checked on its own thread after the change
            // window is gone.
            Assert.True(Run(() => Host.Enabled), "host wyłączony");
            var messages = new System.Collections.Generic.List<string>();
            Assert.True(Run(() => MidaRoIni.Zaloguj(Host.Handle), LoginAs("wygasly", "Stare123!"), Box("Hasło wygasło"), Dialog<ChangePasswordForm>(f =>
            {
                // Fills the three password boxes, clicks change and records the message the form
                // shows for that attempt.
                void Try(string old, string password, string repeat)
                {
                    f.OldPasswordPassBx.Text = old;
                    f.NewPasswordPassBx.Text = password;
                    f.RepeatPasswordPassBx.Text = repeat;
                    f.ChangePasswordBtn.PerformClick();
                    messages.Add(f.InfoLb.Text);
                }
                // Each attempt breaks one more rule, in the order the messages are checked: a
                // repeat that differs, too few characters (four are too few, eight are enough), no
                // lower case letter, no upper case letter, no digit or special character, and a
                // wrong current password.
                Try("Stare123!", "Nowe1234!", "Nowe1234?");
                Try("Stare123!", "Nw1!", "Nw1!");
                Try("Stare123!", "NOWE1234", "NOWE1234");
                Try("Stare123!", "nowe1234", "nowe1234");
                Try("Stare123!", "Noweeeee", "Noweeeee");
                Try("Zle12345!", "Nowe1234!", "Nowe1234!");
                // After six refused attempts the form is still open for another try.
                Assert.True(f.Visible);
                // An underscore counts as the special character, so this password passes every
                // rule and the message is empty.
                Try("Stare123!", "Nowe_haslo", "Nowe_haslo");
            })));
            Assert.Equal(new[]
            {
                "Hasła nie są identyczne", "Hasło nie posiada minimalnej ilości znaków", "Hasło nie posiada ani jednej małej litery",
                "Hasło nie posiada ani jednej dużej litery", "Hasło nie zawiera liczby lub znaku specjalnego",
                "Obecne hasło jest nieprawidłowe.", ""
            }, messages);
            var user = Server.Dane.Uzytkownicy.Find(u => u.Login == "wygasly");
            // The server stored the new password and cleared its expiry, so a later login with it
            // is not sent to the change window again.
            Assert.Equal("Nowe_haslo", user.Haslo);
            Assert.False(user.HasloWygaslo);
            LogOut();
        }

        [Fact]
        public void Reset_mail_is_requested_for_a_known_user_and_refused_for_an_unknown_one()
        {
            LogOut();
            Run(() => MidaRoIni.Zaloguj(Host.Handle), Dialog<LoginForm>(f =>
            {
                f.Get<ComboBox>("UrlCbx").Text = Url;
                var login = f.Get<TextBox>("LoginTxtBx");
                var tutaj = f.Get<Label>("TutajLbl");
                login.Text = "geodeta";
                // The reset link is used once for a known login and once for an unknown one; only
                // the unknown one raises a box.
                tutaj.Call("OnClick", EventArgs.Empty);
                login.Text = "nieznany";
                tutaj.Call("OnClick", EventArgs.Empty);
                f.AnulujBtn.PerformClick();
            }), Box("Nie znaleziono użytkownika 'nieznany'"));
            // The server's sent mails name the known user only.
            Assert.Contains("geodeta", Server.WyslaneMaile);
            Assert.DoesNotContain("nieznany", Server.WyslaneMaile);
        }

        [Fact]
        public void Address_label_clears_the_saved_addresses_only_on_yes()
        {
            LogOut();
            // One saved address plus the server's own gives the two list items counted after the
            // No answer.
            Settings.Default.PreviousUrls = new System.Collections.Specialized.StringCollection { "http://127.0.0.1:2" };
            Settings.Default.Save();
            int afterNo = -1, afterYes = -1;
            Run(() => MidaRoIni.Zaloguj(Host.Handle), Dialog<LoginForm>(f =>
            {
                var label = f.Get<Label>("UrlLb");
                // The first click is answered No and keeps both addresses; the second is answered
                // Yes and empties the list.
                label.Call("OnClick", EventArgs.Empty);
                afterNo = f.Get<ComboBox>("UrlCbx").Items.Count;
                label.Call("OnClick", EventArgs.Empty);
                afterYes = f.Get<ComboBox>("UrlCbx").Items.Count;
                f.AnulujBtn.PerformClick();
            }), Box("wyczyścić listę adresów", DialogResult.No), Box("wyczyścić listę adresów", DialogResult.Yes));
            Assert.Equal(2, afterNo);
            Assert.Equal(0, afterYes);
            // The cleared list is also saved, so later forms start with no addresses.
            Assert.Empty(Settings.Default.PreviousUrls);
        }

        [Fact]
        public void Session_status_follows_login_and_logout_and_a_second_logout_says_nothing()
        {
            LogIn();
            Assert.True(Run(() => MidaRoIni.SprawdzStatusSesji()));
            Run(() => MidaRoIni.Wyloguj(), Box("Zostałeś wylogowany"));
            Assert.False(Run(() => MidaRoIni.SprawdzStatusSesji()));
            // No handlers are given: without a session the second logout must raise no window at
            // all.
            Run(() => MidaRoIni.Wyloguj());
        }

        [Fact]
        public void Logout_notice_closes_itself()
        {
            LogIn();
            var started = DateTime.Now;
            // The handler matches the message box but leaves it open, so Wyloguj returns only once
            // the box closes itself.
            Run(() => MidaRoIni.Wyloguj(), (f => IsMessageBox(f), f => { }));
            // The box stays at least 4.5 seconds; 30 is a loose upper bound for slow machines.
            Assert.InRange((DateTime.Now - started).TotalSeconds, 4.5, 30);
            Assert.False(Run(() => MidaRoIni.SprawdzStatusSesji()));
        }
    }
}
