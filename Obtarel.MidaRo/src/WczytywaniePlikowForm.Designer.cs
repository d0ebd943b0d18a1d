namespace Obtarel.MidaRo
{
	partial class WczytywaniePlikowForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ToolStrip = new System.Windows.Forms.ToolStrip();
			this.DodajPlikiTSBtn = new System.Windows.Forms.ToolStripButton();
			this.WyslijPlikiTSBtn = new System.Windows.Forms.ToolStripButton();
			this.AnulujTSBtn = new System.Windows.Forms.ToolStripButton();
			this.ZamknijTSBtn = new System.Windows.Forms.ToolStripButton();
			this.PlikiGrd = new System.Windows.Forms.DataGridView();
			this.SciezkaPlikiGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NazwaWczytywaniePlikowGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PostepWczytywaniePlikowGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RozmiarWczytywaniePlikowGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RodzajWczytywaniePlikowGrd = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.OpisWczytywaniePlikowGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WybierzPlikiFD = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.panel1.SuspendLayout();
			this.ToolStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PlikiGrd)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(693, 255);
			this.dataGridView1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ToolStrip);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 220);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(693, 35);
			this.panel1.TabIndex = 1;
			// 
			// ToolStrip
			// 
			this.ToolStrip.AutoSize = false;
			this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DodajPlikiTSBtn,
            this.WyslijPlikiTSBtn,
            this.AnulujTSBtn,
            this.ZamknijTSBtn});
			this.ToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.ToolStrip.Location = new System.Drawing.Point(0, 0);
			this.ToolStrip.Name = "ToolStrip";
			this.ToolStrip.Size = new System.Drawing.Size(693, 32);
			this.ToolStrip.TabIndex = 5;
			this.ToolStrip.Text = "ToolStrip";
			// 
			// DodajPlikiTSBtn
			// 
			this.DodajPlikiTSBtn.AutoSize = false;
			this.DodajPlikiTSBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoUtworz;
			this.DodajPlikiTSBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.DodajPlikiTSBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DodajPlikiTSBtn.Name = "DodajPlikiTSBtn";
			this.DodajPlikiTSBtn.Size = new System.Drawing.Size(130, 30);
			this.DodajPlikiTSBtn.Text = "Dodaj pliki";
			this.DodajPlikiTSBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.DodajPlikiTSBtn.Click += new System.EventHandler(this.DodajPlikiTSBtn_Click);
			// 
			// WyslijPlikiTSBtn
			// 
			this.WyslijPlikiTSBtn.AutoSize = false;
			this.WyslijPlikiTSBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoPrzeslij;
			this.WyslijPlikiTSBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.WyslijPlikiTSBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.WyslijPlikiTSBtn.Name = "WyslijPlikiTSBtn";
			this.WyslijPlikiTSBtn.Size = new System.Drawing.Size(130, 30);
			this.WyslijPlikiTSBtn.Text = "Prześlij pliki";
			this.WyslijPlikiTSBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.WyslijPlikiTSBtn.Click += new System.EventHandler(this.WyslijPlikiTSBtn_Click);
			// 
			// AnulujTSBtn
			// 
			this.AnulujTSBtn.AutoSize = false;
			this.AnulujTSBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoAnuluj;
			this.AnulujTSBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.AnulujTSBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AnulujTSBtn.Name = "AnulujTSBtn";
			this.AnulujTSBtn.Size = new System.Drawing.Size(130, 30);
			this.AnulujTSBtn.Text = "Anuluj przesyłanie";
			this.AnulujTSBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.AnulujTSBtn.Visible = false;
			// 
			// ZamknijTSBtn
			// 
			this.ZamknijTSBtn.AutoSize = false;
			this.ZamknijTSBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoZamknij;
			this.ZamknijTSBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ZamknijTSBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ZamknijTSBtn.Name = "ZamknijTSBtn";
			this.ZamknijTSBtn.Size = new System.Drawing.Size(130, 30);
			this.ZamknijTSBtn.Text = "Zamknij";
			this.ZamknijTSBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ZamknijTSBtn.Click += new System.EventHandler(this.ZamknijTSBtn_Click);
			// 
			// PlikiGrd
			// 
			this.PlikiGrd.AllowUserToAddRows = false;
			this.PlikiGrd.AllowUserToDeleteRows = false;
			this.PlikiGrd.AllowUserToResizeRows = false;
			this.PlikiGrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.PlikiGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.PlikiGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SciezkaPlikiGrd,
            this.NazwaWczytywaniePlikowGrd,
            this.PostepWczytywaniePlikowGrd,
            this.RozmiarWczytywaniePlikowGrd,
            this.RodzajWczytywaniePlikowGrd,
            this.OpisWczytywaniePlikowGrd});
			this.PlikiGrd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PlikiGrd.GridColor = System.Drawing.SystemColors.ControlLight;
			this.PlikiGrd.Location = new System.Drawing.Point(0, 0);
			this.PlikiGrd.Name = "PlikiGrd";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.PlikiGrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.PlikiGrd.RowHeadersVisible = false;
			this.PlikiGrd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.PlikiGrd.RowTemplate.Height = 20;
			this.PlikiGrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.PlikiGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.PlikiGrd.Size = new System.Drawing.Size(693, 220);
			this.PlikiGrd.TabIndex = 10;
			// 
			// SciezkaPlikiGrd
			// 
			this.SciezkaPlikiGrd.HeaderText = "Sciezka";
			this.SciezkaPlikiGrd.Name = "SciezkaPlikiGrd";
			this.SciezkaPlikiGrd.ReadOnly = true;
			this.SciezkaPlikiGrd.Visible = false;
			// 
			// NazwaWczytywaniePlikowGrd
			// 
			this.NazwaWczytywaniePlikowGrd.DataPropertyName = "Nazwa";
			this.NazwaWczytywaniePlikowGrd.FillWeight = 150F;
			this.NazwaWczytywaniePlikowGrd.HeaderText = "Nazwa pliku";
			this.NazwaWczytywaniePlikowGrd.Name = "NazwaWczytywaniePlikowGrd";
			this.NazwaWczytywaniePlikowGrd.ReadOnly = true;
			this.NazwaWczytywaniePlikowGrd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// PostepWczytywaniePlikowGrd
			// 
			this.PostepWczytywaniePlikowGrd.HeaderText = "Postęp";
			this.PostepWczytywaniePlikowGrd.Name = "PostepWczytywaniePlikowGrd";
			this.PostepWczytywaniePlikowGrd.ReadOnly = true;
			// 
			// RozmiarWczytywaniePlikowGrd
			// 
			this.RozmiarWczytywaniePlikowGrd.DataPropertyName = "Rozmiar";
			this.RozmiarWczytywaniePlikowGrd.FillWeight = 70F;
			this.RozmiarWczytywaniePlikowGrd.HeaderText = "Rozmiar";
			this.RozmiarWczytywaniePlikowGrd.Name = "RozmiarWczytywaniePlikowGrd";
			this.RozmiarWczytywaniePlikowGrd.ReadOnly = true;
			// 
			// RodzajWczytywaniePlikowGrd
			// 
			this.RodzajWczytywaniePlikowGrd.DataPropertyName = "Rodzaj";
			this.RodzajWczytywaniePlikowGrd.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.RodzajWczytywaniePlikowGrd.FillWeight = 200F;
			this.RodzajWczytywaniePlikowGrd.HeaderText = "Rodzaj dokumentu (szczegółowy)";
			this.RodzajWczytywaniePlikowGrd.Name = "RodzajWczytywaniePlikowGrd";
			this.RodzajWczytywaniePlikowGrd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.RodzajWczytywaniePlikowGrd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// OpisWczytywaniePlikowGrd
			// 
			this.OpisWczytywaniePlikowGrd.DataPropertyName = "Opis";
			this.OpisWczytywaniePlikowGrd.FillWeight = 200F;
			this.OpisWczytywaniePlikowGrd.HeaderText = "Opis";
			this.OpisWczytywaniePlikowGrd.Name = "OpisWczytywaniePlikowGrd";
			// 
			// WybierzPlikiFD
			// 
			this.WybierzPlikiFD.Multiselect = true;
			this.WybierzPlikiFD.Title = "Wybierz pliki które mają zostać dołączone do operatu";
			// 
			// WczytywaniePlikowForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(693, 255);
			this.Controls.Add(this.PlikiGrd);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.dataGridView1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "WczytywaniePlikowForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Określ atrybuty plików";
			this.Load += new System.EventHandler(this.WczytywaniePlikowForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ToolStrip.ResumeLayout(false);
			this.ToolStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PlikiGrd)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStrip ToolStrip;
		private System.Windows.Forms.ToolStripButton DodajPlikiTSBtn;
		private System.Windows.Forms.ToolStripButton WyslijPlikiTSBtn;
		private System.Windows.Forms.ToolStripButton AnulujTSBtn;
		private System.Windows.Forms.ToolStripButton ZamknijTSBtn;
		private System.Windows.Forms.DataGridView PlikiGrd;
		private System.Windows.Forms.OpenFileDialog WybierzPlikiFD;
		private System.Windows.Forms.DataGridViewTextBoxColumn SciezkaPlikiGrd;
		private System.Windows.Forms.DataGridViewTextBoxColumn NazwaWczytywaniePlikowGrd;
		private System.Windows.Forms.DataGridViewTextBoxColumn PostepWczytywaniePlikowGrd;
		private System.Windows.Forms.DataGridViewTextBoxColumn RozmiarWczytywaniePlikowGrd;
		private System.Windows.Forms.DataGridViewComboBoxColumn RodzajWczytywaniePlikowGrd;
		private System.Windows.Forms.DataGridViewTextBoxColumn OpisWczytywaniePlikowGrd;
	}
}
