/*
 * Tests the documentation tabs of the works window: posting drawings and files to a work, and
 * listing, saving and opening the work's outgoing documents. Each test opens the works window
 * through WorksTests.OpenWorks, selects a work by its id in the grid, and acts on the
 * documentation sub-form with buttons clicked inside Run, answering the file dialogs and boxes
 * that follow. What reached the server is read back from Server.Dane.Dokumenty, and the cad's open
 * file is set and read through KcadMethods. Server configuration changed by a test is set back in
 * finally.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obtarel.MidaRo;
using Obtarel.MidaRo.ForeignMethods;
using Xunit;
using static MidaRo.Tests.Ui;
using static MidaRo.Tests.WorksTests;

namespace MidaRo.Tests
{
    /// <summary>The work's digital documentation and its outgoing documents.</summary>
    [Collection("ui")]
    public class DocumentsTests
    {
        /// <summary>
        /// Writes a small drawing file under Root/tmp, and optionally its ".cert" file beside it,
        /// and returns the drawing's path; other test classes call it too.
        /// </summary>
        internal static string Drawing(string name, bool withCertificate)
        {
            var path = Path.Combine(Root, "tmp", name);
            File.WriteAllText(path, "rysunek " + name);
            if (withCertificate) File.WriteAllText(path + ".cert", "certyfikat " + name);
            return path;
        }

        /// <summary>
        /// Names of the documents the server holds for a work, in the order they were stored, taken
        /// from entries owned by "kerg_czeka" with that work id.
        /// </summary>
        private static string[] Stored(int kergId) =>
            Server.Dane.Dokumenty.Where(d => d.Owner == "kerg_czeka" && d.OwnerId == kergId).Select(d => d.Nazwa).ToArray();

        [Fact]
        public void A_drawing_from_disk_and_the_one_open_in_the_cad_are_posted_with_their_certificates()
        {
            var form = OpenWorks();
            Select(form.Get<DataGridView>("PraceGrd"), "KergIdPraceGrd", 1004);
            var documents = form.Get<DokumentacjaForm>("_dokumentacjaPracy");
            // The file dialog is answered with a drawing that has a certificate, and a box
            // confirms the attachment.
            Run(() => documents.Get<ToolStripButton>("DodajBtn").PerformClick(),
                FileDialog(Drawing("dzialka.kcd", true)), Box("Plik został prawidłowo dołączony"));
            // The certificate is stored before its drawing, so the last stored document is the
            // drawing itself, as the next check reads.
            Assert.Equal(new[] { "dzialka.kcd.cert", "dzialka.kcd" }, Stored(1004));
            Assert.Equal("rysunek dzialka.kcd", System.Text.Encoding.UTF8.GetString(Server.Dane.Dokumenty.Last().Tresc));
            // Both stored files show up in the work's digital documents grid after the post.
            Assert.Equal(2, Column(documents.Get<DataGridView>("DokumentyCyfroweGrd"), "NazwaDokumentyCyfroweGrd").Length);

            // Makes the cad report this drawing as its open file, which the attach button posts
            // after a confirmation answered Yes.
            KcadMethods.OpenCurrentKcdFile(Drawing("otwarty.kcd", true));
            Run(() => documents.Get<ToolStripButton>("ZalaczKcdBtn").PerformClick(),
                Box("Czy na pewno chcesz dołączyć", DialogResult.Yes), Box("Plik został prawidłowo dołączony"));
            // The new pair is appended after the earlier one, certificate first again.
            Assert.Equal(new[] { "dzialka.kcd.cert", "dzialka.kcd", "otwarty.kcd.cert", "otwarty.kcd" }, Stored(1004));
        }

        [Fact]
        public void A_drawing_without_its_certificate_is_refused_whatever_the_case_of_its_extension()
        {
            var form = OpenWorks();
            Select(form.Get<DataGridView>("PraceGrd"), "KergIdPraceGrd", 1003);
            // The lower case and the upper case extension are both taken as drawings, so each is
            // refused for lack of a certificate.
            foreach (var name in new[] { "bez.kcd", "BRAK.KCD" })
                Run(() => form.Get<DokumentacjaForm>("_dokumentacjaPracy").Get<ToolStripButton>("DodajBtn").PerformClick(),
                    FileDialog(Drawing(name, false)), Box("Brak certyfikatu dla pliku " + name));
            // Neither refused drawing was posted, so work 1003 keeps no stored documents.
            Assert.Empty(Stored(1003));
        }

        [Theory]
        [InlineData("2")]
        [InlineData("0")]
        public void Configuration_blocks_posting_with_a_notice_or_hides_the_buttons(string value)
        {
            const string key = "gbroboty.webewid.pg.dokum_pracy_aktywne";
            // The value is set before the window opens, since with "2" the notice already appears
            // while opening.
            Server.Dane.Konfiguracja[key] = value;
            try
            {
                var form = value == "2" ? OpenWorks(Box("Zamieszczanie materiałów jest obecnie dostępne jedynie z poziomu Portalu Geodety")) : OpenWorks();
                Select(form.Get<DataGridView>("PraceGrd"), "KergIdPraceGrd", 1002);
                var add = form.Get<DokumentacjaForm>("_dokumentacjaPracy").Get<ToolStripButton>("DodajBtn");
                // With "2" the add button stays available but clicking it posts nothing; with "0"
                // the button is hidden.
                Assert.Equal(value == "2", add.Available);
                if (add.Available) Run(() => add.PerformClick());
                // Either way only the document the server already had for work 1002 remains.
                Assert.Equal(new[] { "szkic-1002.pdf" }, Stored(1002));
            }
            finally
            {
                // The key is put back to "1" so that the other document tests can post.
                Server.Dane.Konfiguracja[key] = "1";
            }
        }

        [Fact]
        public void Outgoing_documents_are_listed_kcd_marked_saved_and_opened_in_the_cad()
        {
            var form = OpenWorks();
            // The outgoing documents tab is shown before selecting the work, so the outgoing grid
            // is filled for it.
            Tab(form, "DokumentacjaTc", "DokumentyWychodzaceTab");
            Select(form.Get<DataGridView>("PraceGrd"), "KergIdPraceGrd", 1001);
            var outgoing = form.Get<DokumentacjaWychodzacaForm>("_dokumentacjaWychodzacaForm");
            var grid = outgoing.Get<DataGridView>("DokumentyWychodzaceGrd");
            Assert.Equal(new[] { "wypis-1001.pdf", "mapa-zasadnicza-1001.kcd" }, Column(grid, "NazwaDokumentyWychodzaceGrd"));
            // Reading a cell's FormattedValue raises the grid's cell formatting, which sets the
            // row colour; this is done inside Run so it happens on the window's thread.
            var colours = Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => { var _ = r.Cells[0].FormattedValue; return r.DefaultCellStyle.BackColor; }).ToArray());
            // Only the kcd row is coloured, marking it as a drawing for the cad.
            Assert.Equal(new[] { Color.Empty, Color.Aquamarine }, colours);

            var target = Path.Combine(Root, "tmp", "zapisana-mapa.kcd");
            Select(grid, "NazwaDokumentyWychodzaceGrd", "mapa-zasadnicza-1001.kcd");
            // The save dialog is answered with the target path, and the question whether to open
            // the downloaded material is answered Yes.
            Run(() => outgoing.Get<ToolStripButton>("ZapiszBtn").PerformClick(),
                FileDialog(target), Box("Czy chcesz otworzyć pobrany materiał zasobu?", DialogResult.Yes));
            Assert.Equal("mapa dla pracy 1001", File.ReadAllText(target));
            // Answering Yes opened the saved file in the cad, so the cad's file name is the target
            // path.
            Assert.Equal(target, KcadMethods.GetFileName());
        }

        [Fact]
        public void A_work_blocked_by_its_agreement_asks_for_the_fee_agreement_first()
        {
            var form = OpenWorks();
            Tab(form, "DokumentacjaTc", "DokumentyWychodzaceTab");
            Select(form.Get<DataGridView>("PraceGrd"), "KergIdPraceGrd", 1003);
            var outgoing = form.Get<DokumentacjaWychodzacaForm>("_dokumentacjaWychodzacaForm");
            Select(outgoing.Get<DataGridView>("DokumentyWychodzaceGrd"), "NazwaDokumentyWychodzaceGrd", "mapa-1003.kcd");
            // For work 1003 the save is stopped with a box asking for the fee agreement first; no
            // save dialog is expected.
            Run(() => outgoing.Get<ToolStripButton>("ZapiszBtn").PerformClick(), Box("musisz najpierw dokonać uzgodnienia"));
        }
    }
}
