/*
 * Drives the add-in's county calls on MidaRoIni against a local test server whose data
 * (Server.Dane) the tests read and change. Each test logs in first, then makes the calls through
 * Run, which is also given handlers for the windows the call should raise: message boxes named by
 * their text and, for Box with a DialogResult, the answer to give. Tests that change server data
 * restore it in a finally block, because the server and the Data folder are shared by the other
 * tests in the "ui" collection. The file tests compare what the add-in wrote with the copies
 * served from beside the test assembly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Obtarel.MidaRo;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Init;
using Obtarel.MidaRo.Managers;
using Xunit;
using static MidaRo.Tests.Ui;

namespace MidaRo.Tests
{
    /// <summary>The county calls of MidaRoIni.</summary>
    [Collection("ui")]
    public class CountyTests
    {
        /// <summary>
        /// Folder under Root where the add-in writes the county base and logo that the file tests
        /// delete and check.
        /// </summary>
        private static readonly string Data = Path.Combine(Root, "Data");

        [Fact]
        public void County_extent_is_returned_with_its_size()
        {
            LogIn();
            // Out variables cannot be returned from Run directly, so the lambda gathers both into
            // a tuple, which Run hands back.
            var (extent, size) = Run(() => { MidaRoIni.PobierzZakresPowiatu(out var e, out var s); return (e, s); });
            Assert.Equal(Server.Dane.Zakres, extent);
            // The size is checked as a plain count: 4 for the extent the test server serves.
            Assert.Equal(4, size);
        }

        [Fact]
        public void A_refused_version_offers_the_download_page_and_returns_nothing()
        {
            LogIn();
            var lowest = Server.Dane.NajnizszaWersja;
            Server.Dane.NajnizszaWersja = "2.10.0.0";
            try
            {
                // The first box, the refusal, is answered No, and a second box follows before the
                // call returns.
                var (extent, size) = Run(() => { MidaRoIni.PobierzZakresPowiatu(out var e, out var s); return (e, s); },
                    Box("Wersja MidaRo 2.5.1.0 nie jest obsługiwana", DialogResult.No), Box("Zaktualizuj aplikację."));
                // On refusal the out values are an empty extent and a size of zero, not the
                // server's extent.
                Assert.Empty(extent);
                Assert.Equal(0, size);
            }
            finally
            {
                Server.Dane.NajnizszaWersja = lowest;
            }
        }

        [Fact]
        public void County_name_and_first_gus_number()
        {
            LogIn();
            Assert.Equal("Powiat przykładowy", Run(() => MidaRoIni.PobierzNazwePowiatu()));
            // Only the first GUS number is returned, compared here as text.
            Assert.Equal("1465", Run(() => MidaRoIni.PobierzGusPowiatu()));
        }

        [Fact]
        public void County_base_is_inflated_into_data_and_rewritten_only_when_the_server_has_a_newer_one()
        {
            LogIn();
            // Deleting the base first makes the first call write it fresh rather than keep an
            // earlier copy.
            var path = Path.Combine(Data, "powiat.fdb");
            File.Delete(path);
            Run(() => MidaRoIni.PobierzBazeFdb("powiat.fdb"));
            var served = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "powiat.fdb"));
            Assert.Equal(served, File.ReadAllBytes(path));
            // Linux keeps no creation time: the file's time is when it was written, after DataBazy.
            File.WriteAllText(path, "bieżąca");
            Run(() => MidaRoIni.PobierzBazeFdb("powiat.fdb"));
            Assert.Equal("bieżąca", File.ReadAllText(path));
            var date = Server.Dane.DataBazy;
            // Moving the server's base date to tomorrow makes it newer than the local file, so the
            // call must overwrite the local text with the served bytes again; the old date is
            // restored in finally.
            Server.Dane.DataBazy = DateTime.Now.AddDays(1);
            try
            {
                Run(() => MidaRoIni.PobierzBazeFdb("powiat.fdb"));
                Assert.Equal(served, File.ReadAllBytes(path));
            }
            finally
            {
                Server.Dane.DataBazy = date;
            }
        }

        [Fact]
        public void Logo_is_written_once()
        {
            LogIn();
            var path = Path.Combine(Data, "logo.png");
            // With the logo deleted the first call writes the served image, and the second call
            // must keep the locally written text because the file already exists, whatever the
            // server has.
            File.Delete(path);
            Run(() => MidaRoIni.PobierzLogoPowiatu());
            Assert.Equal(File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "logo.png")), File.ReadAllBytes(path));
            File.WriteAllText(path, "własne");
            Run(() => MidaRoIni.PobierzLogoPowiatu());
            Assert.Equal("własne", File.ReadAllText(path));
        }

        [Fact]
        public void Owners_dictionary_and_parcel_changes_as_json()
        {
            LogIn();
            // Both calls return the server's data as JSON text, so the checks look for fragments
            // of that text.
            var owners = Run(() => MidaRoIni.PobierzSlownikWladajacych());
            Assert.Contains("\"Nazwa\":\"Zakład Energetyczny\"", owners);
            // 1001 is a work id the test server has parcel changes for; the fragment checks the
            // first parcel after the change.
            var changes = Run(() => MidaRoIni.PobierzWykazZmianDzialekDlaPracy(1001));
            Assert.Contains("\"Po\":[{\"Nr\":\"12/4\",\"Pow\":700}", changes);
        }

        [Fact]
        public void County_calls_without_a_session_say_so_and_offer_the_login_form()
        {
            // The session is ended first so that each call below meets no session; a logout with
            // an active session shows its own box.
            if (Run(() => MidaRoIni.SprawdzStatusSesji()))
                Run(() => MidaRoIni.Wyloguj(), Box("Zostałeś wylogowany"));
            // Each call without a session shows a box and then offers the login form, which this
            // handler cancels.
            var cancel = Dialog<LoginForm>(f => f.AnulujBtn.PerformClick());
            // Without a session the name call gives an empty string, the owners call gives null
            // and the extent call gives a size of zero.
            Assert.Equal("", Run(() => MidaRoIni.PobierzNazwePowiatu(), Box("Brak aktywnej sesji"), cancel));
            Assert.Null(Run(() => MidaRoIni.PobierzSlownikWladajacych(), Box("Brak aktywnej sesji"), cancel));
            var size = Run(() => { MidaRoIni.PobierzZakresPowiatu(out _, out var s); return s; }, Box("Brak aktywnej sesji"), cancel);
            Assert.Equal(0, size);
            // Showing the works window returns nothing, so this call is checked only by the box
            // and the login form it raises.
            Run(() => MidaRoIni.PokazPraceGeodezyjne(Host.Handle), Box("Brak aktywnej sesji"), cancel);
        }
    }
}
