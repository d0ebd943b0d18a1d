/*
 * Lists the digital documents of one owner id in a grid and lets the user upload a file from disk
 * or the currently open KCD drawing, or download and preview a selected document. Odswiez stores
 * the fetch delegate, the owner id and the kergId that the upload and download handlers later
 * reuse, then rebinds the grid. Uploads go through WyslijPlik, which checks KCD files with
 * KcdCertManager, may send a companion ".cert" file first, and posts through LorravoManager. After
 * a successful upload the handler calls Odswiez again to reload the list. Downloads take the Id
 * cell of the selected row and stream the server response into a local file.
 */
using Obtarel.MidaRo.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Windows.Forms;
using Obtarel.MidaRo.Enum;
using Obtarel.MidaRo.Extensions;
using Obtarel.MidaRo.ForeignMethods;
using Obtarel.MidaRo.Managers;
using ServiceStack;

namespace Obtarel.MidaRo
{
    public class DokumentacjaForm : Form
    {
        /// <summary>
        /// Set once in the constructor; when false, both upload handlers return at once, whatever
        /// the visibility of their buttons.
        /// </summary>
        private readonly bool _zamieszczanieMaterialowJestDostepne;
        /// <summary>
        /// Owner id passed to the fetch delegate and sent as OwnerId on uploads; -1 makes Odswiez
        /// show an empty list.
        /// </summary>
        private int _id;
        /// <summary>
        /// Sent with every download request built in PobierzPlik.
        /// </summary>
        private int _kergId;
        private readonly string _wlasciciel;
        /// <summary>
        /// Null until Odswiez runs; the upload handlers pass it back into Odswiez to reload the
        /// grid after sending.
        /// </summary>
        private Func<int, List<DokumentCyfrowyDto>> _pobieranieDokumentacjiCyfrowej;
        private const string FormatKcd = ".kcd";
        /// <summary>
        /// Appended to the whole drawing path, so "C:\a\plan.kcd" looks for "C:\a\plan.kcd.cert".
        /// </summary>
        private const string FormatCert = ".cert";

        public DokumentacjaForm(string tytul, string wlasciciel, bool zamieszczanieMaterialowJestDostepne)
        {
            InitializeComponent();
            Text = tytul;
            _wlasciciel = wlasciciel;
            _zamieszczanieMaterialowJestDostepne = zamieszczanieMaterialowJestDostepne;
        }

        /// <summary>
        /// The fields are stored before the -1 check, so later handlers use these values even when
        /// the list is left empty.
        /// </summary>
        public void Odswiez(Func<int, List<DokumentCyfrowyDto>> pobieranieDokumentacjiCyfrowej, int id, int kergId)
        {
            _pobieranieDokumentacjiCyfrowej = pobieranieDokumentacjiCyfrowej;
            _id = id;
            _kergId = kergId;

            // For -1 the delegate is never called; an empty list is bound so no rows from an
            // earlier id remain.
            if (_id == -1)
            {
                DokumentyCyfroweGrd.DataSource = new BindingSource(new BindingList<DokumentCyfrowyDto>(new List<DokumentCyfrowyDto>()), null);
                IloscDokumentowCyfrowychStLb.SetText("Ilość: 0");
                return;
            }
            DokCyfStatusStLb.SetText("Pobieranie dokumentacji cyfrowej...");
            // The fetch runs synchronously on the calling thread, and the grid is rebound only
            // after it returns.
            var dokumentyCyfrowa = pobieranieDokumentacjiCyfrowej(_id);
            var listaDokumentow = new BindingList<DokumentCyfrowyDto>(dokumentyCyfrowa);
            var sourceDokumentow = new BindingSource(listaDokumentow, null);
            DokumentyCyfroweGrd.DataSource = sourceDokumentow;
            DokCyfStatusStLb.SetText(string.Empty);
            // AllowUserToAddRows is false, so RowCount has no placeholder row and equals the
            // number of bound documents.
            IloscDokumentowCyfrowychStLb.SetText(String.Format("Ilość: {0}", DokumentyCyfroweGrd.RowCount));
        }

