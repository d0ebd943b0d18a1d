/*
 * Edits one waiting package record and its documents in a modal dialog: header fields for the
 * temporary signature, remarks and material form; a grid of document kinds that filters a grid of
 * documents; and toolbar buttons to add documents, delete one, or show naming patterns. Callers
 * build the form and then call Edytuj, which stores the record and the update delegate, fills the
 * fields, loads documents through Odswiez and blocks in ShowDialog. When the form closes, its
 * FormClosed handler turns the field values into a PutOperatDto and passes it to the stored
 * delegate. Each handler shares _operatOczekujacy and the two DataTables rebuilt by Odswiez.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Enum;
using Obtarel.MidaRo.Extensions;
using Obtarel.MidaRo.Managers;
using Obtarel.MidaRo.Properties;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obtarel.MidaRo
{
    public class KompletowanieOperatuForm : Form
    {
        /// <summary>
        /// Set only by Edytuj; the add, delete and close handlers all read its Id or other fields.
        /// </summary>
        private OperatOczekujacyDto _operatOczekujacy;
        /// <summary>
        /// Created on first use and recreated whenever it is not visible.
        /// </summary>
        private SzczegolyForm _wzorceNazewnictwaForm = null;
        /// <summary>
        /// One row per document; rebuilt by every Odswiez, so a kind filter set on its DefaultView
        /// is lost on reload.
        /// </summary>
        private System.Data.DataTable _zbiorDokumentowOperatu;
        /// <summary>
        /// The first document of each distinct Rodzaj, plus one extra row holding
        /// WszystkieRodzajeDokumentow.
        /// </summary>
        private System.Data.DataTable _rodzajeDokumentow;
        /// <summary>
        /// Called once when the form closes; its string result is ignored.
        /// </summary>
        private Func<PutOperatDto, string> _metodaAktualizacji;
        /// <summary>
        /// Row text that RodzajeDokumentowGrd_CellClick treats as "no filter".
        /// </summary>
        private const string WszystkieRodzajeDokumentow = "- Wszystkie -";
        /// <summary>
        /// These six texts are matched exactly by DajWartoscStatusuOperatu to pick a status value.
        /// </summary>
        private const string ZlozonyWOdgik = "złożony w ODGiK";
        private const string ZwroconyDoUzupelnienia = "zwrócony do uzupełnienia";
        private const string PrzyjetyDoWeryfikacji = "przyjęty do weryfikacji";
        private const string ZwroconyPoWeryfikacji = "zwrócony po weryfikacji";
        private const string ZlozonyPoPoprawie = "złożony po poprawie";
        private const string ZweryfikowanyPozytywnie = "zweryfikowany pozytywnie";

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label PostacMaterialuLbl;
        private System.Windows.Forms.ComboBox PostacMaterialuCbBox;
        private System.Windows.Forms.Label UwagiWykonLbl;
        private System.Windows.Forms.TextBox UwagiWykonTxtBox;
        private System.Windows.Forms.Label SygnaturaLbl;
        private System.Windows.Forms.TextBox SygnaturaTxtBox;
        private System.Windows.Forms.ToolStrip ZarzadzDokTS;
        private System.Windows.Forms.ToolStripButton DodajDokBtn;
        private System.Windows.Forms.ToolStripButton KasujDokBtn;
        private System.Windows.Forms.ToolStripButton WzorceNazewBtn;
        private System.Windows.Forms.SplitContainer DokumentySC;
        private System.Windows.Forms.DataGridView RodzajeDokumentowGrd;
        private System.Windows.Forms.DataGridView DokumentyGrd;
        private System.Windows.Forms.StatusStrip DokumentacjaStr;
        private System.Windows.Forms.ToolStripStatusLabel IloscDokStLb;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel DokStatusStLb;
        private System.Windows.Forms.DataGridViewTextBoxColumn RodzajRodzajeDokumentowGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn RozmiarRodzajeDokumentowGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazwaRodzajeDokumentowGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpisRodzajeDokumentowGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DokId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SciezkaPlikiGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazwaDokumentyCyfroweGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn RozmiarDokumentyCyfroweGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn RodzajDokumentyCyfroweGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpisDokumentyCyfroweGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DokIdDokumentyGrd;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The argument only replaces the signature label text. The combo is filled from the
        /// dictionary keyed by Id, and ToDictionary throws if two entries share an Id.
        /// </summary>
        public KompletowanieOperatuForm(string opisPolaSygnatury)
        {
            InitializeComponent();
            SygnaturaLbl.Text = opisPolaSygnatury;
            var slowniki = DictionariesManager.DajSlownikPostacMaterialuDictDto();

            var postacMaterialu = slowniki.Response.ToDictionary(s => s.Id, s => s.Nazwa);
            PostacMaterialuCbBox.Populate(postacMaterialu);
        }

        private void DodajDokBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var wczytywaniePlikow = new WczytywaniePlikowForm();
                // Only an OK result reloads the lists; any other result leaves them as they are.
                if (wczytywaniePlikow.Dodaj(_operatOczekujacy.Id) == DialogResult.OK)
                {
                    Odswiez(_operatOczekujacy.Id);
                }
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }
        }
        private void WzorceNazewBtn_Click(object sender, EventArgs e)
        {
            // Reuses the naming-patterns window only while it is visible; a closed or hidden one
            // is disposed and replaced by a new instance.
            if (_wzorceNazewnictwaForm == null || !_wzorceNazewnictwaForm.Visible)
            {
                // The old window is disposed before its reference is overwritten.
                _wzorceNazewnictwaForm?.Dispose();
                _wzorceNazewnictwaForm = new SzczegolyForm();
            }

            // The button toggles: a visible window is hidden, and a hidden or new one is shown.
            if (_wzorceNazewnictwaForm.Visible)
                _wzorceNazewnictwaForm.Visible = false;
            else
                _wzorceNazewnictwaForm.PokazWzorceNazewnictwaPlikow();
        }

        private void Wypelnij(OperatOczekujacyDto operatDane)
        {
            SygnaturaTxtBox.Text = operatDane.SygnaturaTymczasowa;
            UwagiWykonTxtBox.Text = operatDane.UwagiWykon;
            // Maps the stored value to a combo index. Nieokreslona gives -1 (no selection),
            // Elektroniczna gives 0, and any other value gives 1, so the combo's item order must
            // match.
            PostacMaterialuCbBox.SelectedIndex = operatDane.PostacMaterialu == (int)PostacMaterialuEnum.Nieokreslona ? -1 : operatDane.PostacMaterialu == (int)PostacMaterialuEnum.Elektroniczna ? 0 : 1;
        }

        /// <summary>
        /// The fields are filled and the documents loaded before ShowDialog, which returns only
        /// after FormClosed has already sent the update.
        /// </summary>
        public void Edytuj(OperatOczekujacyDto operatDane, Func<PutOperatDto, string> metodaAktulizacji)
        {
            _operatOczekujacy = operatDane;
            _metodaAktualizacji = metodaAktulizacji;
            Wypelnij(operatDane);
            Odswiez(_operatOczekujacy.Id);
            ShowDialog();
        }

        /// <summary>
        /// A full reload: it refetches the documents, rebuilds both tables and rebinds both grids,
        /// then counts the visible document rows.
        /// </summary>
        private void Odswiez(int operatId)
        {
            DokStatusStLb.SetText("Pobieranie dokumentów operatu...");
            var operat = LorravoManager.PobierzDokumentyOperatuOczekujacego(operatId);

            _rodzajeDokumentow = operat.Response.GroupBy(d => d.Rodzaj).Select(d => d.First()).ToList().ListToDataTable();
            // The values fill the table's columns in order, so the sentinel text goes into the
            // third column and the first two columns stay empty.
            _rodzajeDokumentow.Rows.Add(new[] { "", "", WszystkieRodzajeDokumentow });
            _rodzajeDokumentow.DefaultView.Sort = "Rodzaj";

            _zbiorDokumentowOperatu = operat.Response.ListToDataTable();

            OdswiezDokumentyGrd(operatId);
            OdswiezRodzajeDokumentowGrd(operatId);
            DokStatusStLb.SetText(string.Empty);
            IloscDokStLb.SetText(string.Format("Ilość: {0}", DokumentyGrd.RowCount));
        }

        private void OdswiezRodzajeDokumentowGrd(int operatId)
        {
            // Id -1 clears the grid and resets the count instead of binding.
            if (operatId == -1)
            {
                RodzajeDokumentowGrd.DataSource = null;
                IloscDokStLb.SetText("Ilość: 0");
            }
            else
            {
                var source = new BindingSource(_rodzajeDokumentow, null);
                RodzajeDokumentowGrd.DataSource = source;
            }
        }

        private void OdswiezDokumentyGrd(int operatId)
        {
            if (operatId == -1)
            {
                DokumentyGrd.DataSource = null;
                IloscDokStLb.SetText("Ilość: 0");
            }
            else
            {
                var source = new BindingSource(_zbiorDokumentowOperatu, null);
                DokumentyGrd.DataSource = source;
            }
        }
        private void KompletowanieOperatuForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Built from whatever the controls hold when the form closes. If the combo has no
                // selection, SelectedValue is null and the cast gives a null PostacMaterialu.
                var daneDoAktualizacji = new PutOperatDto
                {
                    CaloscCzesc = true,
                    CzescDotyczy = String.Empty,
                    OperWwwId = _operatOczekujacy.OperWwwId,
                    KergId = _operatOczekujacy.KergId,
                    PostacMaterialu = (int?)PostacMaterialuCbBox.SelectedValue,
                    Status = DajWartoscStatusuOperatu(_operatOczekujacy.Status),
                    SygnaturaTymczasowa = SygnaturaTxtBox.Text,
                    Uwagi = UwagiWykonTxtBox.Text,
                    ZakresBaz = "obtarel"
                };
                // Any exception from building or sending the update is shown and logged, and the
                // form still closes.
                _metodaAktualizacji(daneDoAktualizacji);
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// Runs the given delegate on the data and ignores the string it returns.
        /// </summary>
        public static void AktualizujOperat(PutOperatDto daneDoAktualizacji, Func<PutOperatDto, string> aktualizujOperat)
        {
            aktualizujOperat(daneDoAktualizacji);
        }

        /// <summary>
        /// Matches the exact text, including case and diacritics. For example, "złożony po
        /// poprawie" gives ZlozonyPoPoprawie. Any unmatched text, including null, gives Niewyslany.
        /// </summary>
        public static int DajWartoscStatusuOperatu(string status)
        {
            switch (status)
            {
                case ZlozonyWOdgik:
                    return (int)StatusOperatuOczekujacegoEnum.ZlozonyWODGiK;
                case ZwroconyDoUzupelnienia:
                    return (int)StatusOperatuOczekujacegoEnum.ZwroconyDoUzupelniania;
                case PrzyjetyDoWeryfikacji:
                    return (int)StatusOperatuOczekujacegoEnum.PrzyjetyDoWeryfikacji;
                case ZwroconyPoWeryfikacji:
                    return (int)StatusOperatuOczekujacegoEnum.ZwroconyPoWeryfikacji;
                case ZlozonyPoPoprawie:
                    return (int)StatusOperatuOczekujacegoEnum.ZlozonyPoPoprawie;
                case ZweryfikowanyPozytywnie:
                    return (int)StatusOperatuOczekujacegoEnum.ZweryfikowanyPozytywnie;
            }

            return (int)StatusOperatuOczekujacegoEnum.Niewyslany;
        }

        private void RodzajeDokumentowGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the Rodzaj column of the kinds grid through the GetCellValue extension.
            var rodzajDokumentu = RodzajeDokumentowGrd.GetCellValue(RodzajRodzajeDokumentowGrd.Name);
            // An empty RowFilter shows every document of the package. An apostrophe in the kind's
            // name is doubled, as the filter's quoted literal needs.
            _zbiorDokumentowOperatu.DefaultView.RowFilter = rodzajDokumentu == WszystkieRodzajeDokumentow ? String.Empty : string.Format("Rodzaj = '{0}'", rodzajDokumentu.Replace("'", "''"));
        }

        private void KasujDokBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops unless the extension reports a single selected row, and nothing is deleted
                // without a Yes answer.
                if (!DokumentyGrd.SelectedRows.OneRowIsSelected()) return;

                if (MessageBox.Show("Czy na pewno chcesz skasować dokument?", "Kasowanie dokumentu", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                // The id comes from the hidden DokId column of the selected document.
                var dokId = DokumentyGrd.GetCellIntValue(DokIdDokumentyGrd.Name);

                LorravoManager.UsunDokument(dokId, "operat");

                // The reload rebuilds the tables, so any kind filter resets to all documents.
                Odswiez(_operatOczekujacy.Id);
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Click, CellClick and FormClosed handlers. Each column's
        /// DataPropertyName must match a column name in the bound DataTables. SciezkaPlikiGrd has
        /// none, so it stays empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KompletowanieOperatuForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PostacMaterialuLbl = new System.Windows.Forms.Label();
            this.PostacMaterialuCbBox = new System.Windows.Forms.ComboBox();
            this.UwagiWykonLbl = new System.Windows.Forms.Label();
            this.UwagiWykonTxtBox = new System.Windows.Forms.TextBox();
            this.SygnaturaLbl = new System.Windows.Forms.Label();
            this.SygnaturaTxtBox = new System.Windows.Forms.TextBox();
            this.ZarzadzDokTS = new System.Windows.Forms.ToolStrip();
            this.DodajDokBtn = new System.Windows.Forms.ToolStripButton();
            this.KasujDokBtn = new System.Windows.Forms.ToolStripButton();
            this.WzorceNazewBtn = new System.Windows.Forms.ToolStripButton();
            this.DokumentySC = new System.Windows.Forms.SplitContainer();
            this.RodzajeDokumentowGrd = new System.Windows.Forms.DataGridView();
            this.RodzajRodzajeDokumentowGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RozmiarRodzajeDokumentowGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazwaRodzajeDokumentowGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpisRodzajeDokumentowGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DokId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DokumentyGrd = new System.Windows.Forms.DataGridView();
            this.DokumentacjaStr = new System.Windows.Forms.StatusStrip();
            this.IloscDokStLb = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.DokStatusStLb = new System.Windows.Forms.ToolStripStatusLabel();
            this.SciezkaPlikiGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazwaDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RozmiarDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RodzajDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpisDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DokIdDokumentyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            this.ZarzadzDokTS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentySC)).BeginInit();
            this.DokumentySC.Panel1.SuspendLayout();
            this.DokumentySC.Panel2.SuspendLayout();
            this.DokumentySC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajeDokumentowGrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentyGrd)).BeginInit();
            this.DokumentacjaStr.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PostacMaterialuLbl);
            this.panel2.Controls.Add(this.PostacMaterialuCbBox);
            this.panel2.Controls.Add(this.UwagiWykonLbl);
            this.panel2.Controls.Add(this.UwagiWykonTxtBox);
            this.panel2.Controls.Add(this.SygnaturaLbl);
            this.panel2.Controls.Add(this.SygnaturaTxtBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(940, 37);
            this.panel2.TabIndex = 10;
            // 
            // PostacMaterialuLbl
            // 
            this.PostacMaterialuLbl.AutoSize = true;
            this.PostacMaterialuLbl.Location = new System.Drawing.Point(550, 12);
            this.PostacMaterialuLbl.Name = "PostacMaterialuLbl";
            this.PostacMaterialuLbl.Size = new System.Drawing.Size(90, 13);
            this.PostacMaterialuLbl.TabIndex = 11;
            this.PostacMaterialuLbl.Text = "Postać materiału:";
            // 
            // PostacMaterialuCbBox
            // 
            this.PostacMaterialuCbBox.BackColor = System.Drawing.Color.PowderBlue;
            this.PostacMaterialuCbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PostacMaterialuCbBox.FormattingEnabled = true;
            this.PostacMaterialuCbBox.Location = new System.Drawing.Point(646, 9);
            this.PostacMaterialuCbBox.Name = "PostacMaterialuCbBox";
            this.PostacMaterialuCbBox.Size = new System.Drawing.Size(121, 21);
            this.PostacMaterialuCbBox.TabIndex = 10;
            // 
            // UwagiWykonLbl
            // 
            this.UwagiWykonLbl.AutoSize = true;
            this.UwagiWykonLbl.Location = new System.Drawing.Point(292, 12);
            this.UwagiWykonLbl.Name = "UwagiWykonLbl";
            this.UwagiWykonLbl.Size = new System.Drawing.Size(80, 13);
            this.UwagiWykonLbl.TabIndex = 9;
            this.UwagiWykonLbl.Text = "Uwagi Wykon.:";
            // 
            // UwagiWykonTxtBox
            // 
            this.UwagiWykonTxtBox.Location = new System.Drawing.Point(378, 9);
            this.UwagiWykonTxtBox.Name = "UwagiWykonTxtBox";
            this.UwagiWykonTxtBox.Size = new System.Drawing.Size(149, 20);
            this.UwagiWykonTxtBox.TabIndex = 8;
            // 
            // SygnaturaLbl
            // 
            this.SygnaturaLbl.AutoSize = true;
            this.SygnaturaLbl.Location = new System.Drawing.Point(1, 12);
            this.SygnaturaLbl.Name = "SygnaturaLbl";
            this.SygnaturaLbl.Size = new System.Drawing.Size(119, 13);
            this.SygnaturaLbl.TabIndex = 7;
            this.SygnaturaLbl.Text = "Sygnatura tymczasowa:";
            // 
            // SygnaturaTxtBox
            // 
            this.SygnaturaTxtBox.Location = new System.Drawing.Point(126, 9);
            this.SygnaturaTxtBox.Name = "SygnaturaTxtBox";
            this.SygnaturaTxtBox.Size = new System.Drawing.Size(149, 20);
            this.SygnaturaTxtBox.TabIndex = 6;
            // 
            // ZarzadzDokTS
            // 
            this.ZarzadzDokTS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DodajDokBtn,
            this.KasujDokBtn,
            this.WzorceNazewBtn});
            this.ZarzadzDokTS.Location = new System.Drawing.Point(0, 37);
            this.ZarzadzDokTS.Name = "ZarzadzDokTS";
            this.ZarzadzDokTS.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.ZarzadzDokTS.Size = new System.Drawing.Size(940, 27);
            this.ZarzadzDokTS.TabIndex = 13;
            this.ZarzadzDokTS.Text = "toolStrip1";
            // 
            // DodajDokBtn
            // 
            this.DodajDokBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DodajDokBtn.Image = Resources.IcoUtworz;
            this.DodajDokBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DodajDokBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DodajDokBtn.Name = "DodajDokBtn";
            this.DodajDokBtn.Size = new System.Drawing.Size(24, 24);
            this.DodajDokBtn.Text = "Dodaj dokument";
            this.DodajDokBtn.ToolTipText = "Dodaj dokument";
            this.DodajDokBtn.Click += new System.EventHandler(this.DodajDokBtn_Click);
            // 
            // KasujDokBtn
            // 
            this.KasujDokBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.KasujDokBtn.Image = Resources.IcoKasuj;
            this.KasujDokBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.KasujDokBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.KasujDokBtn.Name = "KasujDokBtn";
            this.KasujDokBtn.Size = new System.Drawing.Size(24, 24);
            this.KasujDokBtn.Text = "Usuń dokument";
            this.KasujDokBtn.Click += new System.EventHandler(this.KasujDokBtn_Click);
            // 
            // WzorceNazewBtn
            // 
            this.WzorceNazewBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WzorceNazewBtn.Image = ((System.Drawing.Image)(resources.GetObject("WzorceNazewBtn.Image")));
            this.WzorceNazewBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WzorceNazewBtn.Name = "WzorceNazewBtn";
            this.WzorceNazewBtn.Size = new System.Drawing.Size(23, 24);
            this.WzorceNazewBtn.Text = "Wzorce nazewnictwa plików";
            this.WzorceNazewBtn.Click += new System.EventHandler(this.WzorceNazewBtn_Click);
            // 
            // DokumentySC
            // 
            this.DokumentySC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DokumentySC.Location = new System.Drawing.Point(0, 64);
            this.DokumentySC.Name = "DokumentySC";
            this.DokumentySC.Panel1.Controls.Add(this.RodzajeDokumentowGrd);
            this.DokumentySC.Panel2.Controls.Add(this.DokumentyGrd);
            this.DokumentySC.Size = new System.Drawing.Size(940, 274);
            this.DokumentySC.SplitterDistance = 170;
            this.DokumentySC.TabIndex = 14;
            // 
            // RodzajeDokumentowGrd
            // 
            this.RodzajeDokumentowGrd.AllowUserToAddRows = false;
            this.RodzajeDokumentowGrd.AllowUserToDeleteRows = false;
            this.RodzajeDokumentowGrd.AllowUserToResizeRows = false;
            this.RodzajeDokumentowGrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.RodzajeDokumentowGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RodzajeDokumentowGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RodzajRodzajeDokumentowGrd,
            this.RozmiarRodzajeDokumentowGrd,
            this.NazwaRodzajeDokumentowGrd,
            this.OpisRodzajeDokumentowGrd,
            this.DokId});
            this.RodzajeDokumentowGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RodzajeDokumentowGrd.GridColor = System.Drawing.SystemColors.ControlLight;
            this.RodzajeDokumentowGrd.Location = new System.Drawing.Point(0, 0);
            this.RodzajeDokumentowGrd.Name = "RodzajeDokumentowGrd";
            this.RodzajeDokumentowGrd.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RodzajeDokumentowGrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.RodzajeDokumentowGrd.RowHeadersVisible = false;
            this.RodzajeDokumentowGrd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.RodzajeDokumentowGrd.RowTemplate.Height = 17;
            this.RodzajeDokumentowGrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RodzajeDokumentowGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RodzajeDokumentowGrd.Size = new System.Drawing.Size(170, 274);
            this.RodzajeDokumentowGrd.TabIndex = 10;
            this.RodzajeDokumentowGrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RodzajeDokumentowGrd_CellClick);
            // 
            // RodzajRodzajeDokumentowGrd
            // 
            this.RodzajRodzajeDokumentowGrd.DataPropertyName = "Rodzaj";
            this.RodzajRodzajeDokumentowGrd.HeaderText = "Rodzaj dokumentu";
            this.RodzajRodzajeDokumentowGrd.Name = "RodzajRodzajeDokumentowGrd";
            this.RodzajRodzajeDokumentowGrd.ReadOnly = true;
            // 
            // RozmiarRodzajeDokumentowGrd
            // 
            this.RozmiarRodzajeDokumentowGrd.DataPropertyName = "Rozmiar";
            this.RozmiarRodzajeDokumentowGrd.HeaderText = "Rozmiar";
            this.RozmiarRodzajeDokumentowGrd.Name = "RozmiarRodzajeDokumentowGrd";
            this.RozmiarRodzajeDokumentowGrd.ReadOnly = true;
            this.RozmiarRodzajeDokumentowGrd.Visible = false;
            // 
            // NazwaRodzajeDokumentowGrd
            // 
            this.NazwaRodzajeDokumentowGrd.DataPropertyName = "Nazwa";
            this.NazwaRodzajeDokumentowGrd.HeaderText = "Nazwa";
            this.NazwaRodzajeDokumentowGrd.Name = "NazwaRodzajeDokumentowGrd";
            this.NazwaRodzajeDokumentowGrd.ReadOnly = true;
            this.NazwaRodzajeDokumentowGrd.Visible = false;
            // 
            // OpisRodzajeDokumentowGrd
            // 
            this.OpisRodzajeDokumentowGrd.DataPropertyName = "Opis";
            this.OpisRodzajeDokumentowGrd.HeaderText = "Opis";
            this.OpisRodzajeDokumentowGrd.Name = "OpisRodzajeDokumentowGrd";
            this.OpisRodzajeDokumentowGrd.ReadOnly = true;
            this.OpisRodzajeDokumentowGrd.Visible = false;
            // 
            // DokId
            // 
            this.DokId.DataPropertyName = "DokId";
            this.DokId.HeaderText = "DokId";
            this.DokId.Name = "DokId";
            this.DokId.ReadOnly = true;
            this.DokId.Visible = false;
            // 
            // DokumentyGrd
            // 
            this.DokumentyGrd.AllowUserToAddRows = false;
            this.DokumentyGrd.AllowUserToDeleteRows = false;
            this.DokumentyGrd.AllowUserToResizeRows = false;
            this.DokumentyGrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DokumentyGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DokumentyGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SciezkaPlikiGrd,
            this.NazwaDokumentyCyfroweGrd,
            this.RozmiarDokumentyCyfroweGrd,
            this.RodzajDokumentyCyfroweGrd,
            this.OpisDokumentyCyfroweGrd,
            this.DokIdDokumentyGrd});
            this.DokumentyGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DokumentyGrd.GridColor = System.Drawing.SystemColors.ControlLight;
            this.DokumentyGrd.Location = new System.Drawing.Point(0, 0);
            this.DokumentyGrd.Name = "DokumentyGrd";
            this.DokumentyGrd.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DokumentyGrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DokumentyGrd.RowHeadersVisible = false;
            this.DokumentyGrd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DokumentyGrd.RowTemplate.Height = 17;
            this.DokumentyGrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DokumentyGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DokumentyGrd.Size = new System.Drawing.Size(766, 274);
            this.DokumentyGrd.TabIndex = 10;
            // 
            // DokumentacjaStr
            // 
            this.DokumentacjaStr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IloscDokStLb,
            this.toolStripStatusLabel4,
            this.DokStatusStLb});
            this.DokumentacjaStr.Location = new System.Drawing.Point(0, 314);
            this.DokumentacjaStr.Name = "DokumentacjaStr";
            this.DokumentacjaStr.Size = new System.Drawing.Size(940, 24);
            this.DokumentacjaStr.TabIndex = 15;
            this.DokumentacjaStr.Text = "statusStrip1";
            // 
            // IloscDokStLb
            // 
            this.IloscDokStLb.AutoSize = false;
            this.IloscDokStLb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.IloscDokStLb.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.IloscDokStLb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.IloscDokStLb.Name = "IloscDokStLb";
            this.IloscDokStLb.Size = new System.Drawing.Size(60, 20);
            this.IloscDokStLb.Text = "Ilość: 0";
            this.IloscDokStLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.AutoSize = false;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 19);
            // 
            // DokStatusStLb
            // 
            this.DokStatusStLb.AutoSize = false;
            this.DokStatusStLb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.DokStatusStLb.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.DokStatusStLb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.DokStatusStLb.Name = "DokStatusStLb";
            this.DokStatusStLb.Size = new System.Drawing.Size(861, 20);
            this.DokStatusStLb.Spring = true;
            this.DokStatusStLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SciezkaPlikiGrd
            // 
            this.SciezkaPlikiGrd.HeaderText = "Ścieżka";
            this.SciezkaPlikiGrd.Name = "SciezkaPlikiGrd";
            this.SciezkaPlikiGrd.ReadOnly = true;
            this.SciezkaPlikiGrd.Visible = false;
            // 
            // NazwaDokumentyCyfroweGrd
            // 
            this.NazwaDokumentyCyfroweGrd.DataPropertyName = "Nazwa";
            this.NazwaDokumentyCyfroweGrd.FillWeight = 130F;
            this.NazwaDokumentyCyfroweGrd.HeaderText = "Nazwa pliku";
            this.NazwaDokumentyCyfroweGrd.Name = "NazwaDokumentyCyfroweGrd";
            this.NazwaDokumentyCyfroweGrd.ReadOnly = true;
            this.NazwaDokumentyCyfroweGrd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // RozmiarDokumentyCyfroweGrd
            // 
            this.RozmiarDokumentyCyfroweGrd.DataPropertyName = "Rozmiar";
            this.RozmiarDokumentyCyfroweGrd.FillWeight = 50F;
            this.RozmiarDokumentyCyfroweGrd.HeaderText = "Rozmiar";
            this.RozmiarDokumentyCyfroweGrd.Name = "RozmiarDokumentyCyfroweGrd";
            this.RozmiarDokumentyCyfroweGrd.ReadOnly = true;
            // 
            // RodzajDokumentyCyfroweGrd
            // 
            this.RodzajDokumentyCyfroweGrd.DataPropertyName = "Rodzaj";
            this.RodzajDokumentyCyfroweGrd.FillWeight = 150F;
            this.RodzajDokumentyCyfroweGrd.HeaderText = "Rodzaj dokumentu (szczegółowy)";
            this.RodzajDokumentyCyfroweGrd.Name = "RodzajDokumentyCyfroweGrd";
            this.RodzajDokumentyCyfroweGrd.ReadOnly = true;
            this.RodzajDokumentyCyfroweGrd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // OpisDokumentyCyfroweGrd
            // 
            this.OpisDokumentyCyfroweGrd.DataPropertyName = "Opis";
            this.OpisDokumentyCyfroweGrd.FillWeight = 130F;
            this.OpisDokumentyCyfroweGrd.HeaderText = "Opis";
            this.OpisDokumentyCyfroweGrd.Name = "OpisDokumentyCyfroweGrd";
            this.OpisDokumentyCyfroweGrd.ReadOnly = true;
            // 
            // DokIdDokumentyGrd
            // 
            this.DokIdDokumentyGrd.DataPropertyName = "DokId";
            this.DokIdDokumentyGrd.HeaderText = "DokId";
            this.DokIdDokumentyGrd.Name = "DokIdDokumentyGrd";
            this.DokIdDokumentyGrd.ReadOnly = true;
            this.DokIdDokumentyGrd.Visible = false;
            // 
            // KompletowanieOperatuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 338);
            this.Controls.Add(this.DokumentacjaStr);
            this.Controls.Add(this.DokumentySC);
            this.Controls.Add(this.ZarzadzDokTS);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "KompletowanieOperatuForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edycja operatu dla pracy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KompletowanieOperatuForm_FormClosed);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ZarzadzDokTS.ResumeLayout(false);
            this.ZarzadzDokTS.PerformLayout();
            this.DokumentySC.Panel1.ResumeLayout(false);
            this.DokumentySC.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DokumentySC)).EndInit();
            this.DokumentySC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RodzajeDokumentowGrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentyGrd)).EndInit();
            this.DokumentacjaStr.ResumeLayout(false);
            this.DokumentacjaStr.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
