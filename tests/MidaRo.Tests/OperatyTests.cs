/*
 * Drives the operaty tab of the works form through the shared Ui helpers and checks both the grids
 * and the fake server's data in Server.Dane. OpenOperaty opens the works form on the tab and loads
 * one work's operaty into the embedded OperatyForm. Pending and Accepted pick its two grids, and
 * AddPending seeds an extra pending operat on the server before the form loads it. Each test
 * clicks buttons inside Run, passing predicate-and-action pairs (Box, Dialog, FileDialog) for the
 * windows the click opens, in the order they appear. The test then asserts on the DTOs the form
 * changed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obtarel.MidaRo;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Extensions;
using Dokument = LorravoServer.Dokument;
using Xunit;
using static MidaRo.Tests.Ui;
using static MidaRo.Tests.WorksTests;

namespace MidaRo.Tests
{
    /// <summary>The operaty tab, its pending and accepted operaty and their windows.</summary>
    [Collection("ui")]
    public class OperatyTests
    {
        /// <summary>
        /// Returns the OperatyForm held in the works form's private _operatyForm field after work
        /// kergId has been selected in PraceGrd.
        /// </summary>
        private static OperatyForm OpenOperaty(int kergId, params (Func<Form, bool>, Action<Form>)[] handlers)
        {
            var form = OpenWorks();
            Tab(form, "DokumentacjaTc", "OperatyTab");
            var grid = form.Get<DataGridView>("PraceGrd");
            // Another work is selected first, so selecting kergId is always a change and the form
            // reloads even if kergId was already current. First throws if the grid has no other
            // work.
            Select(grid, "KergIdPraceGrd", grid.Rows.Cast<DataGridViewRow>().First(r => !Equals(r.Cells["KergIdPraceGrd"].Value, kergId)).Cells["KergIdPraceGrd"].Value);
            Select(grid, "KergIdPraceGrd", kergId);
            return form.Get<OperatyForm>("_operatyForm");
        }

        private static DataGridView Pending(OperatyForm form) => form.Get<DataGridView>("OperatyOczekujaceGrd");

        private static DataGridView Accepted(OperatyForm form) => form.Get<DataGridView>("OperatyGrd");

        private static OperatOczekujacyDto AddPending(int kergId, string status, int? postac)
        {
            // The Id is the current maximum plus 100, so it cannot clash with seeded ids; Max
            // throws if the list is empty. The signature uses the count before the Add, so for
            // example a list of two and kergId 1003 give "P-1003-2".
            var operat = new OperatOczekujacyDto
            {
                Id = Server.Dane.OperatyOczekujace.Max(o => o.Id) + 100, KergId = kergId, SygnaturaTymczasowa = $"P-{kergId}-{Server.Dane.OperatyOczekujace.Count}",
                Status = status, PostacMaterialu = postac, DataD = DateTime.Now
            };
            // The later sending test expects the work's Zakonczenie.OperatWwwId to equal the
            // operat's Id, which holds only because of this assignment.
            operat.OperWwwId = operat.Id;
            Server.Dane.OperatyOczekujace.Add(operat);
            return operat;
        }

        [Fact]
        public void Accepted_and_pending_lists_with_counts_in_the_tab_titles()
        {
            var operaty = OpenOperaty(1001);
            // Work 1001 is seeded with one accepted and one pending operat, and each tab title
            // shows its count in parentheses.
            Assert.Equal(new[] { "P.1465.2024.501" }, Column(Accepted(operaty), "NrOperOperatyGrd"));
            Assert.Equal(new[] { "GK.6640.12.2024" }, Column(Pending(operaty), "SygnaturaTymczasowaOperatyOczekujaceGrd"));
            Assert.Equal("Operaty do pracy (1)", operaty.Get<TabPage>("OperatyDoPracyTab").Text);
            Assert.Equal("W trakcie kompletowania (1)", operaty.Get<TabPage>("OperatyOczekujaceTab").Text);
        }

        [Fact]
        public void Pending_operaty_are_added_with_numbered_signatures_and_deleted_on_yes()
        {
            var operaty = OpenOperaty(1004);
            var add = operaty.Get<ToolStripButton>("DodajOperatOczekujacyBtn");
            Run(() => add.PerformClick());
            Run(() => add.PerformClick());
            Run(() => add.PerformClick());
            // This local function rereads the server list on every call, so each assertion sees
            // the state after the latest click.
            string[] Signatures() => Server.Dane.OperatyOczekujace.Where(o => o.KergId == 1004).Select(o => o.SygnaturaTymczasowa).ToArray();
            // Work 1004 starts with no pending operat. The first add gets the bare signature and
            // each later add gets the next " t.N" suffix.
            Assert.Equal(new[] { "GK.6640.44.2025", "GK.6640.44.2025 t.1", "GK.6640.44.2025 t.2" }, Signatures());
            Assert.All(Server.Dane.OperatyOczekujace.Where(o => o.KergId == 1004), o => Assert.Equal("niewysłany", o.Status));
            Assert.Equal(3, Column(Pending(operaty), "SygnaturaTymczasowaOperatyOczekujaceGrd").Length);

            Select(Pending(operaty), "SygnaturaTymczasowaOperatyOczekujaceGrd", "GK.6640.44.2025 t.1");
            var delete = operaty.Get<ToolStripButton>("KasujOperatOczekujacyBtn");
            // The confirmation is answered No, so all three stay. The Yes below removes only the
            // selected "t.1", and the rest keep their signatures without renumbering.
            Run(() => delete.PerformClick(), Box("Czy na pewno chcesz skasować operat?", DialogResult.No));
            Assert.Equal(3, Signatures().Length);
            Run(() => delete.PerformClick(), Box("Czy na pewno chcesz skasować operat?", DialogResult.Yes));
            Assert.Equal(new[] { "GK.6640.44.2025", "GK.6640.44.2025 t.2" }, Signatures());
            Assert.Equal("W trakcie kompletowania (2)", operaty.Get<TabPage>("OperatyOczekujaceTab").Text);
        }

        [Fact]
        public void Operaty_sent_to_odgik_can_be_neither_deleted_nor_sent_again()
        {
            // An operat with this status must refuse both delete and send. Box is given only part
            // of each refusal text.
            var sent = AddPending(1003, "złożony w ODGiK", 1);
            var operaty = OpenOperaty(1003);
            Select(Pending(operaty), "SygnaturaTymczasowaOperatyOczekujaceGrd", sent.SygnaturaTymczasowa);
            Run(() => operaty.Get<ToolStripButton>("KasujOperatOczekujacyBtn").PerformClick(), Box("nie może zostać skasowany"));
            Run(() => operaty.Get<ToolStripButton>("WyslijDoOdgikBtn").PerformClick(), Box("nie może zostać wysłany"));
            Assert.Contains(sent, Server.Dane.OperatyOczekujace);
            Assert.Equal("złożony w ODGiK", sent.Status);
        }

        [Fact]
        public void Edit_a_pending_operat_its_documents_and_save_on_close()
        {
            // PostacMaterialu starts as null, so the 3 asserted at the end can only come from the
            // combo choice made in the dialog.
            var pending = AddPending(1001, "niewysłany", null);
            var file = Path.Combine(Root, "tmp", "protokol.pdf");
            File.WriteAllText(file, "protokół graniczny");
            var drawing = DocumentsTests.Drawing("PLAN.KCD", true);
            var operaty = OpenOperaty(1001);
            Select(Pending(operaty), "SygnaturaTymczasowaOperatyOczekujaceGrd", pending.SygnaturaTymczasowa);
            // SingleOrDefault returns null when the server holds no document for this operat and
            // throws if it holds more than one.
            Dokument Stored() => Server.Dane.Dokumenty.SingleOrDefault(d => d.Owner == "operat" && d.OwnerId == pending.Id);
            string filter = null;
            var patterns = false;
            // The handlers follow the order in which the windows open. The first DodajDokBtn opens
            // an upload window whose file dialog picks the drawing, and its send is refused. The
            // second opens a window whose file dialog picks the PDF. Its first send is refused for
            // the missing kind, and the second send succeeds. The last Box confirms the document
            // delete.
            Run(() => operaty.Get<ToolStripButton>("EdytujOperatOczekujacyBtn").PerformClick(),
                Dialog<KompletowanieOperatuForm>(f =>
                {
                    f.Get<TextBox>("SygnaturaTxtBox").Text = "P-1001 poprawiona";
                    f.Get<TextBox>("UwagiWykonTxtBox").Text = "kompletny";
                    // Index 1 of the combo is stored as PostacMaterialu 3, as the assertion after
                    // closing shows.
                    f.Get<ComboBox>("PostacMaterialuCbBox").SelectedIndex = 1;
                    f.Get<ToolStripButton>("DodajDokBtn").PerformClick();
                    Assert.Null(Stored());
                    f.Get<ToolStripButton>("DodajDokBtn").PerformClick();
                    Assert.Equal("Protokół graniczny", Stored().Rodzaj);
                    var kinds = f.Get<DataGridView>("RodzajeDokumentowGrd");
                    foreach (var kind in new[] { "Protokół graniczny", "- Wszystkie -" })
                    {
                        var row = kinds.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["RodzajRodzajeDokumentowGrd"].Value, kind));
                        kinds.CurrentCell = row.Cells["RodzajRodzajeDokumentowGrd"];
                        // Setting CurrentCell does not raise CellClick, so the handler is called
                        // directly to apply the kind filter.
                        f.Call("RodzajeDokumentowGrd_CellClick", kinds, new DataGridViewCellEventArgs(0, row.Index));
                        // Each pass appends the table's row filter and the grid's row count.
                        // "Protokół graniczny" gives its Rodzaj filter with 1 row, and "-
                        // Wszystkie -" clears the filter, still with 1 row, which yields the
                        // string asserted after Run.
                        filter += f.Get<System.Data.DataTable>("_zbiorDokumentowOperatu").DefaultView.RowFilter + "|" + f.Get<DataGridView>("DokumentyGrd").RowCount + "|";
                    }
                    f.Get<DataGridView>("DokumentyGrd").Rows[0].Selected = true;
                    // The last Box handler answers Yes to this delete, which is why Stored() is
                    // null at the end.
                    f.Get<ToolStripButton>("KasujDokBtn").PerformClick();
                    f.Get<ToolStripButton>("WzorceNazewBtn").PerformClick();
                    var window = f.Get<SzczegolyForm>("_wzorceNazewnictwaForm");
                    // Visibility is captured before the window closes, so it can be asserted
                    // outside the dialog handler.
                    patterns = window.Visible;
                    window.Close();
                    // Closing the dialog saves the operat; the assertions after Run read the new
                    // values straight from the pending DTO.
                    f.Close();
                }),
                Dialog<WczytywaniePlikowForm>(f =>
                {
                    // An upper-case .KCD whose certificate is on disk but not in a row is refused too.
                    f.Get<ToolStripButton>("DodajPlikiTSBtn").PerformClick();
                    f.Get<DataGridView>("PlikiGrd").Rows[0].Cells["RodzajWczytywaniePlikowGrd"].Value = "Plik KCD";
                    f.Get<ToolStripButton>("WyslijPlikiTSBtn").PerformClick();
                    f.Get<ToolStripButton>("ZamknijTSBtn").PerformClick();
                }),
                FileDialog(drawing),
                Box("PLAN.KCD - nie wybrano pliku certyfikatu"),
                Dialog<WczytywaniePlikowForm>(f =>
                {
                    f.Get<ToolStripButton>("DodajPlikiTSBtn").PerformClick();
                    var send = f.Get<ToolStripButton>("WyslijPlikiTSBtn");
                    // The first send has no kind in the row and is refused with the "uzupełnij
                    // pole rodzaj dokumentu" box; the second send, after kind and description are
                    // filled, stores the document.
                    send.PerformClick();
                    var row = f.Get<DataGridView>("PlikiGrd").Rows[0];
                    // Mono's combo cell shows its value as it is, not the item's display name.
                    row.Cells["RodzajWczytywaniePlikowGrd"].Value = "Protokół graniczny";
                    row.Cells["OpisWczytywaniePlikowGrd"].Value = "granice";
                    send.PerformClick();
                }),
                FileDialog(file),
                Box("protokol.pdf - uzupełnij pole rodzaj dokumentu"),
                Box("Czy na pewno chcesz skasować dokument?", DialogResult.Yes));
            Assert.Equal("Rodzaj = 'Protokół graniczny'|1||1|", filter);
            Assert.True(patterns);
            Assert.Null(Stored());
            Assert.Equal("P-1001 poprawiona", pending.SygnaturaTymczasowa);
            Assert.Equal("kompletny", pending.UwagiWykon);
            Assert.Equal(3, pending.PostacMaterialu);
            Assert.Equal("niewysłany", pending.Status);
        }

        [Fact]
        public void Send_a_pending_operat_with_the_missing_kinds_prompt_and_the_end_of_work_form()
        {
            // Work 1002 with material form 1 passes the material check, so the send goes on to the
            // missing-kinds prompt.
            var pending = AddPending(1002, "niewysłany", 1);
            var operaty = OpenOperaty(1002);
            Select(Pending(operaty), "SygnaturaTymczasowaOperatyOczekujaceGrd", pending.SygnaturaTymczasowa);
            string missing = null;
            Run(() => operaty.Get<ToolStripButton>("WyslijDoOdgikBtn").PerformClick(),
                Box("Brakujące rodzaje dokumentów dla pracy nieprawnej", text => missing = text),
                Dialog<ZakonczeniePracyForm>(f =>
                {
                    // The first press has no base checked and raises the "Wybierz zakres baz."
                    // box. Both boxes are checked before the second press.
                    f.Press("WyslijBtn");
                    var part = f.Get<ComboBox>("ZakonczeniePracyCb");
                    var description = f.Get<TextBox>("OpisCzesciTxtBox");
                    // Index 1 means the work was done in part, which makes the description
                    // editable. Index 0 empties it and makes it read-only, so the text is entered
                    // again after switching back.
                    part.SelectedIndex = 1;
                    Assert.False(description.ReadOnly, "w części: opis do wpisania");
                    description.Text = "działka 1";
                    part.SelectedIndex = 0;
                    Assert.True(description.ReadOnly && description.Text == "", "w całości: opis tylko do odczytu i pusty");
                    part.SelectedIndex = 1;
                    description.Text = "działka 12/4";
                    f.Get<CheckBox>("EgibChBox").Checked = true;
                    f.Get<CheckBox>("GesutChBox").Checked = true;
                    f.Press("WyslijBtn");
                }),
                Box("Wybierz zakres baz."),
                Box("Operat został wysłany."));
            // The prompt lists each missing kind on a " - " line; "Protokół graniczny" is absent
            // because the work already has that kind.
            Assert.Contains(" - Plik KCD", missing);
            Assert.Contains(" - Szkic polowy", missing);
            Assert.DoesNotContain("Protokół graniczny", missing);
            Assert.Equal("złożony w ODGiK", pending.Status);
            var work = Server.Dane.Prace.Single(p => p.Lista.Id == 1002);
            // With both EGiB and GESUT checked, the stored scope is the two names joined with
            // GESUT first.
            Assert.Equal("GESUTEGiB", work.Zakonczenie.ZakresBaz);
            Assert.Equal("działka 12/4", work.Zakonczenie.CzescDotyczy);
            Assert.Equal(pending.Id, work.Zakonczenie.OperatWwwId);
            // Choosing index 1 in ZakonczeniePracyCb marks the work as finished in part.
            Assert.Equal("część", work.Lista.Zakonczona);
        }

        [Fact]
        public void Sending_needs_the_material_form_and_stops_when_the_missing_kinds_are_refused()
        {
            var noForm = AddPending(1002, "niewysłany", null);
            var operaty = OpenOperaty(1002);
            Select(Pending(operaty), "SygnaturaTymczasowaOperatyOczekujaceGrd", noForm.SygnaturaTymczasowa);
            var send = operaty.Get<ToolStripButton>("WyslijDoOdgikBtn");
            // A null material form stops the send before any other check.
            Run(() => send.PerformClick(), Box("Uzupełnij pole postać materiału."));
            noForm.PostacMaterialu = 3;
            // The server DTO is changed directly, so the form is refreshed and the row is selected
            // again before the next click.
            Run(() => operaty.Odswiez());
            Select(Pending(operaty), "SygnaturaTymczasowaOperatyOczekujaceGrd", noForm.SygnaturaTymczasowa);
            // Answering No to the missing-kinds prompt ends the send, and the status stays
            // unchanged.
            Run(() => send.PerformClick(), Box("Brakujące rodzaje dokumentów", DialogResult.No));
            Assert.Equal("niewysłany", noForm.Status);
        }

        [Fact]
        public void An_accepted_operat_returned_for_correction_is_edited_and_sent_again()
        {
            // The accepted operat with web id 501 belongs to work 1001.
            var accepted = Server.Dane.Operaty.Single(o => o.Lista.OperatWwwId == 501).Lista;
            var operaty = OpenOperaty(1001);
            Select(Accepted(operaty), "NrOperOperatyGrd", accepted.NrOperatuNaPolce);
            Run(() => operaty.Get<ToolStripButton>("EdytujOperatBtn").PerformClick(), Dialog<KompletowanieOperatuForm>(f =>
            {
                // For an accepted operat, the dialog labels the signature field as the shelf
                // number.
                Assert.Equal("Nr operatu na półce:", f.Get<Label>("SygnaturaLbl").Text);
                f.Get<TextBox>("UwagiWykonTxtBox").Text = "poprawiony";
                f.Close();
            }));
            Assert.Equal("poprawiony", accepted.UwagiWykon);
            Assert.Equal("zwrócony do uzupełnienia", accepted.Status);

            Select(Accepted(operaty), "NrOperOperatyGrd", accepted.NrOperatuNaPolce);
            string missing = null;
            // Sending after correction also lists missing kinds. The box text is captured and the
            // prompt is accepted, so the send completes.
            Run(() => operaty.Get<ToolStripButton>("WyslijOperatPoPoprawieBtn").PerformClick(),
                Box("Brakujące rodzaje dokumentów dla pracy prawnej", text => missing = text), Box("Operat został wysłany."));
            // 501 holds only "Sprawozdanie techniczne"; the pending operat selected in the other grid holds other kinds.
            Assert.Equal(new[] { " - Mapa do celów prawnych", " - Plik KCD", " - Protokół graniczny", " - Szkic polowy" },
                missing.Split('\n').Select(l => l.TrimEnd('\r', ' ')).Where(l => l.StartsWith(" - ")));
            Assert.Equal("złożony po poprawie", accepted.Status);
            Select(Accepted(operaty), "NrOperOperatyGrd", accepted.NrOperatuNaPolce);
            // Once the status is "złożony po poprawie", editing is refused because the operat no
            // longer needs correction.
            Run(() => operaty.Get<ToolStripButton>("EdytujOperatBtn").PerformClick(), Box("posiada status inny niż wymagający poprawy"));
        }

        [Fact]
        public void Operat_details_documentation_and_component_documents_are_listed_saved_and_previewed()
        {
            var operaty = OpenOperaty(1002);
            Select(Accepted(operaty), "NrOperOperatyGrd", "P.1465.2024.502");
            Run(() => operaty.Get<ToolStripButton>("SzczegolyOperatuBtn").PerformClick());
            var details = operaty.Get<SzczegolyForm>("_szczegolyOperatuForm");
            // The details window builds its HTML in the private _htmlTable field, and the text is
            // read from there.
            Assert.Contains("P.1465.2024.502", details.Get<System.Text.StringBuilder>("_htmlTable").ToString());
            Run(() => details.Close());

            // Both documents point at owner id 502. The "operat" one must appear only in the
            // operat's documentation, and the "szkice" one only among its component documents.
            Server.Dane.Dokumenty.Add(new Dokument { Id = 900, Owner = "operat", OwnerId = 502, Nazwa = "mapa-502.pdf", Rodzaj = "Mapa", Tresc = new byte[] { 1, 2, 3 }, DataD = DateTime.Now });
            Server.Dane.Dokumenty.Add(new Dokument { Id = 901, Owner = "szkice", OwnerId = 502, Nazwa = "szkic-502.pdf", Rodzaj = "Szkic polowy", Tresc = new byte[] { 4, 5 }, DataD = DateTime.Now });
            Run(() => operaty.Get<ToolStripButton>("DokCyfrowaOperatuBtn").PerformClick());
            var documentation = operaty.Get<DokumentacjaForm>("_dokumentacjaOperatu");
            var grid = documentation.Get<DataGridView>("DokumentyCyfroweGrd");
            Assert.Equal(new[] { "mapa-502.pdf" }, Column(grid, "NazwaDokumentyCyfroweGrd"));
            var target = Path.Combine(Root, "tmp", "zapisana-mapa-502.pdf");
            Select(grid, "NazwaDokumentyCyfroweGrd", "mapa-502.pdf");
            // Downloading writes the stored bytes to the path chosen in the file dialog.
            Run(() => documentation.Get<ToolStripButton>("PobierzDokumentBtn").PerformClick(), FileDialog(target));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(target));
            Run(() => documentation.Close());

            Run(() => operaty.Get<ToolStripButton>("DokCyfrowaDokSkladowychOperatuBtn").PerformClick());
            var components = operaty.Get<DokumentacjaForm>("_dokumentacjaDokumentySkladoweOperatu");
            grid = components.Get<DataGridView>("DokumentyCyfroweGrd");
            Assert.Equal(new[] { "szkic-502.pdf" }, Column(grid, "NazwaDokumentyCyfroweGrd"));
            Select(grid, "NazwaDokumentyCyfroweGrd", "szkic-502.pdf");
            // Previewing writes the document under Root/tmp with its own name and shows a message
            // box, which is answered OK.
            Run(() => components.Get<ToolStripButton>("PodgladDokumentuBtn").PerformClick(), (f => IsMessageBox(f), f => f.DialogResult = DialogResult.OK));
            Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(Root, "tmp", "szkic-502.pdf")));
            Run(() => components.Close());
        }

        [Fact]
        public void A_list_with_nullable_dates_becomes_a_table_of_the_dates_with_dbnull_for_none()
        {
            // The second item leaves its nullable date unset.
            var table = new[] { new SimplePracaPrzyjetaDto { DataPrzewidZakoncz = new DateTime(2025, 1, 15) }, new SimplePracaPrzyjetaDto() }
                .ToList().ListToDataTable();
            // A DateTime? property becomes a plain DateTime column, and an unset value becomes
            // DBNull.Value.
            Assert.Equal(typeof(DateTime), table.Columns["DataPrzewidZakoncz"].DataType);
            Assert.Equal(new object[] { new DateTime(2025, 1, 15), DBNull.Value }, table.Rows.Cast<System.Data.DataRow>().Select(r => r["DataPrzewidZakoncz"]));
        }

        [Fact]
        public void Status_texts_map_to_their_numbers_and_anything_else_to_not_sent()
        {
            // Each known status text maps to its own number, and any other text, such as
            // "oczekujący", gets 1.
            Assert.Equal(2, KompletowanieOperatuForm.DajWartoscStatusuOperatu("złożony w ODGiK"));
            Assert.Equal(3, KompletowanieOperatuForm.DajWartoscStatusuOperatu("zwrócony do uzupełnienia"));
            Assert.Equal(6, KompletowanieOperatuForm.DajWartoscStatusuOperatu("złożony po poprawie"));
            Assert.Equal(7, KompletowanieOperatuForm.DajWartoscStatusuOperatu("zweryfikowany pozytywnie"));
            Assert.Equal(1, KompletowanieOperatuForm.DajWartoscStatusuOperatu("oczekujący"));
        }
    }
}