        private void DodajBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_zamieszczanieMaterialowJestDostepne)
                    return;
                // The filter only offers .kcd files, so uploads from this button normally pass
                // through the certificate check in WyslijPlik.
                PlikZDyskuDlg.Filter = "Format KCad 9.0|*" + FormatKcd;
                if (PlikZDyskuDlg.ShowDialog() != DialogResult.OK)
                    return;
                // Columns returns null when no column carries that name, hence the check before
                // hiding it.
                var idKol = DokumentyCyfroweGrd.Columns["id"];
                if (idKol != null)
                    idKol.Visible = false;
                // A false result skips both the reload and the success message.
                if (!WyslijPlik(PlikZDyskuDlg.FileName, _wlasciciel, _id, (int)KdokWskTyp.PlikKcd))
                    return;
                Odswiez(_pobieranieDokumentacjiCyfrowej, _id, _kergId);
                MessageBox.Show("Plik został prawidłowo dołączony do pracy geodezyjnej.", "Wysyłanie dokumentacji cyfrowej", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// The whole file is read into memory before any check. The recursive certificate call ends
        /// after one level, because a path ending in ".cert" is not treated as a KCD file.
        /// </summary>
        private bool WyslijPlik(string sciezkaDoPliku, string wlasciciel, int idWlasciciela, int rodzajOpacowania)
        {
            var bytePlik = File.ReadAllBytes(sciezkaDoPliku);
            var nazwaPliku = Path.GetFileName(sciezkaDoPliku);
            var rozszerzeniePliku = Path.GetExtension(nazwaPliku);

            var czyKcdPlik = String.Equals(rozszerzeniePliku, FormatKcd, StringComparison.OrdinalIgnoreCase);
            // The extension test ignores case, as the dialog's filter does, so "PLAN.KCD" also gets
            // the certificate check and the certificate upload. A non-empty result from the check
            // stops the upload before anything is sent.
            if (czyKcdPlik && !KcdCertManager.CheckKcdCert(sciezkaDoPliku).IsEmpty()) return false;
            

            // The request is built here but posted only after any certificate upload has
            // succeeded.
            var cyrowaDokumentacja = new PostDokumentRequestDto { NazwaPliku = nazwaPliku, Plik = bytePlik, Owner = wlasciciel, OwnerId = idWlasciciela, RodzajOpracowaniaDokumentu = rodzajOpacowania };
            
            if (czyKcdPlik && KcdCertManager.CertificateIsRequired())
            {
                var sciezkaCert = String.Format("{0}{1}", sciezkaDoPliku, FormatCert);
                // The certificate goes out before the drawing, always under _id as a KCD file. A
                // refused certificate stops the drawing from being sent.
                if (!WyslijPlik(sciezkaCert, wlasciciel, _id, (int)KdokWskTyp.PlikKcd)) return false;
            }

            // The boolean from this call is returned unchanged to the caller.
            var wynik = LorravoManager.WyslijDokumentacjeCyfrowaISprawdzStatusOdpowiedzi(cyrowaDokumentacja);
            
            return wynik;
        }

        private void ZalaczKcdBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_zamieszczanieMaterialowJestDostepne)
                    return;

                // When this check returns true, the upload is abandoned before the confirmation
                // prompt is shown.
                if (KcadIntfMethods.CheckMBFileModified())
                  return;

                var confirmation = MessageBox.Show("Czy na pewno chcesz dołączyć do pracy aktualnie otworzony plik .KCD?",
                    "Wysyłanie dokumentacji cyfrowej", MessageBoxButtons.YesNo);

                if (confirmation == DialogResult.No)
                    return;

