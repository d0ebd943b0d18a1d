namespace Obtarel.MidaRo
{
    partial class PraceGeodezyjneForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PraceGeodezyjneForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PasekGornyStr = new System.Windows.Forms.ToolStrip();
            this.OknoFiltrowaniaBtn = new System.Windows.Forms.ToolStripButton();
            this.SzczegolyPracyBtn = new System.Windows.Forms.ToolStripButton();
            this.GlownySplitterSp = new System.Windows.Forms.SplitContainer();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.PraceGrd = new System.Windows.Forms.DataGridView();
            this.PraceGeodezyjneStr = new System.Windows.Forms.StatusStrip();
            this.IloscPracGeodezyjnychStLb = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.PraceStatusStLb = new System.Windows.Forms.ToolStripStatusLabel();
            this.DokumentacjaTc = new System.Windows.Forms.TabControl();
            this.DokumentacjaCyfrowaTab = new System.Windows.Forms.TabPage();
            this.DokumentyWychodzaceTab = new System.Windows.Forms.TabPage();
            this.OperatyTab = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.IdPracyPraceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumerUWykonawcyPraceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataZgloszeniaPraceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OstatniaZmianaPraceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusPracyPraceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObrebPraceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KergIdPraceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PasekGornyStr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GlownySplitterSp)).BeginInit();
            this.GlownySplitterSp.Panel1.SuspendLayout();
            this.GlownySplitterSp.Panel2.SuspendLayout();
            this.GlownySplitterSp.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PraceGrd)).BeginInit();
            this.PraceGeodezyjneStr.SuspendLayout();
            this.DokumentacjaTc.SuspendLayout();
            this.SuspendLayout();
            // 
            // PasekGornyStr
            // 
            this.PasekGornyStr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OknoFiltrowaniaBtn,
            this.SzczegolyPracyBtn});
            this.PasekGornyStr.Location = new System.Drawing.Point(0, 0);
            this.PasekGornyStr.Name = "PasekGornyStr";
            this.PasekGornyStr.Size = new System.Drawing.Size(1020, 27);
            this.PasekGornyStr.TabIndex = 0;
            this.PasekGornyStr.Text = "toolStrip1";
            // 
            // OknoFiltrowaniaBtn
            // 
            this.OknoFiltrowaniaBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OknoFiltrowaniaBtn.Image = ((System.Drawing.Image)(resources.GetObject("OknoFiltrowaniaBtn.Image")));
            this.OknoFiltrowaniaBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OknoFiltrowaniaBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OknoFiltrowaniaBtn.Name = "OknoFiltrowaniaBtn";
            this.OknoFiltrowaniaBtn.Size = new System.Drawing.Size(23, 24);
            this.OknoFiltrowaniaBtn.Text = "toolStripButton1";
            this.OknoFiltrowaniaBtn.ToolTipText = "Wyszukiwanie pracy poprzez kryteria";
            this.OknoFiltrowaniaBtn.Click += new System.EventHandler(this.OknoFiltrowaniaBtn_Click);
            // 
            // SzczegolyPracyBtn
            // 
            this.SzczegolyPracyBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SzczegolyPracyBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoSzczegoly;
            this.SzczegolyPracyBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SzczegolyPracyBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SzczegolyPracyBtn.Name = "SzczegolyPracyBtn";
            this.SzczegolyPracyBtn.Size = new System.Drawing.Size(24, 24);
            this.SzczegolyPracyBtn.Text = "Szczegóły pracy geodezyjnej";
            this.SzczegolyPracyBtn.Click += new System.EventHandler(this.SzczegolyPracyBtn_Click);
            // 
            // GlownySplitterSp
            // 
            this.GlownySplitterSp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GlownySplitterSp.Location = new System.Drawing.Point(0, 27);
            this.GlownySplitterSp.Name = "GlownySplitterSp";
            this.GlownySplitterSp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // GlownySplitterSp.Panel1
            // 
            this.GlownySplitterSp.Panel1.Controls.Add(this.panel4);
            // 
            // GlownySplitterSp.Panel2
            // 
            this.GlownySplitterSp.Panel2.Controls.Add(this.DokumentacjaTc);
            this.GlownySplitterSp.Size = new System.Drawing.Size(1020, 422);
            this.GlownySplitterSp.SplitterDistance = 188;
            this.GlownySplitterSp.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.PraceGeodezyjneStr);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1020, 188);
            this.panel4.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.PraceGrd);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1020, 164);
            this.panel5.TabIndex = 10;
            // 
            // PraceGrd
            // 
            this.PraceGrd.AllowUserToAddRows = false;
            this.PraceGrd.AllowUserToDeleteRows = false;
            this.PraceGrd.AllowUserToOrderColumns = true;
            this.PraceGrd.AllowUserToResizeRows = false;
            this.PraceGrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PraceGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PraceGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdPracyPraceGrd,
            this.NumerUWykonawcyPraceGrd,
            this.DataZgloszeniaPraceGrd,
            this.OstatniaZmianaPraceGrd,
            this.StatusPracyPraceGrd,
            this.ObrebPraceGrd,
            this.KergIdPraceGrd});
            this.PraceGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PraceGrd.GridColor = System.Drawing.SystemColors.ControlLight;
            this.PraceGrd.Location = new System.Drawing.Point(0, 0);
            this.PraceGrd.MultiSelect = false;
            this.PraceGrd.Name = "PraceGrd";
            this.PraceGrd.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PraceGrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.PraceGrd.RowHeadersVisible = false;
            this.PraceGrd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.PraceGrd.RowTemplate.Height = 17;
            this.PraceGrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PraceGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PraceGrd.Size = new System.Drawing.Size(1020, 164);
            this.PraceGrd.TabIndex = 10;
            this.PraceGrd.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.PraceGrd_CellEnter);
            // 
            // PraceGeodezyjneStr
            // 
            this.PraceGeodezyjneStr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IloscPracGeodezyjnychStLb,
            this.toolStripStatusLabel1,
            this.PraceStatusStLb});
            this.PraceGeodezyjneStr.Location = new System.Drawing.Point(0, 164);
            this.PraceGeodezyjneStr.Name = "PraceGeodezyjneStr";
            this.PraceGeodezyjneStr.Size = new System.Drawing.Size(1020, 24);
            this.PraceGeodezyjneStr.TabIndex = 9;
            this.PraceGeodezyjneStr.Text = "statusStrip1";
            // 
            // IloscPracGeodezyjnychStLb
            // 
            this.IloscPracGeodezyjnychStLb.AutoSize = false;
            this.IloscPracGeodezyjnychStLb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.IloscPracGeodezyjnychStLb.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.IloscPracGeodezyjnychStLb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.IloscPracGeodezyjnychStLb.Name = "IloscPracGeodezyjnychStLb";
            this.IloscPracGeodezyjnychStLb.Size = new System.Drawing.Size(60, 20);
            this.IloscPracGeodezyjnychStLb.Text = "Ilość: 0";
            this.IloscPracGeodezyjnychStLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 19);
            // 
            // PraceStatusStLb
            // 
            this.PraceStatusStLb.AutoSize = false;
            this.PraceStatusStLb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.PraceStatusStLb.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.PraceStatusStLb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PraceStatusStLb.Name = "PraceStatusStLb";
            this.PraceStatusStLb.Size = new System.Drawing.Size(941, 20);
            this.PraceStatusStLb.Spring = true;
            this.PraceStatusStLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DokumentacjaTc
            // 
            this.DokumentacjaTc.Controls.Add(this.DokumentacjaCyfrowaTab);
            this.DokumentacjaTc.Controls.Add(this.DokumentyWychodzaceTab);
            this.DokumentacjaTc.Controls.Add(this.OperatyTab);
            this.DokumentacjaTc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DokumentacjaTc.Location = new System.Drawing.Point(0, 0);
            this.DokumentacjaTc.Name = "DokumentacjaTc";
            this.DokumentacjaTc.SelectedIndex = 0;
            this.DokumentacjaTc.Size = new System.Drawing.Size(1020, 230);
            this.DokumentacjaTc.TabIndex = 10;
            this.DokumentacjaTc.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.DokumentacjaTc_Selecting);
            // 
            // DokumentacjaCyfrowaTab
            // 
            this.DokumentacjaCyfrowaTab.Location = new System.Drawing.Point(4, 22);
            this.DokumentacjaCyfrowaTab.Name = "DokumentacjaCyfrowaTab";
            this.DokumentacjaCyfrowaTab.Padding = new System.Windows.Forms.Padding(3);
            this.DokumentacjaCyfrowaTab.Size = new System.Drawing.Size(1012, 204);
            this.DokumentacjaCyfrowaTab.TabIndex = 0;
            this.DokumentacjaCyfrowaTab.Text = "Dokumentacja pracy";
            this.DokumentacjaCyfrowaTab.UseVisualStyleBackColor = true;
            // 
            // DokumentyWychodzaceTab
            // 
            this.DokumentyWychodzaceTab.Location = new System.Drawing.Point(4, 22);
            this.DokumentyWychodzaceTab.Name = "DokumentyWychodzaceTab";
            this.DokumentyWychodzaceTab.Padding = new System.Windows.Forms.Padding(3);
            this.DokumentyWychodzaceTab.Size = new System.Drawing.Size(1012, 204);
            this.DokumentyWychodzaceTab.TabIndex = 1;
            this.DokumentyWychodzaceTab.Text = "Dokumentacja wychodząca z ośrodka";
            this.DokumentyWychodzaceTab.UseVisualStyleBackColor = true;
            // 
            // OperatyTab
            // 
            this.OperatyTab.Location = new System.Drawing.Point(4, 22);
            this.OperatyTab.Name = "OperatyTab";
            this.OperatyTab.Padding = new System.Windows.Forms.Padding(3);
            this.OperatyTab.Size = new System.Drawing.Size(1012, 204);
            this.OperatyTab.TabIndex = 2;
            this.OperatyTab.Text = "Operaty do pracy";
            this.OperatyTab.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "IcoEdytuj.bmp");
            this.imageList1.Images.SetKeyName(1, "IcoKasuj.bmp");
            this.imageList1.Images.SetKeyName(2, "IcoSzczegoly.bmp");
            this.imageList1.Images.SetKeyName(3, "IcoSzukaj.bmp");
            this.imageList1.Images.SetKeyName(4, "IcoWybierz.bmp");
            // 
            // IdPracyPraceGrd
            // 
            this.IdPracyPraceGrd.DataPropertyName = "IdPracy";
            this.IdPracyPraceGrd.FillWeight = 90F;
            this.IdPracyPraceGrd.HeaderText = "ID Pracy";
            this.IdPracyPraceGrd.Name = "IdPracyPraceGrd";
            this.IdPracyPraceGrd.ReadOnly = true;
            // 
            // NumerUWykonawcyPraceGrd
            // 
            this.NumerUWykonawcyPraceGrd.DataPropertyName = "NrUWykonawcy";
            this.NumerUWykonawcyPraceGrd.FillWeight = 130F;
            this.NumerUWykonawcyPraceGrd.HeaderText = "Numer u wykonawcy";
            this.NumerUWykonawcyPraceGrd.Name = "NumerUWykonawcyPraceGrd";
            this.NumerUWykonawcyPraceGrd.ReadOnly = true;
            // 
            // DataZgloszeniaPraceGrd
            // 
            this.DataZgloszeniaPraceGrd.DataPropertyName = "Zgloszono";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.DataZgloszeniaPraceGrd.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataZgloszeniaPraceGrd.FillWeight = 110F;
            this.DataZgloszeniaPraceGrd.HeaderText = "Data zgłoszenia";
            this.DataZgloszeniaPraceGrd.Name = "DataZgloszeniaPraceGrd";
            this.DataZgloszeniaPraceGrd.ReadOnly = true;
            // 
            // OstatniaZmianaPraceGrd
            // 
            this.OstatniaZmianaPraceGrd.DataPropertyName = "OstatniaZmiana";
            dataGridViewCellStyle3.NullValue = null;
            this.OstatniaZmianaPraceGrd.DefaultCellStyle = dataGridViewCellStyle3;
            this.OstatniaZmianaPraceGrd.FillWeight = 110F;
            this.OstatniaZmianaPraceGrd.HeaderText = "Data ost. zmiany";
            this.OstatniaZmianaPraceGrd.Name = "OstatniaZmianaPraceGrd";
            this.OstatniaZmianaPraceGrd.ReadOnly = true;
            // 
            // StatusPracyPraceGrd
            // 
            this.StatusPracyPraceGrd.DataPropertyName = "StatusInfo";
            this.StatusPracyPraceGrd.FillWeight = 300F;
            this.StatusPracyPraceGrd.HeaderText = "Status pracy";
            this.StatusPracyPraceGrd.Name = "StatusPracyPraceGrd";
            this.StatusPracyPraceGrd.ReadOnly = true;
            // 
            // ObrebPraceGrd
            // 
            this.ObrebPraceGrd.DataPropertyName = "Obreb";
            this.ObrebPraceGrd.FillWeight = 150F;
            this.ObrebPraceGrd.HeaderText = "Obręb";
            this.ObrebPraceGrd.Name = "ObrebPraceGrd";
            this.ObrebPraceGrd.ReadOnly = true;
            // 
            // KergIdPraceGrd
            // 
            this.KergIdPraceGrd.DataPropertyName = "Id";
            this.KergIdPraceGrd.HeaderText = "KergId";
            this.KergIdPraceGrd.Name = "KergIdPraceGrd";
            this.KergIdPraceGrd.ReadOnly = true;
            this.KergIdPraceGrd.Visible = false;
            // 
            // PraceGeodezyjneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1020, 449);
            this.Controls.Add(this.GlownySplitterSp);
            this.Controls.Add(this.PasekGornyStr);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PraceGeodezyjneForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Moje prace geodezyjne";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PraceGeodezyjneForm_FormClosing);
            this.Load += new System.EventHandler(this.PraceGeodezyjneForm_Load);
            this.PasekGornyStr.ResumeLayout(false);
            this.PasekGornyStr.PerformLayout();
            this.GlownySplitterSp.Panel1.ResumeLayout(false);
            this.GlownySplitterSp.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GlownySplitterSp)).EndInit();
            this.GlownySplitterSp.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PraceGrd)).EndInit();
            this.PraceGeodezyjneStr.ResumeLayout(false);
            this.PraceGeodezyjneStr.PerformLayout();
            this.DokumentacjaTc.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip PasekGornyStr;
        private System.Windows.Forms.ToolStripButton OknoFiltrowaniaBtn;
        private System.Windows.Forms.ToolStripButton SzczegolyPracyBtn;
        private System.Windows.Forms.SplitContainer GlownySplitterSp;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView PraceGrd;
        private System.Windows.Forms.StatusStrip PraceGeodezyjneStr;
        private System.Windows.Forms.ToolStripStatusLabel IloscPracGeodezyjnychStLb;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel PraceStatusStLb;
        private System.Windows.Forms.TabControl DokumentacjaTc;
        private System.Windows.Forms.TabPage DokumentacjaCyfrowaTab;
        private System.Windows.Forms.TabPage DokumentyWychodzaceTab;
        private System.Windows.Forms.TabPage OperatyTab;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdPracyPraceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumerUWykonawcyPraceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataZgloszeniaPraceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn OstatniaZmianaPraceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusPracyPraceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObrebPraceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn KergIdPraceGrd;
    }
}
