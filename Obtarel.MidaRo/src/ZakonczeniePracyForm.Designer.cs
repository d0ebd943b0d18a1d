namespace Obtarel.MidaRo
{
    partial class ZakonczeniePracyForm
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
            this.ZakonczeniePracyLbl = new System.Windows.Forms.Label();
            this.ZakonczeniePracyCb = new System.Windows.Forms.ComboBox();
            this.OpisCzesciTxtBox = new System.Windows.Forms.TextBox();
            this.WCzesciDotyczacejLbl = new System.Windows.Forms.Label();
            this.ZakresBazDanychLbl = new System.Windows.Forms.Label();
            this.EgibChBox = new System.Windows.Forms.CheckBox();
            this.Bdot500ChBox = new System.Windows.Forms.CheckBox();
            this.GesutChBox = new System.Windows.Forms.CheckBox();
            this.BdsogChBox = new System.Windows.Forms.CheckBox();
            this.AnulujBtn = new System.Windows.Forms.Button();
            this.WyslijBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ZakonczeniePracyLbl
            // 
            this.ZakonczeniePracyLbl.AutoSize = true;
            this.ZakonczeniePracyLbl.Location = new System.Drawing.Point(34, 16);
            this.ZakonczeniePracyLbl.Name = "ZakonczeniePracyLbl";
            this.ZakonczeniePracyLbl.Size = new System.Drawing.Size(98, 13);
            this.ZakonczeniePracyLbl.TabIndex = 0;
            this.ZakonczeniePracyLbl.Text = "Zakończenie pracy";
            // 
            // ZakonczeniePracyCb
            // 
            this.ZakonczeniePracyCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZakonczeniePracyCb.FormattingEnabled = true;
            this.ZakonczeniePracyCb.Items.AddRange(new object[] {
            "w całości",
            "w części"});
            this.ZakonczeniePracyCb.Location = new System.Drawing.Point(138, 12);
            this.ZakonczeniePracyCb.Name = "ZakonczeniePracyCb";
            this.ZakonczeniePracyCb.Size = new System.Drawing.Size(165, 21);
            this.ZakonczeniePracyCb.TabIndex = 1;
            this.ZakonczeniePracyCb.SelectedIndexChanged += new System.EventHandler(this.ZakonczeniePracyCb_SelectedIndexChanged);
            // 
            // OpisCzesciTxtBox
            // 
            this.OpisCzesciTxtBox.Location = new System.Drawing.Point(37, 62);
            this.OpisCzesciTxtBox.Multiline = true;
            this.OpisCzesciTxtBox.Name = "OpisCzesciTxtBox";
            this.OpisCzesciTxtBox.ReadOnly = true;
            this.OpisCzesciTxtBox.Size = new System.Drawing.Size(266, 94);
            this.OpisCzesciTxtBox.TabIndex = 2;
            // 
            // WCzesciDotyczacejLbl
            // 
            this.WCzesciDotyczacejLbl.AutoSize = true;
            this.WCzesciDotyczacejLbl.Location = new System.Drawing.Point(34, 39);
            this.WCzesciDotyczacejLbl.Name = "WCzesciDotyczacejLbl";
            this.WCzesciDotyczacejLbl.Size = new System.Drawing.Size(102, 13);
            this.WCzesciDotyczacejLbl.TabIndex = 4;
            this.WCzesciDotyczacejLbl.Text = "w części dotyczącej";
            // 
            // ZakresBazDanychLbl
            // 
            this.ZakresBazDanychLbl.AutoSize = true;
            this.ZakresBazDanychLbl.Location = new System.Drawing.Point(34, 162);
            this.ZakresBazDanychLbl.Name = "ZakresBazDanychLbl";
            this.ZakresBazDanychLbl.Size = new System.Drawing.Size(98, 13);
            this.ZakresBazDanychLbl.TabIndex = 5;
            this.ZakresBazDanychLbl.Text = "Zakres baz danych";
            // 
            // EgibChBox
            // 
            this.EgibChBox.AutoSize = true;
            this.EgibChBox.Location = new System.Drawing.Point(37, 182);
            this.EgibChBox.Name = "EgibChBox";
            this.EgibChBox.Size = new System.Drawing.Size(50, 17);
            this.EgibChBox.TabIndex = 6;
            this.EgibChBox.Text = "EGiB";
            this.EgibChBox.UseVisualStyleBackColor = true;
            // 
            // Bdot500ChBox
            // 
            this.Bdot500ChBox.AutoSize = true;
            this.Bdot500ChBox.Location = new System.Drawing.Point(95, 182);
            this.Bdot500ChBox.Name = "Bdot500ChBox";
            this.Bdot500ChBox.Size = new System.Drawing.Size(74, 17);
            this.Bdot500ChBox.TabIndex = 7;
            this.Bdot500ChBox.Text = "BDOT500";
            this.Bdot500ChBox.UseVisualStyleBackColor = true;
            // 
            // GesutChBox
            // 
            this.GesutChBox.AutoSize = true;
            this.GesutChBox.Location = new System.Drawing.Point(171, 182);
            this.GesutChBox.Name = "GesutChBox";
            this.GesutChBox.Size = new System.Drawing.Size(63, 17);
            this.GesutChBox.TabIndex = 8;
            this.GesutChBox.Text = "GESUT";
            this.GesutChBox.UseVisualStyleBackColor = true;
            // 
            // BdsogChBox
            // 
            this.BdsogChBox.AutoSize = true;
            this.BdsogChBox.Location = new System.Drawing.Point(240, 182);
            this.BdsogChBox.Name = "BdsogChBox";
            this.BdsogChBox.Size = new System.Drawing.Size(64, 17);
            this.BdsogChBox.TabIndex = 9;
            this.BdsogChBox.Text = "BDSOG";
            this.BdsogChBox.UseVisualStyleBackColor = true;
            // 
            // AnulujBtn
            // 
            this.AnulujBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AnulujBtn.Location = new System.Drawing.Point(229, 217);
            this.AnulujBtn.Name = "AnulujBtn";
            this.AnulujBtn.Size = new System.Drawing.Size(75, 23);
            this.AnulujBtn.TabIndex = 15;
            this.AnulujBtn.Text = "Anuluj";
            this.AnulujBtn.UseVisualStyleBackColor = true;
            // 
            // WyslijBtn
            // 
            this.WyslijBtn.Location = new System.Drawing.Point(138, 217);
            this.WyslijBtn.Name = "WyslijBtn";
            this.WyslijBtn.Size = new System.Drawing.Size(75, 23);
            this.WyslijBtn.TabIndex = 14;
            this.WyslijBtn.Text = "Wyślij";
            this.WyslijBtn.UseVisualStyleBackColor = true;
            this.WyslijBtn.Click += new System.EventHandler(this.WyslijBtn_Click);
            // 
            // ZakonczeniePracyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 252);
            this.Controls.Add(this.AnulujBtn);
            this.Controls.Add(this.WyslijBtn);
            this.Controls.Add(this.BdsogChBox);
            this.Controls.Add(this.GesutChBox);
            this.Controls.Add(this.Bdot500ChBox);
            this.Controls.Add(this.EgibChBox);
            this.Controls.Add(this.ZakresBazDanychLbl);
            this.Controls.Add(this.WCzesciDotyczacejLbl);
            this.Controls.Add(this.OpisCzesciTxtBox);
            this.Controls.Add(this.ZakonczeniePracyCb);
            this.Controls.Add(this.ZakonczeniePracyLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ZakonczeniePracyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zakończenie pracy";
            this.Load += new System.EventHandler(this.ZakonczeniePracyForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ZakonczeniePracyLbl;
        private System.Windows.Forms.ComboBox ZakonczeniePracyCb;
        private System.Windows.Forms.TextBox OpisCzesciTxtBox;
        private System.Windows.Forms.Label WCzesciDotyczacejLbl;
        private System.Windows.Forms.Label ZakresBazDanychLbl;
        private System.Windows.Forms.CheckBox EgibChBox;
        private System.Windows.Forms.CheckBox Bdot500ChBox;
        private System.Windows.Forms.CheckBox GesutChBox;
        private System.Windows.Forms.CheckBox BdsogChBox;
        private System.Windows.Forms.Button AnulujBtn;
        private System.Windows.Forms.Button WyslijBtn;
    }
}