                // Sends the drawing at the path that KcadMethods reports, with the same
                // certificate handling as a file chosen from disk.
                if (!WyslijPlik(KcadMethods.GetFileName(), _wlasciciel, _id, (int)KdokWskTyp.PlikKcd))
                    return;
                Odswiez(_pobieranieDokumentacjiCyfrowej, _id, _kergId);
                MessageBox.Show("Plik został prawidłowo dołączony do pracy geodezyjnej.", "Wysyłanie dokumentacji cyfrowej", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }
        }

        public void UstawWidocznoscPrzyciskowZapisu(bool status)
        {
            DodajBtn.Visible = status;
            ZalaczKcdBtn.Visible = status;
        }

        public void UstawWidocznoscPrzyciskowOdczytu(bool status)
        {
            PobierzDokumentBtn.Visible = status;
            PodgladDokumentuBtn.Visible = status;
            PodgladZakresuBtn.Visible = status;
            WrysujZakresBtn.Visible = status;
        }
        /// <summary>
        /// Moves the panel, together with its grid, toolbar and status strip, into another control;
        /// because the panel docks Fill, it fills the new parent.
        /// </summary>
        public void PrzypnijFormatke(Control kontrolka)
        {
            DokumentacjaCyfrowaPnl.Parent = kontrolka;
        }

        private void PobierzDokumentBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Every read action works on exactly one selected row; with none or several
                // selected, nothing happens.
                if (!DokumentyCyfroweGrd.SelectedRows.OneRowIsSelected())
                    return;

                // Uses the document's stored name from the Nazwa cell as the default file name in
                // the save dialog.
                ZapiszPlikDwDlg.FileName = DokumentyCyfroweGrd.GetCellValue(NazwaDokumentyCyfroweGrd.Name);

                ZapiszPlikDwDlg.Filter = "Dowolny typ pliku (*.*)|*.*";

                if (ZapiszPlikDwDlg.ShowDialog() != DialogResult.OK)
                    return;

                PobierzPlik(ZapiszPlikDwDlg.FileName);
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }
        }

        private void PodgladDokumentuBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DokumentyCyfroweGrd.SelectedRows.OneRowIsSelected())
                    return;

                // GetFileName drops any directory part of the stored name, so "x\y.pdf" becomes
                // "y.pdf" under ..\tmp.
                var nazwaPliku = Path.GetFileName(DokumentyCyfroweGrd.GetCellValue(NazwaDokumentyCyfroweGrd.Name));
                var sciezka = String.Format("..\\tmp\\{0}", nazwaPliku);
                var katalogTmp = Path.GetFullPath("..\\tmp");
                // Both paths are resolved against the current working directory; a name whose full
                // path lands outside that tmp folder is not downloaded or opened.
                if (!String.Equals(Path.GetDirectoryName(Path.GetFullPath(sciezka)), katalogTmp, StringComparison.OrdinalIgnoreCase))
                    return;
                PobierzPlik(sciezka);
                // Opens the downloaded file through the shell, using the program associated with
                // its extension.
                System.Diagnostics.Process.Start(sciezka);
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }
        }

        private void PobierzPlik(string sciezkaDoPliku)
        {
            // Only the Id of the currently selected row is requested, so this method depends on
            // the caller's selection check.
            var postDto = new PostDokumentCyfrowyDto { FileIds = new List<int> { DokumentyCyfroweGrd.GetCellIntValue(IdDokumentyCyfroweGrd.Name) }, KergId = _kergId };
            var plik = LorravoManager.PobierzDokumentCyfrowy(postDto);

            // A null response leaves the target path untouched.
            if (plik == null)
                return;

            // FileMode.Create overwrites an existing file at the path; the file is created before
            // the response stream is checked for null.
            using (var file = File.Open(sciezkaDoPliku, FileMode.Create))
            {
                using (var stream = plik.GetResponseStream())
                {
                    stream?.CopyTo(file);
                }
            }
        }

        #region WINDOWS FORM DESIGNER

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DokumentacjaCyfrowaPnl = new System.Windows.Forms.Panel();
            this.DokumentacjaCyfrowaGridPnl = new System.Windows.Forms.Panel();
            this.DokumentyCyfroweGrd = new System.Windows.Forms.DataGridView();
            this.NazwaDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RozmiarDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RodzajDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpisDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDodaniaDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TokenDokumentyCyfroweGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DokumentacjaCyfrowaStr = new System.Windows.Forms.StatusStrip();
            this.IloscDokumentowCyfrowychStLb = new System.Windows.Forms.ToolStripStatusLabel();
            this.DokCyfStatusStLb = new System.Windows.Forms.ToolStripStatusLabel();
            this.DokumentacjaPracyTstr = new System.Windows.Forms.ToolStrip();
            this.DodajBtn = new System.Windows.Forms.ToolStripButton();
            this.ZalaczKcdBtn = new System.Windows.Forms.ToolStripButton();
            this.PobierzDokumentBtn = new System.Windows.Forms.ToolStripButton();
            this.PodgladDokumentuBtn = new System.Windows.Forms.ToolStripButton();
            this.PodgladZakresuBtn = new System.Windows.Forms.ToolStripButton();
            this.WrysujZakresBtn = new System.Windows.Forms.ToolStripButton();
            this.PlikZDyskuDlg = new System.Windows.Forms.OpenFileDialog();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ZapiszPlikDwDlg = new System.Windows.Forms.SaveFileDialog();
            this.DokumentacjaCyfrowaPnl.SuspendLayout();
            this.DokumentacjaCyfrowaGridPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentyCyfroweGrd)).BeginInit();
            this.DokumentacjaCyfrowaStr.SuspendLayout();
            this.DokumentacjaPracyTstr.SuspendLayout();
            this.SuspendLayout();
            // 
            // DokumentacjaCyfrowaPnl
            // 
            this.DokumentacjaCyfrowaPnl.Controls.Add(this.DokumentacjaCyfrowaGridPnl);
            this.DokumentacjaCyfrowaPnl.Controls.Add(this.DokumentacjaCyfrowaStr);
            this.DokumentacjaCyfrowaPnl.Controls.Add(this.DokumentacjaPracyTstr);
            this.DokumentacjaCyfrowaPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DokumentacjaCyfrowaPnl.Location = new System.Drawing.Point(0, 0);
            this.DokumentacjaCyfrowaPnl.Name = "DokumentacjaCyfrowaPnl";
            this.DokumentacjaCyfrowaPnl.Size = new System.Drawing.Size(815, 262);
            this.DokumentacjaCyfrowaPnl.TabIndex = 8;
            // 
            // DokumentacjaCyfrowaGridPnl
            // 
            this.DokumentacjaCyfrowaGridPnl.Controls.Add(this.DokumentyCyfroweGrd);
            this.DokumentacjaCyfrowaGridPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DokumentacjaCyfrowaGridPnl.Location = new System.Drawing.Point(0, 25);
            this.DokumentacjaCyfrowaGridPnl.Name = "DokumentacjaCyfrowaGridPnl";
            this.DokumentacjaCyfrowaGridPnl.Size = new System.Drawing.Size(815, 213);
            this.DokumentacjaCyfrowaGridPnl.TabIndex = 12;
            // 
            // DokumentyCyfroweGrd
            // 
            this.DokumentyCyfroweGrd.AllowUserToAddRows = false;
            this.DokumentyCyfroweGrd.AllowUserToDeleteRows = false;
            this.DokumentyCyfroweGrd.AllowUserToResizeRows = false;
            this.DokumentyCyfroweGrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DokumentyCyfroweGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DokumentyCyfroweGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NazwaDokumentyCyfroweGrd,
            this.RozmiarDokumentyCyfroweGrd,
            this.RodzajDokumentyCyfroweGrd,
            this.OpisDokumentyCyfroweGrd,
            this.DataDodaniaDokumentyCyfroweGrd,
            this.StatusDokumentyCyfroweGrd,
            this.IdDokumentyCyfroweGrd,
            this.TokenDokumentyCyfroweGrd});
            this.DokumentyCyfroweGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DokumentyCyfroweGrd.GridColor = System.Drawing.SystemColors.ControlLight;
            this.DokumentyCyfroweGrd.Location = new System.Drawing.Point(0, 0);
            this.DokumentyCyfroweGrd.Name = "DokumentyCyfroweGrd";
            this.DokumentyCyfroweGrd.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DokumentyCyfroweGrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DokumentyCyfroweGrd.RowHeadersVisible = false;
            this.DokumentyCyfroweGrd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DokumentyCyfroweGrd.RowTemplate.Height = 17;
            this.DokumentyCyfroweGrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DokumentyCyfroweGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DokumentyCyfroweGrd.Size = new System.Drawing.Size(815, 213);
            this.DokumentyCyfroweGrd.TabIndex = 8;
            // 
            // NazwaDokumentyCyfroweGrd
            // 
            this.NazwaDokumentyCyfroweGrd.DataPropertyName = "Nazwa";
            this.NazwaDokumentyCyfroweGrd.FillWeight = 150F;
            this.NazwaDokumentyCyfroweGrd.HeaderText = "Nazwa";
            this.NazwaDokumentyCyfroweGrd.Name = "NazwaDokumentyCyfroweGrd";
            this.NazwaDokumentyCyfroweGrd.ReadOnly = true;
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
            this.RodzajDokumentyCyfroweGrd.FillWeight = 120F;
            this.RodzajDokumentyCyfroweGrd.HeaderText = "Rodzaj";
            this.RodzajDokumentyCyfroweGrd.Name = "RodzajDokumentyCyfroweGrd";
            this.RodzajDokumentyCyfroweGrd.ReadOnly = true;
            // 
            // OpisDokumentyCyfroweGrd
            // 
            this.OpisDokumentyCyfroweGrd.DataPropertyName = "Opis";
            this.OpisDokumentyCyfroweGrd.FillWeight = 150F;
            this.OpisDokumentyCyfroweGrd.HeaderText = "Opis";
            this.OpisDokumentyCyfroweGrd.Name = "OpisDokumentyCyfroweGrd";
            this.OpisDokumentyCyfroweGrd.ReadOnly = true;
            // 
            // DataDodaniaDokumentyCyfroweGrd
            // 
            this.DataDodaniaDokumentyCyfroweGrd.DataPropertyName = "DataD";
            this.DataDodaniaDokumentyCyfroweGrd.HeaderText = "Data dod.";
            this.DataDodaniaDokumentyCyfroweGrd.Name = "DataDodaniaDokumentyCyfroweGrd";
            this.DataDodaniaDokumentyCyfroweGrd.ReadOnly = true;
            // 
            // StatusDokumentyCyfroweGrd
            // 
            this.StatusDokumentyCyfroweGrd.DataPropertyName = "Status";
            this.StatusDokumentyCyfroweGrd.HeaderText = "Status";
            this.StatusDokumentyCyfroweGrd.Name = "StatusDokumentyCyfroweGrd";
            this.StatusDokumentyCyfroweGrd.ReadOnly = true;
            this.StatusDokumentyCyfroweGrd.Visible = false;
            // 
            // IdDokumentyCyfroweGrd
            // 
            this.IdDokumentyCyfroweGrd.DataPropertyName = "Id";
            this.IdDokumentyCyfroweGrd.HeaderText = "Id";
            this.IdDokumentyCyfroweGrd.Name = "IdDokumentyCyfroweGrd";
            this.IdDokumentyCyfroweGrd.ReadOnly = true;
            this.IdDokumentyCyfroweGrd.Visible = false;
            // 
            // TokenDokumentyCyfroweGrd
            // 
            this.TokenDokumentyCyfroweGrd.DataPropertyName = "Token";
            this.TokenDokumentyCyfroweGrd.HeaderText = "Token";
            this.TokenDokumentyCyfroweGrd.Name = "TokenDokumentyCyfroweGrd";
            this.TokenDokumentyCyfroweGrd.ReadOnly = true;
            this.TokenDokumentyCyfroweGrd.Visible = false;
            // 
            // DokumentacjaCyfrowaStr
            // 
            this.DokumentacjaCyfrowaStr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IloscDokumentowCyfrowychStLb,
            this.DokCyfStatusStLb});
            this.DokumentacjaCyfrowaStr.Location = new System.Drawing.Point(0, 238);
            this.DokumentacjaCyfrowaStr.Name = "DokumentacjaCyfrowaStr";
            this.DokumentacjaCyfrowaStr.Size = new System.Drawing.Size(815, 24);
            this.DokumentacjaCyfrowaStr.TabIndex = 10;
            this.DokumentacjaCyfrowaStr.Text = "statusStrip1";
            // 
            // IloscDokumentowCyfrowychStLb
            // 
            this.IloscDokumentowCyfrowychStLb.AutoSize = false;
            this.IloscDokumentowCyfrowychStLb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.IloscDokumentowCyfrowychStLb.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.IloscDokumentowCyfrowychStLb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.IloscDokumentowCyfrowychStLb.Name = "IloscDokumentowCyfrowychStLb";
            this.IloscDokumentowCyfrowychStLb.Size = new System.Drawing.Size(60, 20);
            this.IloscDokumentowCyfrowychStLb.Text = "Ilość: 0";
            this.IloscDokumentowCyfrowychStLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DokCyfStatusStLb
            // 
            this.DokCyfStatusStLb.AutoSize = false;
            this.DokCyfStatusStLb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.DokCyfStatusStLb.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.DokCyfStatusStLb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.DokCyfStatusStLb.Name = "DokCyfStatusStLb";
            this.DokCyfStatusStLb.Size = new System.Drawing.Size(736, 20);
            this.DokCyfStatusStLb.Spring = true;
            this.DokCyfStatusStLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DokumentacjaPracyTstr
            // 
            this.DokumentacjaPracyTstr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DodajBtn,
            this.ZalaczKcdBtn,
            this.PobierzDokumentBtn,
            this.PodgladDokumentuBtn,
            this.PodgladZakresuBtn,
            this.WrysujZakresBtn});
            this.DokumentacjaPracyTstr.Location = new System.Drawing.Point(0, 0);
            this.DokumentacjaPracyTstr.Name = "DokumentacjaPracyTstr";
            this.DokumentacjaPracyTstr.Size = new System.Drawing.Size(815, 25);
            this.DokumentacjaPracyTstr.TabIndex = 1;
            this.DokumentacjaPracyTstr.Text = "toolStrip1";
            // 
            // DodajBtn
            // 
            this.DodajBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DodajBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoUtworz;
            this.DodajBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DodajBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DodajBtn.Name = "DodajBtn";
            this.DodajBtn.Size = new System.Drawing.Size(24, 24);
            this.DodajBtn.Text = "toolStripButton1";
            this.DodajBtn.ToolTipText = "Dodaj plik materiału zasobu po modyfikacji";
            this.DodajBtn.Visible = false;
            this.DodajBtn.Click += new System.EventHandler(this.DodajBtn_Click);
            // 
            // ZalaczKcdBtn
            // 
            this.ZalaczKcdBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ZalaczKcdBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoKcd;
            this.ZalaczKcdBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ZalaczKcdBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZalaczKcdBtn.Name = "ZalaczKcdBtn";
            this.ZalaczKcdBtn.Size = new System.Drawing.Size(23, 24);
            this.ZalaczKcdBtn.Text = "toolStripButton1";
            this.ZalaczKcdBtn.ToolTipText = "Załącz aktualnie otworzony plik .kcd";
            this.ZalaczKcdBtn.Visible = false;
            this.ZalaczKcdBtn.Click += new System.EventHandler(this.ZalaczKcdBtn_Click);
            // 
            // PobierzDokumentBtn
            // 
            this.PobierzDokumentBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PobierzDokumentBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoZapisz;
            this.PobierzDokumentBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PobierzDokumentBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PobierzDokumentBtn.Name = "PobierzDokumentBtn";
            this.PobierzDokumentBtn.Size = new System.Drawing.Size(23, 22);
            this.PobierzDokumentBtn.Text = "Pobierz dokument";
            this.PobierzDokumentBtn.Click += new System.EventHandler(this.PobierzDokumentBtn_Click);
            // 
            // PodgladDokumentuBtn
            // 
            this.PodgladDokumentuBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PodgladDokumentuBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoPodgladDokumentu;
            this.PodgladDokumentuBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PodgladDokumentuBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PodgladDokumentuBtn.Name = "PodgladDokumentuBtn";
            this.PodgladDokumentuBtn.Size = new System.Drawing.Size(23, 22);
            this.PodgladDokumentuBtn.Text = "Podgląd dokumentu";
            this.PodgladDokumentuBtn.Click += new System.EventHandler(this.PodgladDokumentuBtn_Click);
            // 
            // PodgladZakresuBtn
            // 
            this.PodgladZakresuBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PodgladZakresuBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoPodgladZakres;
            this.PodgladZakresuBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PodgladZakresuBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PodgladZakresuBtn.Name = "PodgladZakresuBtn";
            this.PodgladZakresuBtn.Size = new System.Drawing.Size(24, 24);
            this.PodgladZakresuBtn.Text = "Podglądnij zakres";
            this.PodgladZakresuBtn.Visible = false;
            // 
            // WrysujZakresBtn
            // 
            this.WrysujZakresBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WrysujZakresBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoWrysujZakres;
            this.WrysujZakresBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WrysujZakresBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WrysujZakresBtn.Name = "WrysujZakresBtn";
            this.WrysujZakresBtn.Size = new System.Drawing.Size(24, 24);
            this.WrysujZakresBtn.Text = "Wrysuj zakres";
            this.WrysujZakresBtn.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
            // 
            // DokumentacjaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 262);
            this.Controls.Add(this.DokumentacjaCyfrowaPnl);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DokumentacjaForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokumentacja cyfrowa";
            this.TopMost = true;
            this.DokumentacjaCyfrowaPnl.ResumeLayout(false);
            this.DokumentacjaCyfrowaPnl.PerformLayout();
            this.DokumentacjaCyfrowaGridPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DokumentyCyfroweGrd)).EndInit();
            this.DokumentacjaCyfrowaStr.ResumeLayout(false);
            this.DokumentacjaCyfrowaStr.PerformLayout();
            this.DokumentacjaPracyTstr.ResumeLayout(false);
            this.DokumentacjaPracyTstr.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Public so that PrzypnijFormatke callers and other code can reach the panel that holds
        /// all of the form's content.
        /// </summary>
        public Panel DokumentacjaCyfrowaPnl;
        private Panel DokumentacjaCyfrowaGridPnl;
        private DataGridView DokumentyCyfroweGrd;
        private StatusStrip DokumentacjaCyfrowaStr;
        private ToolStripStatusLabel IloscDokumentowCyfrowychStLb;
        private ToolStripStatusLabel DokCyfStatusStLb;
        private ToolStrip DokumentacjaPracyTstr;
        private ToolStripButton DodajBtn;
        private ToolStripButton ZalaczKcdBtn;
        private OpenFileDialog PlikZDyskuDlg;
        private ToolStripButton PobierzDokumentBtn;
        private ToolStripButton PodgladDokumentuBtn;
        private ToolStripButton toolStripButton1;
        private ToolStripButton PodgladZakresuBtn;
        private ToolStripButton WrysujZakresBtn;
        private SaveFileDialog ZapiszPlikDwDlg;
        private DataGridViewTextBoxColumn NazwaDokumentyCyfroweGrd;
        private DataGridViewTextBoxColumn RozmiarDokumentyCyfroweGrd;
        private DataGridViewTextBoxColumn RodzajDokumentyCyfroweGrd;
        private DataGridViewTextBoxColumn OpisDokumentyCyfroweGrd;
        private DataGridViewTextBoxColumn DataDodaniaDokumentyCyfroweGrd;
        private DataGridViewTextBoxColumn StatusDokumentyCyfroweGrd;
        private DataGridViewTextBoxColumn IdDokumentyCyfroweGrd;
        private DataGridViewTextBoxColumn TokenDokumentyCyfroweGrd;
        #endregion
    }
}
