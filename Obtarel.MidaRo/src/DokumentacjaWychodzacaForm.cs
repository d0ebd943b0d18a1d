/*
 * Shows the outgoing documents of the work currently selected in a PraceGeodezyjneForm and saves a
 * chosen one to disk. Odswiez asks LorravoManager for the list using the owner's id, binds it to
 * the grid and records the lock flag as the grid's default background colour. ZapiszBtn_Click
 * reads that colour back, then takes the uuid and name from the selected row, asks for a target
 * path and streams the downloaded response into the file. For .kcd files it offers to open the
 * result. PrzypnijFormatke lets another control host the form's content panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using Obtarel.MidaRo.Extensions;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.ForeignMethods;
using Obtarel.MidaRo.Managers;
using Obtarel.MidaRo.Properties;
using System.Windows.Forms;

namespace Obtarel.MidaRo
{
    public class DokumentacjaWychodzacaForm : Form
    {
        /// <summary>
        /// Queried through GetKergId on each refresh and download, so both follow the owner's
        /// current selection.
        /// </summary>
        readonly PraceGeodezyjneForm _praceGeoForm;
        /// <summary>
        /// Matched case-insensitively, because both callers lowercase the text before comparing.
        /// </summary>
        const string FormatKcd = ".kcd";

        private Panel DokumentacjaWychodzacaPnl;
        private Panel DokumentacjaWychodzacaGrdPnl;
        private DataGridView DokumentyWychodzaceGrd;
        private DataGridViewTextBoxColumn NazwaDokumentyWychodzaceGrd;
        private DataGridViewTextBoxColumn RozmiarDokumentyWychodzaceGrd;
        private DataGridViewTextBoxColumn RodzajDokumentyWychodzaceGrd;
        private DataGridViewTextBoxColumn OpisDokumentyWychodzaceGrd;
        private DataGridViewTextBoxColumn UwagiDokumentyWychodzaceGrd;
        private DataGridViewTextBoxColumn DataDDokumentyWychodzaceGrd;
        private DataGridViewTextBoxColumn UuidDokumentyWychodzaceGrd;
        private DataGridViewTextBoxColumn BlokujDokumentyWychodzaceGrd;
        private StatusStrip DokumentacjaWychodzacaStr;
        private ToolStripStatusLabel IloscDokumentowWychodzacychStLb;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripStatusLabel DokWychStatusStLb;
        private ToolStrip DokumentyWychodzaceZOsrodkaTstr;
        private ToolStripButton ZapiszBtn;
        private SaveFileDialog ZapiszPlikDwDlg;
        private IContainer components = null;

        public DokumentacjaWychodzacaForm(PraceGeodezyjneForm praceGeodezyjneForm)
        {
            InitializeComponent();
            _praceGeoForm = praceGeodezyjneForm;
        }

        public void Odswiez()
        {
            // An id of -1 binds an empty list and resets the count without calling the server.
            if (_praceGeoForm.GetKergId() == -1)
            {
                DokumentyWychodzaceGrd.DataSource = new BindingSource(new BindingList<DokumentWychodzacyDto>(new List<DokumentWychodzacyDto>()), null);
                IloscDokumentowWychodzacychStLb.SetText("Ilość: 0");
            }
            else
            {
                DokWychStatusStLb.SetText("Pobieranie dokumentów wychodzących...");
                var dokumenty = LorravoManager.PobierzDokumentacjeWyjsciowaPracy(_praceGeoForm.GetKergId());
                BindingList<DokumentWychodzacyDto> dokumentList =
                    new BindingList<DokumentWychodzacyDto>(dokumenty.Response);
                var bindingSource = new BindingSource(dokumentList, null);
                // The Silver colour is the only record of the lock state, because ZapiszBtn_Click
                // checks for this exact colour. Changing one side means changing the other.
                DokumentyWychodzaceGrd.DefaultCellStyle.BackColor = dokumenty.Data.ProtokolUzgodnieniaBlokuj
                    ? Color.Silver
                    : Color.White;

                DokumentyWychodzaceGrd.DataSource = bindingSource;
                DokWychStatusStLb.SetText(string.Empty);
                // AllowUserToAddRows is false, so RowCount holds bound rows only; three documents
                // show "Ilość: 3".
                IloscDokumentowWychodzacychStLb.SetText($"Ilość: {DokumentyWychodzaceGrd.RowCount}");

            }
        }

        private void ZapiszBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DokumentyWychodzaceGrd.SelectedRows.OneRowIsSelected()) return;
                if (DokumentyWychodzaceGrd.DefaultCellStyle.BackColor == Color.Silver)
                {
                    MessageBox.Show("Aby pobrać pliki, musisz najpierw dokonać uzgodnienia w okienku Opłaty/Protokoły uzgodnień w Portalu Geodety.", "Dokumenty wychodzące", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                    return;
                }
                var uuid = DokumentyWychodzaceGrd.GetCellValue(UuidDokumentyWychodzaceGrd.Name);
                var nazwa = DokumentyWychodzaceGrd.GetCellValue(NazwaDokumentyWychodzaceGrd.Name);
                
                ZapiszPlikDwDlg.FileName = nazwa;
                ZapiszPlikDwDlg.Filter = "Dowolny typ pliku (*.*)|*.*";
                // The request is sent only after a path is confirmed, so cancelling costs no
                // download.
                if (ZapiszPlikDwDlg.ShowDialog() != DialogResult.OK) return;
                var response = LorravoManager.PobierzDokumentWychodzacy(uuid, _praceGeoForm.GetKergId());
                // Returning here happens before File.Open, so no file is created.
                if (response == null) return;
                // FileMode.Create truncates an existing file; if the response has no stream, the
                // file stays empty.
                using (Stream outPut = File.Open(ZapiszPlikDwDlg.FileName, FileMode.Create))
                {
                    using (var input = response.GetResponseStream())
                    {
                        input?.CopyTo(outPut);
                    }
                }

                var extension = Path.GetExtension(ZapiszPlikDwDlg.FileName);

                if (extension == null) return;
                // "mapa.KCD" lowercases to ".kcd" and leads to the open prompt; "raport.pdf" only
                // gets the confirmation message.
                if (extension.ToLower() != FormatKcd)
                {
                    MessageBox.Show("Plik został pobrany.", "Pobieranie dokumentu",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (MessageBox.Show("Czy chcesz otworzyć pobrany materiał zasobu?", "Materiał zasobu", MessageBoxButtons.YesNo) ==
                         DialogResult.Yes)
                {
                    KcadMethods.OpenCurrentKcdFile(ZapiszPlikDwDlg.FileName);
                }
            }
            catch (Exception ex)
            {

                // Network, file and dialog errors from the steps above end here instead of
                // propagating.
                ex.ShowErrorMessageAndSaveLog();
            }
        }

        private void DokumentyWychodzaceGrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            foreach (DataGridViewRow row in DokumentyWychodzaceGrd.Rows)
            {
                // Each formatting event rescans every row. Cells[0] is the Nazwa column because of
                // the AddRange order, so rows whose name ends in .kcd turn Aquamarine.
                if (row.Cells[0].Value.ToString().ToLower().EndsWith(FormatKcd))
                {
                    row.DefaultCellStyle.BackColor = Color.Aquamarine;
                }
            }
        }

        public void PrzypnijFormatke(Control kontrolka)
        {
            // Reparenting moves the grid, toolbar and status strip together into the host control.
            DokumentacjaWychodzacaPnl.Parent = kontrolka;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each DataPropertyName must match a DokumentWychodzacyDto property for binding. The
        /// hidden Uuid column still carries the value that ZapiszBtn_Click reads by column Name.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DokumentacjaWychodzacaPnl = new Panel();
            DokumentacjaWychodzacaGrdPnl = new Panel();
            DokumentyWychodzaceGrd = new DataGridView();
            NazwaDokumentyWychodzaceGrd = new DataGridViewTextBoxColumn();
            RozmiarDokumentyWychodzaceGrd = new DataGridViewTextBoxColumn();
            RodzajDokumentyWychodzaceGrd = new DataGridViewTextBoxColumn();
            OpisDokumentyWychodzaceGrd = new DataGridViewTextBoxColumn();
            UwagiDokumentyWychodzaceGrd = new DataGridViewTextBoxColumn();
            DataDDokumentyWychodzaceGrd = new DataGridViewTextBoxColumn();
            UuidDokumentyWychodzaceGrd = new DataGridViewTextBoxColumn();
            BlokujDokumentyWychodzaceGrd = new DataGridViewTextBoxColumn();
            DokumentacjaWychodzacaStr = new StatusStrip();
            IloscDokumentowWychodzacychStLb = new ToolStripStatusLabel();
            toolStripStatusLabel7 = new ToolStripStatusLabel();
            DokWychStatusStLb = new ToolStripStatusLabel();
            DokumentyWychodzaceZOsrodkaTstr = new ToolStrip();
            ZapiszBtn = new ToolStripButton();
            ZapiszPlikDwDlg = new SaveFileDialog();
            DokumentacjaWychodzacaPnl.SuspendLayout();
            DokumentacjaWychodzacaGrdPnl.SuspendLayout();
            ((ISupportInitialize)DokumentyWychodzaceGrd).BeginInit();
            DokumentacjaWychodzacaStr.SuspendLayout();
            DokumentyWychodzaceZOsrodkaTstr.SuspendLayout();
            SuspendLayout();

            DokumentacjaWychodzacaPnl.Controls.Add(DokumentacjaWychodzacaGrdPnl);
            DokumentacjaWychodzacaPnl.Controls.Add(DokumentacjaWychodzacaStr);
            DokumentacjaWychodzacaPnl.Controls.Add(DokumentyWychodzaceZOsrodkaTstr);
            DokumentacjaWychodzacaPnl.Dock = DockStyle.Fill;
            DokumentacjaWychodzacaPnl.Location = new Point(0, 0);
            DokumentacjaWychodzacaPnl.Name = "DokumentacjaWychodzacaPnl";
            DokumentacjaWychodzacaPnl.Size = new Size(1163, 338);
            DokumentacjaWychodzacaPnl.TabIndex = 7;

            DokumentacjaWychodzacaGrdPnl.Controls.Add(DokumentyWychodzaceGrd);
            DokumentacjaWychodzacaGrdPnl.Dock = DockStyle.Fill;
            DokumentacjaWychodzacaGrdPnl.Location = new Point(0, 25);
            DokumentacjaWychodzacaGrdPnl.Name = "DokumentacjaWychodzacaGrdPnl";
            DokumentacjaWychodzacaGrdPnl.Size = new Size(1163, 289);
            DokumentacjaWychodzacaGrdPnl.TabIndex = 12;

            DokumentyWychodzaceGrd.AllowUserToAddRows = false;
            DokumentyWychodzaceGrd.AllowUserToDeleteRows = false;
            DokumentyWychodzaceGrd.AllowUserToResizeRows = false;
            DokumentyWychodzaceGrd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DokumentyWychodzaceGrd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DokumentyWychodzaceGrd.Columns.AddRange(new DataGridViewColumn[]
            {
                NazwaDokumentyWychodzaceGrd,
                RozmiarDokumentyWychodzaceGrd,
                RodzajDokumentyWychodzaceGrd,
                OpisDokumentyWychodzaceGrd,
                UwagiDokumentyWychodzaceGrd,
                DataDDokumentyWychodzaceGrd,
                UuidDokumentyWychodzaceGrd,
                BlokujDokumentyWychodzaceGrd
            });
            DokumentyWychodzaceGrd.Dock = DockStyle.Fill;
            DokumentyWychodzaceGrd.GridColor = SystemColors.ControlLight;
            DokumentyWychodzaceGrd.Location = new Point(0, 0);
            DokumentyWychodzaceGrd.Name = "DokumentyWychodzaceGrd";
            DokumentyWychodzaceGrd.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            DokumentyWychodzaceGrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DokumentyWychodzaceGrd.RowHeadersVisible = false;
            DokumentyWychodzaceGrd.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            DokumentyWychodzaceGrd.RowTemplate.Height = 17;
            DokumentyWychodzaceGrd.ScrollBars = ScrollBars.Vertical;
            DokumentyWychodzaceGrd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DokumentyWychodzaceGrd.Size = new Size(1163, 289);
            DokumentyWychodzaceGrd.TabIndex = 11;
            DokumentyWychodzaceGrd.CellFormatting += DokumentyWychodzaceGrd_CellFormatting;

            NazwaDokumentyWychodzaceGrd.DataPropertyName = "Nazwa";
            NazwaDokumentyWychodzaceGrd.FillWeight = 150F;
            NazwaDokumentyWychodzaceGrd.HeaderText = "Nazwa";
            NazwaDokumentyWychodzaceGrd.Name = "NazwaDokumentyWychodzaceGrd";
            NazwaDokumentyWychodzaceGrd.ReadOnly = true;

            RozmiarDokumentyWychodzaceGrd.DataPropertyName = "Rozmiar";
            RozmiarDokumentyWychodzaceGrd.HeaderText = "Rozmiar";
            RozmiarDokumentyWychodzaceGrd.Name = "RozmiarDokumentyWychodzaceGrd";
            RozmiarDokumentyWychodzaceGrd.ReadOnly = true;

            RodzajDokumentyWychodzaceGrd.DataPropertyName = "Rodzaj";
            RodzajDokumentyWychodzaceGrd.FillWeight = 120F;
            RodzajDokumentyWychodzaceGrd.HeaderText = "Rodzaj";
            RodzajDokumentyWychodzaceGrd.Name = "RodzajDokumentyWychodzaceGrd";
            RodzajDokumentyWychodzaceGrd.ReadOnly = true;

            OpisDokumentyWychodzaceGrd.DataPropertyName = "Opis";
            OpisDokumentyWychodzaceGrd.FillWeight = 190F;
            OpisDokumentyWychodzaceGrd.HeaderText = "Opis";
            OpisDokumentyWychodzaceGrd.Name = "OpisDokumentyWychodzaceGrd";
            OpisDokumentyWychodzaceGrd.ReadOnly = true;

            UwagiDokumentyWychodzaceGrd.DataPropertyName = "Uwagi";
            UwagiDokumentyWychodzaceGrd.FillWeight = 190F;
            UwagiDokumentyWychodzaceGrd.HeaderText = "Uwagi";
            UwagiDokumentyWychodzaceGrd.Name = "UwagiDokumentyWychodzaceGrd";
            UwagiDokumentyWychodzaceGrd.ReadOnly = true;

            DataDDokumentyWychodzaceGrd.DataPropertyName = "DataD";
            DataDDokumentyWychodzaceGrd.HeaderText = "Data dodania";
            DataDDokumentyWychodzaceGrd.Name = "DataDDokumentyWychodzaceGrd";
            DataDDokumentyWychodzaceGrd.ReadOnly = true;

            UuidDokumentyWychodzaceGrd.DataPropertyName = "Uuid";
            UuidDokumentyWychodzaceGrd.HeaderText = "Uuid";
            UuidDokumentyWychodzaceGrd.Name = "UuidDokumentyWychodzaceGrd";
            UuidDokumentyWychodzaceGrd.ReadOnly = true;
            UuidDokumentyWychodzaceGrd.Visible = false;

            BlokujDokumentyWychodzaceGrd.DataPropertyName = "Blokuj";
            BlokujDokumentyWychodzaceGrd.HeaderText = "Blokuj";
            BlokujDokumentyWychodzaceGrd.Name = "BlokujDokumentyWychodzaceGrd";
            BlokujDokumentyWychodzaceGrd.ReadOnly = true;
            BlokujDokumentyWychodzaceGrd.Visible = false;

            DokumentacjaWychodzacaStr.Items.AddRange(new ToolStripItem[]
            {
                IloscDokumentowWychodzacychStLb,
                toolStripStatusLabel7,
                DokWychStatusStLb
            });
            DokumentacjaWychodzacaStr.Location = new Point(0, 314);
            DokumentacjaWychodzacaStr.Name = "DokumentacjaWychodzacaStr";
            DokumentacjaWychodzacaStr.Size = new Size(1163, 24);
            DokumentacjaWychodzacaStr.TabIndex = 11;
            DokumentacjaWychodzacaStr.Text = "statusStrip1";

            IloscDokumentowWychodzacychStLb.AutoSize = false;
            IloscDokumentowWychodzacychStLb.BorderSides = ToolStripStatusLabelBorderSides.All;
            IloscDokumentowWychodzacychStLb.BorderStyle = Border3DStyle.SunkenOuter;
            IloscDokumentowWychodzacychStLb.Margin = new Padding(1, 2, 1, 2);
            IloscDokumentowWychodzacychStLb.Name = "IloscDokumentowWychodzacychStLb";
            IloscDokumentowWychodzacychStLb.Size = new Size(60, 20);
            IloscDokumentowWychodzacychStLb.Text = "Ilość: 0";
            IloscDokumentowWychodzacychStLb.TextAlign = ContentAlignment.MiddleLeft;

            toolStripStatusLabel7.AutoSize = false;
            toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            toolStripStatusLabel7.Size = new Size(0, 19);

            DokWychStatusStLb.AutoSize = false;
            DokWychStatusStLb.BorderSides = ToolStripStatusLabelBorderSides.All;
            DokWychStatusStLb.BorderStyle = Border3DStyle.SunkenOuter;
            DokWychStatusStLb.Margin = new Padding(1, 2, 1, 2);
            DokWychStatusStLb.Name = "DokWychStatusStLb";
            DokWychStatusStLb.Size = new Size(1084, 20);
            DokWychStatusStLb.Spring = true;
            DokWychStatusStLb.TextAlign = ContentAlignment.MiddleLeft;

            DokumentyWychodzaceZOsrodkaTstr.Items.AddRange(new ToolStripItem[] { ZapiszBtn });
            DokumentyWychodzaceZOsrodkaTstr.Location = new Point(0, 0);
            DokumentyWychodzaceZOsrodkaTstr.Name = "DokumentyWychodzaceZOsrodkaTstr";
            DokumentyWychodzaceZOsrodkaTstr.Size = new Size(1163, 25);
            DokumentyWychodzaceZOsrodkaTstr.TabIndex = 7;
            DokumentyWychodzaceZOsrodkaTstr.Text = "toolStrip1";

            ZapiszBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ZapiszBtn.Image = Resources.IcoZapisz;
            ZapiszBtn.ImageScaling = ToolStripItemImageScaling.None;
            ZapiszBtn.ImageTransparentColor = Color.Magenta;
            ZapiszBtn.Name = "ZapiszBtn";
            ZapiszBtn.Size = new Size(23, 22);
            ZapiszBtn.Text = "Pobierz dokument";
            ZapiszBtn.ToolTipText = "Pobierz dokument";
            ZapiszBtn.Click += ZapiszBtn_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1163, 338);
            Controls.Add(DokumentacjaWychodzacaPnl);
            Name = "DokumentacjaWychodzacaForm";
            Text = "DokumentacjaWychodzacaForm";
            DokumentacjaWychodzacaPnl.ResumeLayout(false);
            DokumentacjaWychodzacaPnl.PerformLayout();
            DokumentacjaWychodzacaGrdPnl.ResumeLayout(false);
            ((ISupportInitialize)DokumentyWychodzaceGrd).EndInit();
            DokumentacjaWychodzacaStr.ResumeLayout(false);
            DokumentacjaWychodzacaStr.PerformLayout();
            DokumentyWychodzaceZOsrodkaTstr.ResumeLayout(false);
            DokumentyWychodzaceZOsrodkaTstr.PerformLayout();
            ResumeLayout(false);
        }
    }
}
