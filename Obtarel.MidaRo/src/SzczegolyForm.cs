/*
 * Shows a read-only details window that renders HTML tables in an embedded WebBrowser: the details
 * of a geodetic work, the details of an operat, or the file-naming patterns per document type.
 * Each of the three public entry points fetches its data from a manager class, appends rows into
 * the shared _htmlTable builder after the common head and table opening from GetStylSzczegolow,
 * and assigns the result to SzczegolyWb.DocumentText. The first status-bar label keeps the current
 * record id in its Tag, and clicking it toggles whether that id is printed. Any exception while
 * building is reported through ShowErrorMessageAndSaveLog instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using ServiceStack;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Enum;
using Obtarel.MidaRo.Extensions;
using Obtarel.MidaRo.Managers;

namespace Obtarel.MidaRo
{
  public class SzczegolyForm : Form
  {
    /// <summary>
    /// Holds the last generated HTML; the two details methods replace it on every successful load,
    /// and the naming-pattern method builds its table only while it is still null.
    /// </summary>
    StringBuilder _htmlTable;

    public SzczegolyForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Convert.ToString turns a null object into an empty string, so a missing field renders as an
    /// empty cell; HtmlEncode then escapes characters such as &lt; and &amp; so database text
    /// cannot break the table markup.
    /// </summary>
    static string ZakodujHtml(object wartosc)
    {
      return WebUtility.HtmlEncode(Convert.ToString(wartosc));
    }

    /// <summary>
    /// Returns the head (Windows-1250 charset, gray table with silver headers and light-yellow
    /// cells) and opens a full-width table whose first, right-aligned column is
    /// szerokoscKolumnyOpisu wide; callers append rows after it, e.g. 120 for the label column of
    /// the details views and 240 for the longer document-type names.
    /// </summary>
    string GetStylSzczegolow(int szerokoscKolumnyOpisu)
    {
      return @"<head>
  <meta http-equiv=""content-type"" content=""text/html; charset=Windows-1250"">
  <style type=""text/css""><!--
    table { background-color:gray; margin-top:5px; }
    th { background-color:silver; ; font-size: 80%;}
    td { background-color:lightyellow; ; font-size: 80%;}
  --></style>
</head><table cellSpacing=""1"" width=""100%""><colgroup>  <col align=""right"" width=""" + szerokoscKolumnyOpisu + @""">  <col></colgroup>";
    }

    /// <summary>
    /// Passing -1 blanks the browser; any other id loads the work and redraws the table, while a
    /// null result returns early and leaves the previous content and Tag untouched.
    /// </summary>
    public void PokazSzczegolyPracy(int kergId)
    {
      if (kergId == -1)
      { 
        SzczegolyWb.DocumentText = string.Empty;
      } 
      else
      {
        try
        {
          var praca = LorravoManager.PobierzSzczegolyPracyGeodezyjnej(kergId);
          if (praca == null) 
            return;
          // Tag is set before building so the status-label click handler toggles against the id of
          // the record now shown.
          IdStrLbl.Tag = praca.KergId;
          _htmlTable = new StringBuilder();
          _htmlTable.Append(GetStylSzczegolow(120));
          // ZgloszenieUzupelniajace true renders as a supplementary notification, false as an
          // original one.
          _htmlTable.Append($@"<tr><th>Zgłoszenie</th>             <td> {(praca.ZgloszenieUzupelniajace ? "uzupełniające" : "pierwotne")} </td>");
          _htmlTable.Append($@"<tr><th>ID Pracy</th>             <td> {ZakodujHtml(praca.IdPracy)} </td>");
          _htmlTable.Append($@"<tr><th>ID Operatu</th>             <td> {ZakodujHtml(praca.IdOperatu)} </td>");
          _htmlTable.Append($@"<tr><th>Nr Operatu na półce</th>             <td> {ZakodujHtml(praca.NrOperatuNaPolce)} </td>");
          // The hectare unit is appended only when Zakres has a value, so an unknown area shows an
          // empty cell rather than a bare " ha".
          _htmlTable.Append(
            $@"<tr><th>Zakres</th>             <td> {(praca.Zakres.HasValue ? $"{praca.Zakres.Value} ha" : string.Empty)} </td>");
          // Three-way mapping: 1 is "Tak", 0 is "Nie", and any other value falls through to
          // "Częściowo".
          _htmlTable.Append($@"<tr><th>Praca zakończona</th>             <td> {(praca.PracaZakonczona == 1 ? "Tak" : (praca.PracaZakonczona == 0 ? "Nie" : "Częściowo"))} </td>");
          _htmlTable.Append($@"<tr><th>Uwagi do zakończenia pracy</th>             <td> {ZakodujHtml(praca.UwagiDoZakonczeniaPracy)} </td>");
          _htmlTable.Append($@"<tr><th>Praca zaniechana</th>             <td> {(praca.PracaZaniechana ? "Tak" : "Nie")} </td>");
          _htmlTable.Append($@"<tr><th>Obręb</th>             <td> {ZakodujHtml(praca.ObrebNazwa)} </td>");
          _htmlTable.Append($@"<tr><th>Opłaty</th>             <td> {ZakodujHtml(string.Join(",", praca.Oplata))} </td>");
          // The null-conditional call leaves the cell empty when the date is null; otherwise e.g.
          // 5 March 2021 prints as 05-03-2021.
          _htmlTable.Append($@"<tr><th>Data zgłoszenia</th>             <td> {praca.DataZgloszenia?.ToString("dd-MM-yyyy")} </td>");
          _htmlTable.Append($@"<tr><th>Data przyjęcia zgłoszenia</th>             <td> {praca.DataPrzyjeciaZgloszenia?.ToString("dd-MM-yyyy")} </td>");
          _htmlTable.Append($@"<tr><th>Przewidywany termin wykonania</th>             <td> {praca.DataPrzewidywanaZakonczenia?.ToString("dd-MM-yyyy")} </td>");
          _htmlTable.Append($@"<tr><th>Rodzaj pracy</th>             <td> {ZakodujHtml(praca.RodzajPracy)} </td>");
          _htmlTable.Append($@"<tr><th>Cel pracy</th>             <td> {ZakodujHtml(string.Join(",", praca.CelPracy))} </td>");
          _htmlTable.Append($@"<tr><th>Numer u wykonawcy</th>             <td> {ZakodujHtml(praca.NrUWykonawcy)} </td>");
          // Wrapping the single contractor in an array makes Join yield just that element's string
          // form.
          _htmlTable.Append($@"<tr><th>Wykonawca</th>             <td> {ZakodujHtml(string.Join(",", new[] {praca.Wykonawca}))} </td>");
          _htmlTable.Append($@"<tr><th>Uprawniony/Wykonawca czynności</th>             <td> {ZakodujHtml(string.Join(",", praca.Uprawnieni))} </td>");
          _htmlTable.Append($@"<tr><th>Oznaczenie nieruchomości</th>             <td> {ZakodujHtml(praca.OznaczenieNieruchomosci)} </td>");
          _htmlTable.Append($@"<tr><th>Nazwa obiektu</th>             <td> {ZakodujHtml(praca.NazwaObiektu)} </td>");
          _htmlTable.Append($@"<tr><th>Informacje dod.</th>             <td> {ZakodujHtml(praca.InformacjeDodatkowe)} </td>");
          _htmlTable.Append($@"<tr><th>Inna nazwa</th>             <td> {ZakodujHtml(praca.InnaNazwa)} </td>");
          _htmlTable.Append($@"<tr><th>Portal zgłaszający</th>             <td> {ZakodujHtml(praca.PortalZglaszajacy)} </td>");
          // 1 maps to area, 2 to linear, and every other code, including 0, to point.
          _htmlTable.Append($@"<tr><th>Charakter obiektu</th>             <td> {(praca.CharakterObiektu == 1 ? "powierzchniowy" : (praca.CharakterObiektu == 2 ? "liniowy" : "punktowy"))} </td>");
          // Null gives an empty cell; 1 and 2 select the two public orderers, and any other value
          // means a non-public orderer.
          _htmlTable.Append($@"<tr><th>Zamawiający</th>             <td> {(!praca.Zamawiajacy.HasValue ? string.Empty : (praca.Zamawiajacy == 1 ? "organ służby geodezyjnej" : (praca.Zamawiajacy == 2 ? "inny podmiot publiczny" : "podmiot niepubliczny")))} </td>");
          SzczegolyWb.DocumentText = _htmlTable.ToString();
          // An empty label means the user hid the id by clicking it, so it stays hidden; a visible
          // id is switched to the new record.
          if (IdStrLbl.Text != string.Empty)
            IdStrLbl.Text = praca.KergId.ToString();
        }
        catch (Exception ex)
        {
          ex.ShowErrorMessageAndSaveLog();
        }
      }
    }
    /// <summary>
    /// Same flow as the work view, but for an operat keyed by its Id, and it also calls Show after
    /// rendering so the form appears.
    /// </summary>
    public void PokazSzczegolyOperatu(int operatId)
    {
      if (operatId == -1)
      {
        SzczegolyWb.DocumentText = string.Empty;
      }
      else
      {
        try
        {
          var operat = LorravoManager.PobierzSzczegolyOperatu(operatId);
          if (operat == null) 
            return;
          IdStrLbl.Tag = operat.Id;
          _htmlTable = new StringBuilder();
          _htmlTable.Append(GetStylSzczegolow(120));
          _htmlTable.Append($@"<tr><th>ID Operatu</th>             <td> {ZakodujHtml(operat.IdOperatu)} </td>");
          _htmlTable.Append($@"<tr><th>Nr operatu na półce</th>             <td> {ZakodujHtml(operat.NrOperatuNaPolce)} </td>");
          _htmlTable.Append($@"<tr><th>ID pracy</th>             <td> {ZakodujHtml(operat.IdPracy)} </td>");
          _htmlTable.Append($@"<tr><th>Typ</th>             <td> {ZakodujHtml(operat.Typ)} </td>");
          // Unlike the work view, " ha" is appended even when Zakres encodes to an empty string.
          _htmlTable.Append($@"<tr><th>Zakres</th>             <td> {ZakodujHtml(operat.Zakres)} ha </td>");
          _htmlTable.Append($@"<tr><th>Wypożyczony</th>             <td> {ZakodujHtml(operat.Wypozyczony)} </td>");
          _htmlTable.Append($@"<tr><th>Obręb</th>             <td> {ZakodujHtml(operat.ObrebNazwa)} </td>");
          // The format specifier inside the interpolation applies dd-MM-yyyy directly; a null
          // nullable date would interpolate as an empty string.
          _htmlTable.Append($@"<tr><th>Data wpływu</th>             <td> {operat.DataWplywu:dd-MM-yyyy} </td>");
          _htmlTable.Append($@"<tr><th>Data przyjęcia</th>             <td> {operat.DataPrzyjecia?.ToString("dd-MM-yyyy")} </td>");
          _htmlTable.Append($@"<tr><th>Data włączenia</th>             <td> {operat.DataPrzyjecia?.ToString("dd-MM-yyyy")} </td>");
          _htmlTable.Append($@"<tr><th>Sposób pozyskania</th>             <td> {ZakodujHtml(operat.SposobPozyskania)} </td>");
          // Null gives an empty cell, 1 is "A", 2 is "BC", and every other value is shown as "BE".
          _htmlTable.Append($@"<tr><th>Kategoria archiwalna</th>             <td> {(!operat.KategoriaArchiwalna.HasValue ? "" : operat.KategoriaArchiwalna == 1 ? "A" : operat.KategoriaArchiwalna == 2 ? "BC" : "BE")} </td>");
          // Only the Elektroniczna enum value reads as electronic; any other non-null value is
          // shown as mixed.
          _htmlTable.Append($@"<tr><th>Postać materiału</th>             <td> {(!operat.PostacMaterialu.HasValue ? "" : operat.PostacMaterialu == (int)PostacMaterialuEnum.Elektroniczna ? "elektroniczna" : "mieszana")} </td>");
          _htmlTable.Append($@"<tr><th>Język</th>             <td> {ZakodujHtml(operat.Jezyk)} </td>");
          // Only 1 means unrestricted; every other value, including null if the property is
          // nullable, is shown as restricted.
          _htmlTable.Append($@"<tr><th>Dostęp</th>             <td> {(operat.Dostep == 1 ? "bez ograniczeń": "z ograniczeniami")} </td>");
          _htmlTable.Append($@"<tr><th>Podstawa praw. ogranicz. w dostęp.</th>             <td> {ZakodujHtml(operat.PodstawPrawOgraniczWDostep)} </td>");
          _htmlTable.Append($@"<tr><th>Rodzaj nośnika</th>             <td> {ZakodujHtml(operat.RodzajNosnika)} </td>");
          // Null gives an empty cell, 1 is image and every other value is text.
          _htmlTable.Append($@"<tr><th>Typ materiału</th>             <td> {(!operat.TypMaterialu.HasValue ? "" : operat.TypMaterialu == 1 ? "obraz" : "tekst")} </td>");
          _htmlTable.Append($@"<tr><th>Nazwa materiału</th>             <td> {ZakodujHtml(operat.NazwaMaterialu)} </td>");
          _htmlTable.Append($@"<tr><th>Początek okresu-mies.</th>             <td> {ZakodujHtml(operat.PoczatekOkresuMiesiac)} </td>");
          _htmlTable.Append($@"<tr><th>Początek okresu-rok</th>             <td> {ZakodujHtml(operat.PoczatekOkresuRok)} </td>");
          _htmlTable.Append($@"<tr><th>Koniec okresu-mies.</th>             <td> {ZakodujHtml(operat.KoniecOkresuMiesiac)} </td>");
          _htmlTable.Append($@"<tr><th>Koniec okresu-rok</th>             <td> {ZakodujHtml(operat.KoniecOkresuRok)} </td>");
          _htmlTable.Append($@"<tr><th>Oznaczenie materiału</th>             <td> {ZakodujHtml(operat.OznaczenieMaterialu)} </td>");
          _htmlTable.Append($@"<tr><th>Dokum. orzek. o wył.</th>             <td> {ZakodujHtml(operat.DokumentOrzekajacyOWylaczeniu)} </td>");
          _htmlTable.Append($@"<tr><th>ID nad. przez organ</th>             <td> {ZakodujHtml(operat.IdNadanePrzezOrgan)} </td>");
          _htmlTable.Append($@"<tr><th>Data aktualności</th>             <td> {ZakodujHtml(operat.DataAktualnosci)} </td>");
          _htmlTable.Append($@"<tr><th>Data otrzymania wniosku</th>             <td> {operat.DataOtrzymaniaWniosku:dd-MM-yyyy} </td>");
          _htmlTable.Append($@"<tr><th>Twórca materiału zasobu</th>             <td> {ZakodujHtml(operat.TworcaMaterialuZasobu)} </td>");
          _htmlTable.Append($@"<tr><th>Cel pracy</th>             <td> {ZakodujHtml(string.Join(",", operat.CelPracy))} </td>");
          _htmlTable.Append($@"<tr><th>Inna nazwa</th>             <td> {ZakodujHtml(operat.InnaNazwa)} </td>");
          _htmlTable.Append($@"<tr><th>Wymaga kartowania</th>             <td> {ZakodujHtml(operat.WymagaKartowania)} </td>");
          _htmlTable.Append($@"<tr><th>Uwagi</th>             <td> {ZakodujHtml(operat.Uwagi)} </td>");
          SzczegolyWb.DocumentText = _htmlTable.ToString();
          if (IdStrLbl.Text != string.Empty)
            IdStrLbl.Text = operat.Id.ToString();
          Show();
        }
        catch (Exception ex)
        {
          ex.ShowErrorMessageAndSaveLog();
        }
      }
    }

    /// <summary>
    /// Builds the legend of document types and their file-name prefixes only when no table exists
    /// yet; otherwise it skips the dictionary call and just shows the form with whatever the
    /// browser already holds.
    /// </summary>
    public void PokazWzorceNazewnictwaPlikow() {
      try
      {
        if (_htmlTable == null)
        {
          var rodzajeDokumentow = DictionariesManager.DajSlownikKdokRodz().Response;
          // Only dictionary entries with a NazdokId are listed; the projection keeps just the name
          // and prefix for the rows.
          var wzorceRodzajow = rodzajeDokumentow.Where(s => s.NazdokId != null).Select(s => new { s.Nazwa, s.Prefix });
          _htmlTable = new StringBuilder();
          _htmlTable.Append(GetStylSzczegolow(240));
          // The header row puts "Wzorzec" in a bold td, so it sits on the yellow cell background
          // next to the silver th label.
          _htmlTable.Append($@"<tr><th>Rodzaj dokumentu(szczegółowy)</th><td><b>Wzorzec</b></td>");
          foreach (var element in wzorceRodzajow)
          {
            // A null or empty prefix is shown as "brak wzorca" instead of an empty cell.
            var prefix = element.Prefix.IsNullOrEmpty() ? "brak wzorca" : element.Prefix;
            _htmlTable.Append($@"<tr><th>{ZakodujHtml(element.Nazwa)}</th><td>{ZakodujHtml(prefix)}</td>");
          }
          // Unlike the details views, this table is closed explicitly so the italic note renders
          // below it.
          _htmlTable.Append(@"</table><i>Nazywanie plików zgodnie z wzorcami umożliwi automatyczne rozpoznanie rodzaju dokumentu</i>");
          SzczegolyWb.DocumentText = _htmlTable.ToString();
        }
        Show();
      }
      catch (Exception ex)
      {
        ex.ShowErrorMessageAndSaveLog();
      }
    }

    /// <summary>
    /// Toggles the label between the stored id and empty text: with Tag 42 and empty text a click
    /// shows "42", a second click clears it; before any record is loaded Tag is null and the click
    /// does nothing.
    /// </summary>
    void IdStrLbl_Click(object sender, EventArgs e)
    {
      if (IdStrLbl.Tag != null)
        IdStrLbl.Text = IdStrLbl.Tag.ToString() != IdStrLbl.Text ? IdStrLbl.Tag.ToString() : string.Empty;
    }

    /// <summary>
    /// Releases the designer component container when disposing from code, then lets the base Form
    /// free the controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer layout: a bottom status strip with a fixed 70-pixel clickable id label and a spring
    /// label filling the rest, above a panel docked to fill that hosts the browser; the form stays
    /// on top, opens centred on its parent and cannot be minimised or maximised.
    /// </summary>
    private void InitializeComponent()
    {
      statusStrip1 = new StatusStrip();
      IdStrLbl = new ToolStripStatusLabel();
      toolStripStatusLabel2 = new ToolStripStatusLabel();
      panel1 = new Panel();
      SzczegolyWb = new WebBrowser();
      statusStrip1.SuspendLayout();
      panel1.SuspendLayout();
      SuspendLayout();
      statusStrip1.Items.AddRange(new ToolStripItem[] {IdStrLbl, toolStripStatusLabel2});
      statusStrip1.Location = new Point(0, 608);
      statusStrip1.Name = "statusStrip1";
      statusStrip1.Size = new Size(439, 24);
      statusStrip1.TabIndex = 1;
      statusStrip1.Text = "statusStrip1";
      IdStrLbl.AutoSize = false;
      IdStrLbl.BorderSides = ToolStripStatusLabelBorderSides.All;
      IdStrLbl.BorderStyle = Border3DStyle.SunkenOuter;
      IdStrLbl.Name = "IdStrLbl";
      IdStrLbl.Size = new Size(70, 19);
      IdStrLbl.Click += IdStrLbl_Click;
      toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
      toolStripStatusLabel2.BorderStyle = Border3DStyle.SunkenOuter;
      toolStripStatusLabel2.Margin = new Padding(1, 3, 0, 2);
      toolStripStatusLabel2.Name = "toolStripStatusLabel2";
      toolStripStatusLabel2.Size = new Size(353, 19);
      toolStripStatusLabel2.Spring = true;
      panel1.Controls.Add(SzczegolyWb);
      panel1.Dock = DockStyle.Fill;
      panel1.Location = new Point(0, 0);
      panel1.Name = "panel1";
      panel1.Size = new Size(439, 608);
      panel1.TabIndex = 2;
      SzczegolyWb.Dock = DockStyle.Fill;
      SzczegolyWb.Location = new Point(0, 0);
      SzczegolyWb.MinimumSize = new Size(20, 20);
      SzczegolyWb.Name = "SzczegolyWb";
      SzczegolyWb.Size = new Size(439, 608);
      SzczegolyWb.TabIndex = 1;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(439, 632);
      Controls.Add(panel1);
      Controls.Add(statusStrip1);
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "SzczegolyForm";
      ShowIcon = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Szczegóły";
      TopMost = true;
      statusStrip1.ResumeLayout(false);
      statusStrip1.PerformLayout();
      panel1.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion

    /// <summary>
    /// Designer container disposed in Dispose.
    /// </summary>
    private IContainer components = null;
    private StatusStrip statusStrip1;
    private Panel panel1;
    /// <summary>
    /// Browser whose DocumentText receives every generated table.
    /// </summary>
    private WebBrowser SzczegolyWb;
    /// <summary>
    /// Status label whose Tag holds the shown record id and whose Text is toggled by clicking it.
    /// </summary>
    private ToolStripStatusLabel IdStrLbl;
    private ToolStripStatusLabel toolStripStatusLabel2;
  }
}
