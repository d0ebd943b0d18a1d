namespace Obtarel.MidaRo
{
    partial class OperatyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private System.Windows.Forms.Panel OperatyPnl;
        private System.Windows.Forms.TabPage OperatyOczekujaceTab;
        private System.Windows.Forms.TabPage OperatyDoPracyTab;
        private System.Windows.Forms.Panel OperatyOczekujacePnl;
        private System.Windows.Forms.TabControl OperatyTC;
        private System.Windows.Forms.ToolStrip OperatyOczekujaceTS;
        private System.Windows.Forms.ToolStripButton DodajOperatOczekujacyBtn;
        private System.Windows.Forms.ToolStripButton EdytujOperatOczekujacyBtn;
        private System.Windows.Forms.ToolStripButton KasujOperatOczekujacyBtn;
        private System.Windows.Forms.DataGridView OperatyOczekujaceGrd;
        private System.Windows.Forms.ToolStrip WyslikOperatOczekujacyTS;
        private System.Windows.Forms.ToolStripButton WyslijDoOdgikBtn;
        private System.Windows.Forms.Panel OperatyGrdPnl;
        private System.Windows.Forms.DataGridView OperatyGrd;
        private System.Windows.Forms.ToolStrip OperatyTS;
        private System.Windows.Forms.ToolStripButton SzczegolyOperatuBtn;
        private System.Windows.Forms.ToolStripButton DokCyfrowaOperatuBtn;
        private System.Windows.Forms.ToolStripButton PodgladZakresuOperatuBtn;
        private System.Windows.Forms.ToolStripButton WrysujZakresOperatuBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip WyslijOperatTS;
        private System.Windows.Forms.ToolStripButton WyslijOperatPoPoprawieBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdOperatuOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn UwagiWykonOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn PostacMaterialuOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn NrOperOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObrebOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdPracyOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataWplywuOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataPrzyjeciaOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn CelPracyOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DokumentacjaPowiazanaOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DokumentySkladoweOperatyGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdOperatyGrd;
        private System.Windows.Forms.ToolStripButton DokCyfrowaDokSkladowychOperatuBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn SygnaturaTymczasowaOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn PostacMaterialyTxtOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn UwagiWykonOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn UwagiOdgikOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataOdrzuceniaOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn PostacMaterialuOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn KergIdOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn CaloscCzescOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn CzescDotyczyOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZakresBazOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataAkceptacjiOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataMOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModyfikowalOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dodal;
        private System.Windows.Forms.ToolStripButton EdytujOperatBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperWwwIdOperatyOczekujaceGrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperatWwwIdOperatyGrd;
        private System.Windows.Forms.StatusStrip OperatyOczekujaceStStr;
        private System.Windows.Forms.ToolStripStatusLabel IloscOperatowOczekujacychStLb;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel OperatyOczekujaceStLb;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.StatusStrip OperatyStStr;
        private System.Windows.Forms.ToolStripStatusLabel IloscOperatowStLb;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel OperatyStLb;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperatyForm));
            this.OperatyPnl = new System.Windows.Forms.Panel();
            this.OperatyTC = new System.Windows.Forms.TabControl();
            this.OperatyOczekujaceTab = new System.Windows.Forms.TabPage();
            this.OperatyOczekujacePnl = new System.Windows.Forms.Panel();
            this.OperatyOczekujaceGrd = new System.Windows.Forms.DataGridView();
            this.IdOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SygnaturaTymczasowaOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PostacMaterialyTxtOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UwagiWykonOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UwagiOdgikOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataOdrzuceniaOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PostacMaterialuOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KergIdOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaloscCzescOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CzescDotyczyOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZakresBazOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataAkceptacjiOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataMOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModyfikowalOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dodal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperWwwIdOperatyOczekujaceGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.WyslikOperatOczekujacyTS = new System.Windows.Forms.ToolStrip();
            this.WyslijDoOdgikBtn = new System.Windows.Forms.ToolStripButton();
            this.OperatyOczekujaceStStr = new System.Windows.Forms.StatusStrip();
            this.IloscOperatowOczekujacychStLb = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.OperatyOczekujaceStLb = new System.Windows.Forms.ToolStripStatusLabel();
            this.OperatyOczekujaceTS = new System.Windows.Forms.ToolStrip();
            this.DodajOperatOczekujacyBtn = new System.Windows.Forms.ToolStripButton();
            this.EdytujOperatOczekujacyBtn = new System.Windows.Forms.ToolStripButton();
            this.KasujOperatOczekujacyBtn = new System.Windows.Forms.ToolStripButton();
            this.OperatyDoPracyTab = new System.Windows.Forms.TabPage();
            this.OperatyGrdPnl = new System.Windows.Forms.Panel();
            this.OperatyGrd = new System.Windows.Forms.DataGridView();
            this.IdOperatuOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UwagiWykonOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PostacMaterialuOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NrOperOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObrebOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdPracyOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataWplywuOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataPrzyjeciaOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CelPracyOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DokumentacjaPowiazanaOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DokumentySkladoweOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperatWwwIdOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdOperatyGrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperatyTS = new System.Windows.Forms.ToolStrip();
            this.SzczegolyOperatuBtn = new System.Windows.Forms.ToolStripButton();
            this.DokCyfrowaOperatuBtn = new System.Windows.Forms.ToolStripButton();
            this.DokCyfrowaDokSkladowychOperatuBtn = new System.Windows.Forms.ToolStripButton();
            this.PodgladZakresuOperatuBtn = new System.Windows.Forms.ToolStripButton();
            this.WrysujZakresOperatuBtn = new System.Windows.Forms.ToolStripButton();
            this.EdytujOperatBtn = new System.Windows.Forms.ToolStripButton();
            this.WyslijOperatTS = new System.Windows.Forms.ToolStrip();
            this.WyslijOperatPoPoprawieBtn = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.IloscOperatowStLb = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.OperatyStLb = new System.Windows.Forms.ToolStripStatusLabel();
            this.OperatyStStr = new System.Windows.Forms.StatusStrip();
            this.OperatyPnl.SuspendLayout();
            this.OperatyTC.SuspendLayout();
            this.OperatyOczekujaceTab.SuspendLayout();
            this.OperatyOczekujacePnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OperatyOczekujaceGrd)).BeginInit();
            this.panel6.SuspendLayout();
            this.WyslikOperatOczekujacyTS.SuspendLayout();
            this.OperatyOczekujaceStStr.SuspendLayout();
            this.OperatyOczekujaceTS.SuspendLayout();
            this.OperatyDoPracyTab.SuspendLayout();
            this.OperatyGrdPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OperatyGrd)).BeginInit();
            this.OperatyTS.SuspendLayout();
            this.WyslijOperatTS.SuspendLayout();
            this.panel2.SuspendLayout();
            this.OperatyStStr.SuspendLayout();
            this.SuspendLayout();
            // 
            // OperatyPnl
            // 
            this.OperatyPnl.Controls.Add(this.OperatyTC);
            this.OperatyPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperatyPnl.Location = new System.Drawing.Point(0, 0);
            this.OperatyPnl.Name = "OperatyPnl";
            this.OperatyPnl.Size = new System.Drawing.Size(974, 236);
            this.OperatyPnl.TabIndex = 0;
            // 
            // OperatyTC
            // 
            this.OperatyTC.Controls.Add(this.OperatyOczekujaceTab);
            this.OperatyTC.Controls.Add(this.OperatyDoPracyTab);
            this.OperatyTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperatyTC.Location = new System.Drawing.Point(0, 0);
            this.OperatyTC.Name = "OperatyTC";
            this.OperatyTC.SelectedIndex = 0;
            this.OperatyTC.Size = new System.Drawing.Size(974, 236);
            this.OperatyTC.TabIndex = 14;
            this.OperatyTC.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.OperatyTC_Selecting);
            // 
            // OperatyOczekujaceTab
            // 
            this.OperatyOczekujaceTab.Controls.Add(this.OperatyOczekujacePnl);
            this.OperatyOczekujaceTab.Controls.Add(this.OperatyOczekujaceStStr);
            this.OperatyOczekujaceTab.Controls.Add(this.OperatyOczekujaceTS);
            this.OperatyOczekujaceTab.Location = new System.Drawing.Point(4, 22);
            this.OperatyOczekujaceTab.Name = "OperatyOczekujaceTab";
            this.OperatyOczekujaceTab.Padding = new System.Windows.Forms.Padding(3);
            this.OperatyOczekujaceTab.Size = new System.Drawing.Size(966, 210);
            this.OperatyOczekujaceTab.TabIndex = 0;
            this.OperatyOczekujaceTab.Text = "W trakcie kompletowania";
            this.OperatyOczekujaceTab.UseVisualStyleBackColor = true;
            // 
            // OperatyOczekujacePnl
            // 
            this.OperatyOczekujacePnl.Controls.Add(this.OperatyOczekujaceGrd);
            this.OperatyOczekujacePnl.Controls.Add(this.panel6);
            this.OperatyOczekujacePnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperatyOczekujacePnl.Location = new System.Drawing.Point(3, 30);
            this.OperatyOczekujacePnl.Name = "OperatyOczekujacePnl";
            this.OperatyOczekujacePnl.Size = new System.Drawing.Size(960, 153);
            this.OperatyOczekujacePnl.TabIndex = 13;
            // 
            // OperatyOczekujaceGrd
            // 
            this.OperatyOczekujaceGrd.AllowUserToAddRows = false;
            this.OperatyOczekujaceGrd.AllowUserToDeleteRows = false;
            this.OperatyOczekujaceGrd.AllowUserToResizeRows = false;
            this.OperatyOczekujaceGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.OperatyOczekujaceGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdOperatyOczekujaceGrd,
            this.SygnaturaTymczasowaOperatyOczekujaceGrd,
            this.StatusOperatyOczekujaceGrd,
            this.PostacMaterialyTxtOperatyOczekujaceGrd,
            this.UwagiWykonOperatyOczekujaceGrd,
            this.UwagiOdgikOperatyOczekujaceGrd,
            this.DataDOperatyOczekujaceGrd,
            this.DataOdrzuceniaOperatyOczekujaceGrd,
            this.PostacMaterialuOperatyOczekujaceGrd,
            this.KergIdOperatyOczekujaceGrd,
            this.CaloscCzescOperatyOczekujaceGrd,
            this.CzescDotyczyOperatyOczekujaceGrd,
            this.ZakresBazOperatyOczekujaceGrd,
            this.DataAkceptacjiOperatyOczekujaceGrd,
            this.DataMOperatyOczekujaceGrd,
            this.ModyfikowalOperatyOczekujaceGrd,
            this.Dodal,
            this.OperWwwIdOperatyOczekujaceGrd});
            this.OperatyOczekujaceGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperatyOczekujaceGrd.GridColor = System.Drawing.SystemColors.ControlLight;
            this.OperatyOczekujaceGrd.Location = new System.Drawing.Point(0, 0);
            this.OperatyOczekujaceGrd.Name = "OperatyOczekujaceGrd";
            this.OperatyOczekujaceGrd.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.OperatyOczekujaceGrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.OperatyOczekujaceGrd.RowHeadersVisible = false;
            this.OperatyOczekujaceGrd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.OperatyOczekujaceGrd.RowTemplate.Height = 17;
            this.OperatyOczekujaceGrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OperatyOczekujaceGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.OperatyOczekujaceGrd.Size = new System.Drawing.Size(960, 127);
            this.OperatyOczekujaceGrd.TabIndex = 26;
            // 
            // IdOperatyOczekujaceGrd
            // 
            this.IdOperatyOczekujaceGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IdOperatyOczekujaceGrd.DataPropertyName = "Id";
            this.IdOperatyOczekujaceGrd.FillWeight = 40F;
            this.IdOperatyOczekujaceGrd.HeaderText = "ID";
            this.IdOperatyOczekujaceGrd.Name = "IdOperatyOczekujaceGrd";
            this.IdOperatyOczekujaceGrd.ReadOnly = true;
            // 
            // SygnaturaTymczasowaOperatyOczekujaceGrd
            // 
            this.SygnaturaTymczasowaOperatyOczekujaceGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SygnaturaTymczasowaOperatyOczekujaceGrd.DataPropertyName = "SygnaturaTymczasowa";
            this.SygnaturaTymczasowaOperatyOczekujaceGrd.FillWeight = 140F;
            this.SygnaturaTymczasowaOperatyOczekujaceGrd.HeaderText = "Sygnatura tymczasowa";
            this.SygnaturaTymczasowaOperatyOczekujaceGrd.Name = "SygnaturaTymczasowaOperatyOczekujaceGrd";
            this.SygnaturaTymczasowaOperatyOczekujaceGrd.ReadOnly = true;
            // 
            // StatusOperatyOczekujaceGrd
            // 
            this.StatusOperatyOczekujaceGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.StatusOperatyOczekujaceGrd.DataPropertyName = "Status";
            this.StatusOperatyOczekujaceGrd.FillWeight = 105F;
            this.StatusOperatyOczekujaceGrd.HeaderText = "Status";
            this.StatusOperatyOczekujaceGrd.Name = "StatusOperatyOczekujaceGrd";
            this.StatusOperatyOczekujaceGrd.ReadOnly = true;
            // 
            // PostacMaterialyTxtOperatyOczekujaceGrd
            // 
            this.PostacMaterialyTxtOperatyOczekujaceGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PostacMaterialyTxtOperatyOczekujaceGrd.DataPropertyName = "PostacMaterialuTxt";
            this.PostacMaterialyTxtOperatyOczekujaceGrd.HeaderText = "Postać materiału";
            this.PostacMaterialyTxtOperatyOczekujaceGrd.Name = "PostacMaterialyTxtOperatyOczekujaceGrd";
            this.PostacMaterialyTxtOperatyOczekujaceGrd.ReadOnly = true;
            // 
            // UwagiWykonOperatyOczekujaceGrd
            // 
            this.UwagiWykonOperatyOczekujaceGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UwagiWykonOperatyOczekujaceGrd.DataPropertyName = "UwagiWykon";
            this.UwagiWykonOperatyOczekujaceGrd.FillWeight = 155F;
            this.UwagiWykonOperatyOczekujaceGrd.HeaderText = "Uwagi wykonawcy";
            this.UwagiWykonOperatyOczekujaceGrd.Name = "UwagiWykonOperatyOczekujaceGrd";
            this.UwagiWykonOperatyOczekujaceGrd.ReadOnly = true;
            // 
            // UwagiOdgikOperatyOczekujaceGrd
            // 
            this.UwagiOdgikOperatyOczekujaceGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UwagiOdgikOperatyOczekujaceGrd.DataPropertyName = "UwagiOdgik";
            this.UwagiOdgikOperatyOczekujaceGrd.FillWeight = 155F;
            this.UwagiOdgikOperatyOczekujaceGrd.HeaderText = "Uwagi ODGiK";
            this.UwagiOdgikOperatyOczekujaceGrd.Name = "UwagiOdgikOperatyOczekujaceGrd";
            this.UwagiOdgikOperatyOczekujaceGrd.ReadOnly = true;
            // 
            // DataDOperatyOczekujaceGrd
            // 
            this.DataDOperatyOczekujaceGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataDOperatyOczekujaceGrd.DataPropertyName = "DataD";
            this.DataDOperatyOczekujaceGrd.FillWeight = 90F;
            this.DataDOperatyOczekujaceGrd.HeaderText = "Data dodania";
            this.DataDOperatyOczekujaceGrd.Name = "DataDOperatyOczekujaceGrd";
            this.DataDOperatyOczekujaceGrd.ReadOnly = true;
            // 
            // DataOdrzuceniaOperatyOczekujaceGrd
            // 
            this.DataOdrzuceniaOperatyOczekujaceGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataOdrzuceniaOperatyOczekujaceGrd.DataPropertyName = "DataOdrzucenia";
            this.DataOdrzuceniaOperatyOczekujaceGrd.FillWeight = 90F;
            this.DataOdrzuceniaOperatyOczekujaceGrd.HeaderText = "Data zwrotu";
            this.DataOdrzuceniaOperatyOczekujaceGrd.Name = "DataOdrzuceniaOperatyOczekujaceGrd";
            this.DataOdrzuceniaOperatyOczekujaceGrd.ReadOnly = true;
            // 
            // PostacMaterialuOperatyOczekujaceGrd
            // 
            this.PostacMaterialuOperatyOczekujaceGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PostacMaterialuOperatyOczekujaceGrd.DataPropertyName = "PostacMaterialu";
            this.PostacMaterialuOperatyOczekujaceGrd.FillWeight = 80F;
            this.PostacMaterialuOperatyOczekujaceGrd.HeaderText = "Postać mat.";
            this.PostacMaterialuOperatyOczekujaceGrd.Name = "PostacMaterialuOperatyOczekujaceGrd";
            this.PostacMaterialuOperatyOczekujaceGrd.ReadOnly = true;
            this.PostacMaterialuOperatyOczekujaceGrd.Visible = false;
            // 
            // KergIdOperatyOczekujaceGrd
            // 
            this.KergIdOperatyOczekujaceGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KergIdOperatyOczekujaceGrd.DataPropertyName = "KergId";
            this.KergIdOperatyOczekujaceGrd.FillWeight = 40F;
            this.KergIdOperatyOczekujaceGrd.HeaderText = "KergId";
            this.KergIdOperatyOczekujaceGrd.Name = "KergIdOperatyOczekujaceGrd";
            this.KergIdOperatyOczekujaceGrd.ReadOnly = true;
            this.KergIdOperatyOczekujaceGrd.Visible = false;
            // 
            // CaloscCzescOperatyOczekujaceGrd
            // 
            this.CaloscCzescOperatyOczekujaceGrd.DataPropertyName = "CaloscCzesc";
            this.CaloscCzescOperatyOczekujaceGrd.HeaderText = "CaloscCzesc";
            this.CaloscCzescOperatyOczekujaceGrd.Name = "CaloscCzescOperatyOczekujaceGrd";
            this.CaloscCzescOperatyOczekujaceGrd.ReadOnly = true;
            this.CaloscCzescOperatyOczekujaceGrd.Visible = false;
            // 
            // CzescDotyczyOperatyOczekujaceGrd
            // 
            this.CzescDotyczyOperatyOczekujaceGrd.DataPropertyName = "CzescDotyczy";
            this.CzescDotyczyOperatyOczekujaceGrd.HeaderText = "CzescDotyczy";
            this.CzescDotyczyOperatyOczekujaceGrd.Name = "CzescDotyczyOperatyOczekujaceGrd";
            this.CzescDotyczyOperatyOczekujaceGrd.ReadOnly = true;
            this.CzescDotyczyOperatyOczekujaceGrd.Visible = false;
            // 
            // ZakresBazOperatyOczekujaceGrd
            // 
            this.ZakresBazOperatyOczekujaceGrd.DataPropertyName = "ZakresBaz";
            this.ZakresBazOperatyOczekujaceGrd.HeaderText = "ZakresBaz";
            this.ZakresBazOperatyOczekujaceGrd.Name = "ZakresBazOperatyOczekujaceGrd";
            this.ZakresBazOperatyOczekujaceGrd.ReadOnly = true;
            this.ZakresBazOperatyOczekujaceGrd.Visible = false;
            // 
            // DataAkceptacjiOperatyOczekujaceGrd
            // 
            this.DataAkceptacjiOperatyOczekujaceGrd.DataPropertyName = "DataAkceptacji";
            this.DataAkceptacjiOperatyOczekujaceGrd.HeaderText = "DataAkceptacji";
            this.DataAkceptacjiOperatyOczekujaceGrd.Name = "DataAkceptacjiOperatyOczekujaceGrd";
            this.DataAkceptacjiOperatyOczekujaceGrd.ReadOnly = true;
            this.DataAkceptacjiOperatyOczekujaceGrd.Visible = false;
            // 
            // DataMOperatyOczekujaceGrd
            // 
            this.DataMOperatyOczekujaceGrd.DataPropertyName = "DataM";
            this.DataMOperatyOczekujaceGrd.HeaderText = "DataM";
            this.DataMOperatyOczekujaceGrd.Name = "DataMOperatyOczekujaceGrd";
            this.DataMOperatyOczekujaceGrd.ReadOnly = true;
            this.DataMOperatyOczekujaceGrd.Visible = false;
            // 
            // ModyfikowalOperatyOczekujaceGrd
            // 
            this.ModyfikowalOperatyOczekujaceGrd.DataPropertyName = "Modyfikowal";
            this.ModyfikowalOperatyOczekujaceGrd.HeaderText = "Modyfikowal";
            this.ModyfikowalOperatyOczekujaceGrd.Name = "ModyfikowalOperatyOczekujaceGrd";
            this.ModyfikowalOperatyOczekujaceGrd.ReadOnly = true;
            this.ModyfikowalOperatyOczekujaceGrd.Visible = false;
            // 
            // Dodal
            // 
            this.Dodal.DataPropertyName = "Dodal";
            this.Dodal.HeaderText = "Dodal";
            this.Dodal.Name = "Dodal";
            this.Dodal.ReadOnly = true;
            this.Dodal.Visible = false;
            // 
            // OperWwwIdOperatyOczekujaceGrd
            // 
            this.OperWwwIdOperatyOczekujaceGrd.DataPropertyName = "OperWwwId";
            this.OperWwwIdOperatyOczekujaceGrd.HeaderText = "OperWwwId";
            this.OperWwwIdOperatyOczekujaceGrd.Name = "OperWwwIdOperatyOczekujaceGrd";
            this.OperWwwIdOperatyOczekujaceGrd.ReadOnly = true;
            this.OperWwwIdOperatyOczekujaceGrd.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.WyslikOperatOczekujacyTS);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 127);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(960, 26);
            this.panel6.TabIndex = 25;
            // 
            // WyslikOperatOczekujacyTS
            // 
            this.WyslikOperatOczekujacyTS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.WyslikOperatOczekujacyTS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WyslijDoOdgikBtn});
            this.WyslikOperatOczekujacyTS.Location = new System.Drawing.Point(0, 1);
            this.WyslikOperatOczekujacyTS.Name = "WyslikOperatOczekujacyTS";
            this.WyslikOperatOczekujacyTS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WyslikOperatOczekujacyTS.Size = new System.Drawing.Size(960, 25);
            this.WyslikOperatOczekujacyTS.TabIndex = 21;
            this.WyslikOperatOczekujacyTS.Text = "toolStrip1";
            // 
            // WyslijDoOdgikBtn
            // 
            this.WyslijDoOdgikBtn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.WyslijDoOdgikBtn.Name = "WyslijDoOdgikBtn";
            this.WyslijDoOdgikBtn.Size = new System.Drawing.Size(101, 22);
            this.WyslijDoOdgikBtn.Text = "Wyślij do ODGiK";
            this.WyslijDoOdgikBtn.Click += new System.EventHandler(this.WyslijOperatDoOdgikBtn_Click);
            // 
            // OperatyOczekujaceStStr
            // 
            this.OperatyOczekujaceStStr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IloscOperatowOczekujacychStLb,
            this.toolStripStatusLabel3,
            this.OperatyOczekujaceStLb});
            this.OperatyOczekujaceStStr.Location = new System.Drawing.Point(3, 183);
            this.OperatyOczekujaceStStr.Name = "OperatyOczekujaceStStr";
            this.OperatyOczekujaceStStr.Size = new System.Drawing.Size(960, 24);
            this.OperatyOczekujaceStStr.TabIndex = 11;
            this.OperatyOczekujaceStStr.Text = "statusStrip1";
            // 
            // IloscOperatowOczekujacychStLb
            // 
            this.IloscOperatowOczekujacychStLb.AutoSize = false;
            this.IloscOperatowOczekujacychStLb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.IloscOperatowOczekujacychStLb.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.IloscOperatowOczekujacychStLb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.IloscOperatowOczekujacychStLb.Name = "IloscOperatowOczekujacychStLb";
            this.IloscOperatowOczekujacychStLb.Size = new System.Drawing.Size(60, 20);
            this.IloscOperatowOczekujacychStLb.Text = "Ilość: 0";
            this.IloscOperatowOczekujacychStLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoSize = false;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 19);
            // 
            // OperatyOczekujaceStLb
            // 
            this.OperatyOczekujaceStLb.AutoSize = false;
            this.OperatyOczekujaceStLb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.OperatyOczekujaceStLb.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.OperatyOczekujaceStLb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.OperatyOczekujaceStLb.Name = "OperatyOczekujaceStLb";
            this.OperatyOczekujaceStLb.Size = new System.Drawing.Size(881, 20);
            this.OperatyOczekujaceStLb.Spring = true;
            this.OperatyOczekujaceStLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperatyOczekujaceTS
            // 
            this.OperatyOczekujaceTS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DodajOperatOczekujacyBtn,
            this.EdytujOperatOczekujacyBtn,
            this.KasujOperatOczekujacyBtn});
            this.OperatyOczekujaceTS.Location = new System.Drawing.Point(3, 3);
            this.OperatyOczekujaceTS.Name = "OperatyOczekujaceTS";
            this.OperatyOczekujaceTS.Size = new System.Drawing.Size(960, 27);
            this.OperatyOczekujaceTS.TabIndex = 3;
            this.OperatyOczekujaceTS.Text = "toolStrip1";
            // 
            // DodajOperatOczekujacyBtn
            // 
            this.DodajOperatOczekujacyBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DodajOperatOczekujacyBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoUtworz;
            this.DodajOperatOczekujacyBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DodajOperatOczekujacyBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DodajOperatOczekujacyBtn.Name = "DodajOperatOczekujacyBtn";
            this.DodajOperatOczekujacyBtn.Size = new System.Drawing.Size(24, 24);
            this.DodajOperatOczekujacyBtn.Text = "toolStripButton1";
            this.DodajOperatOczekujacyBtn.ToolTipText = "Dodaj operat";
            this.DodajOperatOczekujacyBtn.Click += new System.EventHandler(this.DodajOperatOczekujacyBtn_Click);
            // 
            // EdytujOperatOczekujacyBtn
            // 
            this.EdytujOperatOczekujacyBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EdytujOperatOczekujacyBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoEdytuj;
            this.EdytujOperatOczekujacyBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.EdytujOperatOczekujacyBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EdytujOperatOczekujacyBtn.Name = "EdytujOperatOczekujacyBtn";
            this.EdytujOperatOczekujacyBtn.Size = new System.Drawing.Size(24, 24);
            this.EdytujOperatOczekujacyBtn.Text = "Edytuj operat";
            this.EdytujOperatOczekujacyBtn.Click += new System.EventHandler(this.EdytujOperatOczekujacyBtn_Click);
            // 
            // KasujOperatOczekujacyBtn
            // 
            this.KasujOperatOczekujacyBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.KasujOperatOczekujacyBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoKasuj;
            this.KasujOperatOczekujacyBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.KasujOperatOczekujacyBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.KasujOperatOczekujacyBtn.Name = "KasujOperatOczekujacyBtn";
            this.KasujOperatOczekujacyBtn.Size = new System.Drawing.Size(24, 24);
            this.KasujOperatOczekujacyBtn.Text = "Usuń operat";
            this.KasujOperatOczekujacyBtn.Click += new System.EventHandler(this.KasujOperatOczekujacyBtn_Click);
            // 
            // OperatyDoPracyTab
            // 
            this.OperatyDoPracyTab.Controls.Add(this.OperatyGrdPnl);
            this.OperatyDoPracyTab.Controls.Add(this.panel2);
            this.OperatyDoPracyTab.Controls.Add(this.OperatyTS);
            this.OperatyDoPracyTab.Controls.Add(this.OperatyStStr);
            this.OperatyDoPracyTab.Location = new System.Drawing.Point(4, 22);
            this.OperatyDoPracyTab.Name = "OperatyDoPracyTab";
            this.OperatyDoPracyTab.Padding = new System.Windows.Forms.Padding(3);
            this.OperatyDoPracyTab.Size = new System.Drawing.Size(966, 210);
            this.OperatyDoPracyTab.TabIndex = 1;
            this.OperatyDoPracyTab.Text = "Operaty do pracy";
            this.OperatyDoPracyTab.UseVisualStyleBackColor = true;
            // 
            // OperatyGrdPnl
            // 
            this.OperatyGrdPnl.Controls.Add(this.OperatyGrd);
            this.OperatyGrdPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperatyGrdPnl.Location = new System.Drawing.Point(3, 30);
            this.OperatyGrdPnl.Name = "OperatyGrdPnl";
            this.OperatyGrdPnl.Size = new System.Drawing.Size(960, 127);
            this.OperatyGrdPnl.TabIndex = 18;
            // 
            // OperatyGrd
            // 
            this.OperatyGrd.AllowUserToAddRows = false;
            this.OperatyGrd.AllowUserToDeleteRows = false;
            this.OperatyGrd.AllowUserToResizeRows = false;
            this.OperatyGrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.OperatyGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.OperatyGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdOperatuOperatyGrd,
            this.UwagiWykonOperatyGrd,
            this.PostacMaterialuOperatyGrd,
            this.NrOperOperatyGrd,
            this.ObrebOperatyGrd,
            this.IdPracyOperatyGrd,
            this.DataWplywuOperatyGrd,
            this.DataPrzyjeciaOperatyGrd,
            this.StatusOperatyGrd,
            this.CelPracyOperatyGrd,
            this.DokumentacjaPowiazanaOperatyGrd,
            this.DokumentySkladoweOperatyGrd,
            this.OperatWwwIdOperatyGrd,
            this.IdOperatyGrd});
            this.OperatyGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperatyGrd.GridColor = System.Drawing.SystemColors.ControlLight;
            this.OperatyGrd.Location = new System.Drawing.Point(0, 0);
            this.OperatyGrd.Name = "OperatyGrd";
            this.OperatyGrd.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.OperatyGrd.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.OperatyGrd.RowHeadersVisible = false;
            this.OperatyGrd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.OperatyGrd.RowTemplate.Height = 17;
            this.OperatyGrd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OperatyGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.OperatyGrd.Size = new System.Drawing.Size(960, 127);
            this.OperatyGrd.TabIndex = 12;
            // 
            // IdOperatuOperatyGrd
            // 
            this.IdOperatuOperatyGrd.DataPropertyName = "IdOperatu";
            this.IdOperatuOperatyGrd.FillWeight = 80F;
            this.IdOperatuOperatyGrd.HeaderText = "ID Operatu";
            this.IdOperatuOperatyGrd.Name = "IdOperatuOperatyGrd";
            this.IdOperatuOperatyGrd.ReadOnly = true;
            // 
            // UwagiWykonOperatyGrd
            // 
            this.UwagiWykonOperatyGrd.DataPropertyName = "UwagiWykon";
            this.UwagiWykonOperatyGrd.HeaderText = "Uwagi wykon";
            this.UwagiWykonOperatyGrd.Name = "UwagiWykonOperatyGrd";
            this.UwagiWykonOperatyGrd.ReadOnly = true;
            this.UwagiWykonOperatyGrd.Visible = false;
            // 
            // PostacMaterialuOperatyGrd
            // 
            this.PostacMaterialuOperatyGrd.DataPropertyName = "PostacMaterialu";
            this.PostacMaterialuOperatyGrd.HeaderText = "Postac materiału";
            this.PostacMaterialuOperatyGrd.Name = "PostacMaterialuOperatyGrd";
            this.PostacMaterialuOperatyGrd.ReadOnly = true;
            this.PostacMaterialuOperatyGrd.Visible = false;
            // 
            // NrOperOperatyGrd
            // 
            this.NrOperOperatyGrd.DataPropertyName = "NrOperatuNaPolce";
            this.NrOperOperatyGrd.FillWeight = 120F;
            this.NrOperOperatyGrd.HeaderText = "Nr Operatu na półce";
            this.NrOperOperatyGrd.Name = "NrOperOperatyGrd";
            this.NrOperOperatyGrd.ReadOnly = true;
            // 
            // ObrebOperatyGrd
            // 
            this.ObrebOperatyGrd.DataPropertyName = "ObrebNazwa";
            this.ObrebOperatyGrd.FillWeight = 150F;
            this.ObrebOperatyGrd.HeaderText = "Obręb";
            this.ObrebOperatyGrd.Name = "ObrebOperatyGrd";
            this.ObrebOperatyGrd.ReadOnly = true;
            // 
            // IdPracyOperatyGrd
            // 
            this.IdPracyOperatyGrd.DataPropertyName = "IdPracy";
            this.IdPracyOperatyGrd.HeaderText = "ID Pracy";
            this.IdPracyOperatyGrd.Name = "IdPracyOperatyGrd";
            this.IdPracyOperatyGrd.ReadOnly = true;
            // 
            // DataWplywuOperatyGrd
            // 
            this.DataWplywuOperatyGrd.DataPropertyName = "DataWplywu";
            this.DataWplywuOperatyGrd.FillWeight = 80F;
            this.DataWplywuOperatyGrd.HeaderText = "Data wpływu";
            this.DataWplywuOperatyGrd.Name = "DataWplywuOperatyGrd";
            this.DataWplywuOperatyGrd.ReadOnly = true;
            // 
            // DataPrzyjeciaOperatyGrd
            // 
            this.DataPrzyjeciaOperatyGrd.DataPropertyName = "DataPrzyjecia";
            this.DataPrzyjeciaOperatyGrd.FillWeight = 80F;
            this.DataPrzyjeciaOperatyGrd.HeaderText = "Data przyjęcia";
            this.DataPrzyjeciaOperatyGrd.Name = "DataPrzyjeciaOperatyGrd";
            this.DataPrzyjeciaOperatyGrd.ReadOnly = true;
            // 
            // StatusOperatyGrd
            // 
            this.StatusOperatyGrd.DataPropertyName = "Status";
            this.StatusOperatyGrd.HeaderText = "Status";
            this.StatusOperatyGrd.Name = "StatusOperatyGrd";
            this.StatusOperatyGrd.ReadOnly = true;
            // 
            // CelPracyOperatyGrd
            // 
            this.CelPracyOperatyGrd.DataPropertyName = "CelPracy";
            this.CelPracyOperatyGrd.HeaderText = "Cel pracy";
            this.CelPracyOperatyGrd.Name = "CelPracyOperatyGrd";
            this.CelPracyOperatyGrd.ReadOnly = true;
            // 
            // DokumentacjaPowiazanaOperatyGrd
            // 
            this.DokumentacjaPowiazanaOperatyGrd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DokumentacjaPowiazanaOperatyGrd.DataPropertyName = "DokumentacjaPowiazana";
            this.DokumentacjaPowiazanaOperatyGrd.FillWeight = 50F;
            this.DokumentacjaPowiazanaOperatyGrd.HeaderText = "Dok.";
            this.DokumentacjaPowiazanaOperatyGrd.Name = "DokumentacjaPowiazanaOperatyGrd";
            this.DokumentacjaPowiazanaOperatyGrd.ReadOnly = true;
            // 
            // DokumentySkladoweOperatyGrd
            // 
            this.DokumentySkladoweOperatyGrd.DataPropertyName = "DokumentySkladowe";
            this.DokumentySkladoweOperatyGrd.FillWeight = 50F;
            this.DokumentySkladoweOperatyGrd.HeaderText = "Dok. Skł.";
            this.DokumentySkladoweOperatyGrd.Name = "DokumentySkladoweOperatyGrd";
            this.DokumentySkladoweOperatyGrd.ReadOnly = true;
            // 
            // OperatWwwIdOperatyGrd
            // 
            this.OperatWwwIdOperatyGrd.DataPropertyName = "OperatWwwId";
            this.OperatWwwIdOperatyGrd.HeaderText = "OperatWwwId";
            this.OperatWwwIdOperatyGrd.Name = "OperatWwwIdOperatyGrd";
            this.OperatWwwIdOperatyGrd.ReadOnly = true;
            this.OperatWwwIdOperatyGrd.Visible = false;
            // 
            // IdOperatyGrd
            // 
            this.IdOperatyGrd.DataPropertyName = "Id";
            this.IdOperatyGrd.HeaderText = "Id";
            this.IdOperatyGrd.Name = "IdOperatyGrd";
            this.IdOperatyGrd.ReadOnly = true;
            this.IdOperatyGrd.Visible = false;
            // 
            // OperatyTS
            // 
            this.OperatyTS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SzczegolyOperatuBtn,
            this.DokCyfrowaOperatuBtn,
            this.DokCyfrowaDokSkladowychOperatuBtn,
            this.PodgladZakresuOperatuBtn,
            this.WrysujZakresOperatuBtn,
            this.EdytujOperatBtn});
            this.OperatyTS.Location = new System.Drawing.Point(3, 3);
            this.OperatyTS.Name = "OperatyTS";
            this.OperatyTS.Size = new System.Drawing.Size(960, 27);
            this.OperatyTS.TabIndex = 4;
            this.OperatyTS.Text = "toolStrip2";
            // 
            // SzczegolyOperatuBtn
            // 
            this.SzczegolyOperatuBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SzczegolyOperatuBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoSzczegoly;
            this.SzczegolyOperatuBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SzczegolyOperatuBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SzczegolyOperatuBtn.Name = "SzczegolyOperatuBtn";
            this.SzczegolyOperatuBtn.Size = new System.Drawing.Size(24, 24);
            this.SzczegolyOperatuBtn.Text = "Szczegóły operatu";
            this.SzczegolyOperatuBtn.Click += new System.EventHandler(this.SzczegolyOperatuBtn_Click);
            // 
            // DokCyfrowaOperatuBtn
            // 
            this.DokCyfrowaOperatuBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DokCyfrowaOperatuBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoAparat;
            this.DokCyfrowaOperatuBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DokCyfrowaOperatuBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DokCyfrowaOperatuBtn.Name = "DokCyfrowaOperatuBtn";
            this.DokCyfrowaOperatuBtn.Size = new System.Drawing.Size(24, 24);
            this.DokCyfrowaOperatuBtn.Text = "Dokumentacja cyfrowa operatu";
            this.DokCyfrowaOperatuBtn.Click += new System.EventHandler(this.DokCyfrowaOperatuBtn_Click);
            // 
            // DokCyfrowaDokSkladowychOperatuBtn
            // 
            this.DokCyfrowaDokSkladowychOperatuBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DokCyfrowaDokSkladowychOperatuBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoAparatS;
            this.DokCyfrowaDokSkladowychOperatuBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DokCyfrowaDokSkladowychOperatuBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DokCyfrowaDokSkladowychOperatuBtn.Name = "DokCyfrowaDokSkladowychOperatuBtn";
            this.DokCyfrowaDokSkladowychOperatuBtn.Size = new System.Drawing.Size(24, 24);
            this.DokCyfrowaDokSkladowychOperatuBtn.Text = "Dokumentacja cyfrowa dokumentów składowych operatu";
            this.DokCyfrowaDokSkladowychOperatuBtn.Click += new System.EventHandler(this.DokCyfrowaDokSkladowychOperatuBtn_Click);
            // 
            // PodgladZakresuOperatuBtn
            // 
            this.PodgladZakresuOperatuBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PodgladZakresuOperatuBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoPodgladZakres;
            this.PodgladZakresuOperatuBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PodgladZakresuOperatuBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PodgladZakresuOperatuBtn.Name = "PodgladZakresuOperatuBtn";
            this.PodgladZakresuOperatuBtn.Size = new System.Drawing.Size(24, 24);
            this.PodgladZakresuOperatuBtn.Text = "Podgląd zakresu operatu";
            this.PodgladZakresuOperatuBtn.Visible = false;
            // 
            // WrysujZakresOperatuBtn
            // 
            this.WrysujZakresOperatuBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WrysujZakresOperatuBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoWrysujZakres;
            this.WrysujZakresOperatuBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WrysujZakresOperatuBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WrysujZakresOperatuBtn.Name = "WrysujZakresOperatuBtn";
            this.WrysujZakresOperatuBtn.Size = new System.Drawing.Size(24, 24);
            this.WrysujZakresOperatuBtn.Text = "Wrysowanie zakresu operatu";
            this.WrysujZakresOperatuBtn.Visible = false;
            // 
            // EdytujOperatBtn
            // 
            this.EdytujOperatBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EdytujOperatBtn.Image = global::Obtarel.MidaRo.Properties.Resources.IcoEdytuj;
            this.EdytujOperatBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.EdytujOperatBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EdytujOperatBtn.Name = "EdytujOperatBtn";
            this.EdytujOperatBtn.Size = new System.Drawing.Size(24, 24);
            this.EdytujOperatBtn.Text = "Edytuj operat";
            this.EdytujOperatBtn.Click += new System.EventHandler(this.EdytujOperatBtn_Click);
            // 
            // WyslijOperatTS
            // 
            this.WyslijOperatTS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.WyslijOperatTS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WyslijOperatPoPoprawieBtn});
            this.WyslijOperatTS.Location = new System.Drawing.Point(0, 1);
            this.WyslijOperatTS.Name = "WyslijOperatTS";
            this.WyslijOperatTS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WyslijOperatTS.Size = new System.Drawing.Size(960, 25);
            this.WyslijOperatTS.TabIndex = 17;
            this.WyslijOperatTS.Text = "toolStrip2";
            // 
            // WyslijOperatPoPoprawieBtn
            // 
            this.WyslijOperatPoPoprawieBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.WyslijOperatPoPoprawieBtn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.WyslijOperatPoPoprawieBtn.Image = ((System.Drawing.Image)(resources.GetObject("WyslijOperatPoPoprawieBtn.Image")));
            this.WyslijOperatPoPoprawieBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WyslijOperatPoPoprawieBtn.Name = "WyslijOperatPoPoprawieBtn";
            this.WyslijOperatPoPoprawieBtn.Size = new System.Drawing.Size(115, 22);
            this.WyslijOperatPoPoprawieBtn.Text = "Wyślij po poprawie";
            this.WyslijOperatPoPoprawieBtn.ToolTipText = "Wyślij po poprawie";
            this.WyslijOperatPoPoprawieBtn.Click += new System.EventHandler(this.WyslijOperatPoPoprawieBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.WyslijOperatTS);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 157);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(960, 26);
            this.panel2.TabIndex = 16;
            // 
            // IloscOperatowStLb
            // 
            this.IloscOperatowStLb.AutoSize = false;
            this.IloscOperatowStLb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.IloscOperatowStLb.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.IloscOperatowStLb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.IloscOperatowStLb.Name = "IloscOperatowStLb";
            this.IloscOperatowStLb.Size = new System.Drawing.Size(60, 20);
            this.IloscOperatowStLb.Text = "Ilość: 0";
            this.IloscOperatowStLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.AutoSize = false;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(0, 19);
            // 
            // OperatyStLb
            // 
            this.OperatyStLb.AutoSize = false;
            this.OperatyStLb.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.OperatyStLb.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.OperatyStLb.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.OperatyStLb.Name = "OperatyStLb";
            this.OperatyStLb.Size = new System.Drawing.Size(881, 20);
            this.OperatyStLb.Spring = true;
            this.OperatyStLb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperatyStStr
            // 
            this.OperatyStStr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IloscOperatowStLb,
            this.toolStripStatusLabel5,
            this.OperatyStLb});
            this.OperatyStStr.Location = new System.Drawing.Point(3, 183);
            this.OperatyStStr.Name = "OperatyStStr";
            this.OperatyStStr.Size = new System.Drawing.Size(960, 24);
            this.OperatyStStr.TabIndex = 12;
            this.OperatyStStr.Text = "statusStrip1";
            // 
            // OperatyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 236);
            this.Controls.Add(this.OperatyPnl);
            this.Name = "OperatyForm";
            this.Text = "OperatyForm";
            this.OperatyPnl.ResumeLayout(false);
            this.OperatyTC.ResumeLayout(false);
            this.OperatyOczekujaceTab.ResumeLayout(false);
            this.OperatyOczekujaceTab.PerformLayout();
            this.OperatyOczekujacePnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OperatyOczekujaceGrd)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.WyslikOperatOczekujacyTS.ResumeLayout(false);
            this.WyslikOperatOczekujacyTS.PerformLayout();
            this.OperatyOczekujaceStStr.ResumeLayout(false);
            this.OperatyOczekujaceStStr.PerformLayout();
            this.OperatyOczekujaceTS.ResumeLayout(false);
            this.OperatyOczekujaceTS.PerformLayout();
            this.OperatyDoPracyTab.ResumeLayout(false);
            this.OperatyDoPracyTab.PerformLayout();
            this.OperatyGrdPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OperatyGrd)).EndInit();
            this.OperatyTS.ResumeLayout(false);
            this.OperatyTS.PerformLayout();
            this.WyslijOperatTS.ResumeLayout(false);
            this.WyslijOperatTS.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.OperatyStStr.ResumeLayout(false);
            this.OperatyStStr.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
