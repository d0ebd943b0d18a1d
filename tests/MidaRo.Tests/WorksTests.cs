/*
 * Drives the survey works window through the Ui helpers: OpenWorks logs in, replaces any window
 * already held in MidaRoIni's static field and waits until its grid has rows. Select, Tab and
 * Column run on the UI thread, so every grid read or change goes through Run. Each test passes the
 * dialogs it expects, in order, to Run, which fails on any window not matched or any handler left
 * unused.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obtarel.MidaRo;
using Obtarel.MidaRo.ForeignMethods;
using Obtarel.MidaRo.Init;
using Xunit;
using static MidaRo.Tests.Ui;

namespace MidaRo.Tests
{
    /// <summary>The survey works window, its filter, details and document tabs.</summary>
    [Collection("ui")]
    public class WorksTests
    {
        public static PraceGeodezyjneForm OpenWorks(params (Func<Form, bool>, Action<Form>)[] handlers)
        {
            LogIn();
            // The open window lives in this private static field; closing it first makes every
            // test start from a fresh window and freshly loaded rows.
            var field = typeof(MidaRoIni).GetField("_praceGeodezyjneForm", BindingFlags.NonPublic | BindingFlags.Static);
            Run(() => (field.GetValue(null) as Form)?.Close());
            Run(() => MidaRoIni.PokazPraceGeodezyjne(Host.Handle), handlers);
            var form = (PraceGeodezyjneForm)field.GetValue(null);
            // Until pumps messages, so the asynchronous load can fill the grid while the UI thread
            // waits in this call.
            Run(() => Until(() => form.Visible && form.Get<DataGridView>("PraceGrd").RowCount > 0));
            return form;
        }

        public static void Select(DataGridView grid, string column, object value) => Run(() =>
        {
            // Equals compares boxed values, so the cell's type must match the argument's: a boxed
            // 1002 int does not equal a long 1002.
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value, value));
            // DataGridView refuses a current cell in a hidden column, so the first visible cell of
            // the row is taken.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            row.Selected = true;
        });

        public static void Tab(Form form, string tabControl, string tab) => Run(() =>
            form.Get<TabControl>(tabControl).SelectedTab = form.Get<TabPage>(tab));

        /// <summary>
        /// An empty cell yields null rather than an empty string.
        /// </summary>
        public static string[] Column(DataGridView grid, string column) =>
            Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value?.ToString()).ToArray());

        [Fact]
        public void Works_window_lists_the_users_works_and_its_tabs_follow_the_selected_row()
        {
            var form = OpenWorks();
            var grid = form.Get<DataGridView>("PraceGrd");
            // Four seeded works are expected, in this order; the status label counts the same
            // four.
            Assert.Equal(new[] { "GK.6640.12.2024", "GK.6640.13.2024", "GK.6641.7.2023", "GK.6640.44.2025" }, Column(grid, "IdPracyPraceGrd"));
            Assert.Equal("przyjęta do realizacji", Column(grid, "StatusPracyPraceGrd")[0]);
            Assert.Equal("Ilość: 4", form.Get<ToolStripStatusLabel>("IloscPracGeodezyjnychStLb").Text);
            var documents = form.Get<DokumentacjaForm>("_dokumentacjaPracy").Get<DataGridView>("DokumentyCyfroweGrd");
            // Selecting another row must reload the document tab: 1002 has one document and 1001
            // has two.
            Select(grid, "KergIdPraceGrd", 1002);
            Assert.Equal(new[] { "szkic-1002.pdf" }, Column(documents, "NazwaDokumentyCyfroweGrd"));
            Select(grid, "KergIdPraceGrd", 1001);
            Assert.Equal(new[] { "szkic-1001.pdf", "mapa-1001.kcd" }, Column(documents, "NazwaDokumentyCyfroweGrd"));
            Run(() => MidaRoIni.PokazPraceGeodezyjne(Host.Handle));
            // A second show call keeps the same instance in the field instead of opening a new
            // window.
            Assert.Same(form, typeof(MidaRoIni).GetField("_praceGeodezyjneForm", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
        }

        [Fact]
        public void Filter_by_its_fields_clear_and_drop_on_a_second_click()
        {
            var form = OpenWorks();
            var grid = form.Get<DataGridView>("PraceGrd");
            var button = form.Get<ToolStripButton>("OknoFiltrowaniaBtn");
            Run(() => button.PerformClick(), Dialog<FiltrowaniePracForm>(f =>
            {
                f.Get<TextBox>("JSegrTxtBx").Text = "GK.6641";
                f.Press("WyczyscBtn");
                Assert.Equal("", f.Get<TextBox>("JSegrTxtBx").Text);
                f.Get<TextBox>("NrKolTxtBx").Text = "1";
                f.Get<TextBox>("RokZglTxtBx").Text = "2024";
                // FindIndex gives -1 when no item has key 101, which would leave no precinct
                // selected.
                f.ObrebCbx.SelectedIndex = f.ObrebCbx.Items.Cast<System.Collections.Generic.KeyValuePair<int, string>>().ToList().FindIndex(o => o.Key == 101);
                f.Get<TextBox>("WykonawcaTxtBx").Text = "Kowalski";
                f.Get<CheckBox>("PraceZakonczoneChbx").Checked = false;
                f.Press("SzukajBtn");
            }));
            // Only one seeded work matches all the fields together; the toggle stays checked while
            // the filter applies.
            Assert.Equal(new[] { "GK.6640.12.2024" }, Column(grid, "IdPracyPraceGrd"));
            Assert.True(button.Checked);
            // A second click on the checked button drops the filter and brings back all four rows.
            Run(() => button.PerformClick());
            Assert.Equal(4, Column(grid, "IdPracyPraceGrd").Length);
        }

        [Fact]
        public void A_session_ended_under_the_list_asks_for_a_login_then_says_why_and_leaves_no_splash()
        {
            var form = OpenWorks();
            var button = form.Get<ToolStripButton>("OknoFiltrowaniaBtn");
            Run(() => button.PerformClick(), Dialog<FiltrowaniePracForm>(f => f.Press("SzukajBtn")));
            // Ending the session here makes the next search run without a valid session.
            Run(() => LoginForm.Wyloguj());
            // The handlers must come in this exact order: the expiry notice, the login form, its
            // confirmation, then the expiry notice again.
            Run(() => button.PerformClick(), Box("Sesja wygasła"), LoginAs("geodeta", "Geodeta123!"), Box("Zalogowano"), Box("Sesja wygasła"));
            AssertNoSplashLeft();
        }

        [Fact]
        public void Details_window_shows_the_selected_work()
        {
            var form = OpenWorks();
            Select(form.Get<DataGridView>("PraceGrd"), "KergIdPraceGrd", 1003);
            Run(() => form.Get<ToolStripButton>("SzczegolyPracyBtn").PerformClick());
            var details = form.Get<SzczegolyForm>("_szczegolyPracyForm");
            // The details are read from the form's private HTML buffer, and the description is
            // compared in its HTML-encoded form.
            var html = details.Get<System.Text.StringBuilder>("_htmlTable").ToString();
            Assert.Contains("GK.6641.7.2023", html);
            Assert.Contains(System.Net.WebUtility.HtmlEncode("wznowienie znaków granicznych"), html);
            Assert.True(details.Visible);
            Run(() => details.Close());
        }
    }
}
