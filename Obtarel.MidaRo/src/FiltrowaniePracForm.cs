/*
 * A modal dialog that turns search criteria for works into a PostGeodetaPraceGeodezyjneSearchDto.
 * SzukajBtn_Click adds one AND-joined filter rule per non-empty field, plus an always-present
 * completion-flag rule. It stores the result in SearchDto and closes the dialog with OK. The
 * caller should read SearchDto only after ShowDialog returns OK. DefaultSearchDto offers the same
 * query with no criteria and completed works included.
 */
namespace Obtarel.MidaRo
{
    using Dto;
    using Extensions;
    using Lorravo.Common.ServiceModel.QueryFilter;
    using ServiceStack;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class FiltrowaniePracForm : Form
    {
        /// <summary>
        /// Built in the static constructor; it matches what SzukajBtn_Click produces when every
        /// field is empty and the checkbox is left checked.
        /// </summary>
        public static readonly PostGeodetaPraceGeodezyjneSearchDto DefaultSearchDto;
        /// <summary>
        /// Stays null until a search succeeds; Zamknij (Cancel) and failed searches leave it
        /// unchanged.
        /// </summary>
        public PostGeodetaPraceGeodezyjneSearchDto SearchDto; 

        public FiltrowaniePracForm()
        {
            this.InitializeComponent();
        }

        #region Metody obsługi zdarzeń

        /// <summary>
        /// Resets the text fields and the precinct selection but leaves PraceZakonczoneChbx as it
        /// is.
        /// </summary>
        private void WyczyscBtn_Click(Object sender, EventArgs e)
        {
            this.JSegrTxtBx.Clear();
            this.NrKolTxtBx.Clear();
            this.RokZglTxtBx.Clear();
            this.ObrebCbx.SelectedIndex = -1;
            this.WykonawcaTxtBx.Clear();
        }

        /// <summary>
        /// Each rule sends its value as text with Contains and case-sensitive matching. For
        /// example, entering "2019" as the year with the checkbox unchecked gives two rules:
        /// RokZgl="2019" and DataZakonczenia="False".
        /// </summary>
        private void SzukajBtn_Click(Object sender, EventArgs e)
        {
            try
            {
                Int32? obrebId = null;
                if (ObrebCbx.SelectedIndex != -1)
                    obrebId = ((KeyValuePair<Int32, String>)ObrebCbx.SelectedItem).Key;

                var filters = new List<FilteringRuleDto>();
                if (!JSegrTxtBx.Text.IsNullOrEmpty())
                    filters.Add(new FilteringRuleDto { Field = JSegr, Operator = FilteringOperators.Contains, Value = JSegrTxtBx.Text, IgnoreCase = false });

                if (!NrKolTxtBx.Text.IsNullOrEmpty())
                    filters.Add(new FilteringRuleDto { Field = NrKol, Operator = FilteringOperators.Contains, Value = NrKolTxtBx.Text, IgnoreCase = false });

                if (!RokZglTxtBx.Text.IsNullOrEmpty())
                    filters.Add(new FilteringRuleDto { Field = RokZgl, Operator = FilteringOperators.Contains, Value = RokZglTxtBx.Text, IgnoreCase = false });

                if (obrebId != null)
                    filters.Add(new FilteringRuleDto { Field = Obreb, Operator = FilteringOperators.Contains, Value = obrebId.Value.ToString(), IgnoreCase = false });

                if (!WykonawcaTxtBx.Text.IsNullOrEmpty())
                    filters.Add(new FilteringRuleDto { Field = Wykonawca, Operator = FilteringOperators.Contains, Value = WykonawcaTxtBx.Text, IgnoreCase = false });

                // Added regardless of the other fields; bool.ToString() yields "True" or "False".
                filters.Add(new FilteringRuleDto { Field = DataZakonczenia, Operator = FilteringOperators.Contains, Value = PraceZakonczoneChbx.Checked.ToString(), IgnoreCase = false });

                this.SearchDto = new PostGeodetaPraceGeodezyjneSearchDto { Filter = new FilteringInfoDto { Filters = filters.ToArray(), Logic = AndLogic } };
                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }

        }

        private const string Obreb = "Obreb";
        private const string JSegr = "JSegr";
        private const string NrKol = "NrKol";
        private const string RokZgl = "RokZgl";
        private const string DataZakonczenia = "DataZakonczenia";
        /// <summary>
        /// The contractor criterion is sent under the field name "PetentNazwa".
        /// </summary>
        private const string Wykonawca = "PetentNazwa";
        private const string AndLogic = "and";

        #endregion

        static FiltrowaniePracForm()
        {
            DefaultSearchDto = new PostGeodetaPraceGeodezyjneSearchDto
            {
                Filter = new FilteringInfoDto
                {
                    Filters = new FilteringRuleDto[] {
                        new FilteringRuleDto {Field = DataZakonczenia, Operator = FilteringOperators.Contains, IgnoreCase = false, Value = true.ToString()}},
                    Logic = AndLogic
                }
            };
        }

        /// <summary>
        /// Owns the ToolTip component, which Dispose releases.
        /// </summary>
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.ZamknijBtn = new System.Windows.Forms.Button();
            this.SzukajBtn = new System.Windows.Forms.Button();
            this.WyczyscBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.RokZglTxtBx = new System.Windows.Forms.TextBox();
            this.NrKolTxtBx = new System.Windows.Forms.TextBox();
            this.PraceZakonczoneChbx = new System.Windows.Forms.CheckBox();
            this.WykonawcaTxtBx = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.WykonawcaLb = new System.Windows.Forms.Label();
            this.ObrebLb = new System.Windows.Forms.Label();
            this.IdPracyLb = new System.Windows.Forms.Label();
            this.ObrebCbx = new System.Windows.Forms.ComboBox();
            this.JSegrTxtBx = new System.Windows.Forms.TextBox();
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ZamknijBtn);
            this.panel1.Controls.Add(this.SzukajBtn);
            this.panel1.Controls.Add(this.WyczyscBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(387, 41);
            this.panel1.TabIndex = 0;
            // 
            // ZamknijBtn
            // 
            this.ZamknijBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ZamknijBtn.Location = new System.Drawing.Point(274, 9);
            this.ZamknijBtn.Name = "ZamknijBtn";
            this.ZamknijBtn.Size = new System.Drawing.Size(100, 23);
            this.ZamknijBtn.TabIndex = 12;
            this.ZamknijBtn.Text = "Zamknij";
            this.ZamknijBtn.UseVisualStyleBackColor = true;
            // 
            // SzukajBtn
            // 
            this.SzukajBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.SzukajBtn.Location = new System.Drawing.Point(117, 9);
            this.SzukajBtn.Name = "SzukajBtn";
            this.SzukajBtn.Size = new System.Drawing.Size(151, 23);
            this.SzukajBtn.TabIndex = 11;
            this.SzukajBtn.Text = "Szukaj";
            this.SzukajBtn.UseVisualStyleBackColor = true;
            this.SzukajBtn.Click += new System.EventHandler(this.SzukajBtn_Click);
            // 
            // WyczyscBtn
            // 
            this.WyczyscBtn.Location = new System.Drawing.Point(10, 9);
            this.WyczyscBtn.Name = "WyczyscBtn";
            this.WyczyscBtn.Size = new System.Drawing.Size(100, 23);
            this.WyczyscBtn.TabIndex = 10;
            this.WyczyscBtn.Text = "Wyczyść kryteria";
            this.WyczyscBtn.UseVisualStyleBackColor = true;
            this.WyczyscBtn.Click += new System.EventHandler(this.WyczyscBtn_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.RokZglTxtBx);
            this.panel2.Controls.Add(this.NrKolTxtBx);
            this.panel2.Controls.Add(this.PraceZakonczoneChbx);
            this.panel2.Controls.Add(this.WykonawcaTxtBx);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.ObrebCbx);
            this.panel2.Controls.Add(this.JSegrTxtBx);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(387, 112);
            this.panel2.TabIndex = 1;
            // 
            // RokZglTxtBx
            // 
            this.RokZglTxtBx.Location = new System.Drawing.Point(289, 9);
            this.RokZglTxtBx.Name = "RokZglTxtBx";
            this.RokZglTxtBx.Size = new System.Drawing.Size(85, 20);
            this.RokZglTxtBx.TabIndex = 24;
            this.ToolTips.SetToolTip(this.RokZglTxtBx, "Wprowadź rok");
            // 
            // NrKolTxtBx
            // 
            this.NrKolTxtBx.Location = new System.Drawing.Point(192, 9);
            this.NrKolTxtBx.Name = "NrKolTxtBx";
            this.NrKolTxtBx.Size = new System.Drawing.Size(91, 20);
            this.NrKolTxtBx.TabIndex = 23;
            this.ToolTips.SetToolTip(this.NrKolTxtBx, "Wprowadź numer kolejny");
            // 
            // PraceZakonczoneChbx
            // 
            this.PraceZakonczoneChbx.AutoSize = true;
            this.PraceZakonczoneChbx.Checked = true;
            this.PraceZakonczoneChbx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PraceZakonczoneChbx.Location = new System.Drawing.Point(103, 90);
            this.PraceZakonczoneChbx.Name = "PraceZakonczoneChbx";
            this.PraceZakonczoneChbx.Size = new System.Drawing.Size(186, 17);
            this.PraceZakonczoneChbx.TabIndex = 22;
            this.PraceZakonczoneChbx.Text = "Pokaż również prace zakończone";
            this.PraceZakonczoneChbx.UseVisualStyleBackColor = true;
            // 
            // WykonawcaTxtBx
            // 
            this.WykonawcaTxtBx.Location = new System.Drawing.Point(103, 62);
            this.WykonawcaTxtBx.Name = "WykonawcaTxtBx";
            this.WykonawcaTxtBx.Size = new System.Drawing.Size(271, 20);
            this.WykonawcaTxtBx.TabIndex = 21;
            this.ToolTips.SetToolTip(this.WykonawcaTxtBx, "Wprowadź fragment nazwy wykonawcy");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.WykonawcaLb);
            this.panel3.Controls.Add(this.ObrebLb);
            this.panel3.Controls.Add(this.IdPracyLb);
            this.panel3.Location = new System.Drawing.Point(20, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(77, 85);
            this.panel3.TabIndex = 19;
            // 
            // WykonawcaLb
            // 
            this.WykonawcaLb.AutoSize = true;
            this.WykonawcaLb.Location = new System.Drawing.Point(3, 62);
            this.WykonawcaLb.Name = "WykonawcaLb";
            this.WykonawcaLb.Size = new System.Drawing.Size(67, 13);
            this.WykonawcaLb.TabIndex = 26;
            this.WykonawcaLb.Text = "Wykonawca";
            // 
            // ObrebLb
            // 
            this.ObrebLb.AutoSize = true;
            this.ObrebLb.Location = new System.Drawing.Point(34, 35);
            this.ObrebLb.Name = "ObrebLb";
            this.ObrebLb.Size = new System.Drawing.Size(36, 13);
            this.ObrebLb.TabIndex = 18;
            this.ObrebLb.Text = "Obręb";
            // 
            // IdPracyLb
            // 
            this.IdPracyLb.AutoSize = true;
            this.IdPracyLb.Location = new System.Drawing.Point(23, 9);
            this.IdPracyLb.Name = "IdPracyLb";
            this.IdPracyLb.Size = new System.Drawing.Size(47, 13);
            this.IdPracyLb.TabIndex = 17;
            this.IdPracyLb.Text = "ID pracy";
            this.IdPracyLb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ObrebCbx
            // 
            this.ObrebCbx.DisplayMember = "Value";
            this.ObrebCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObrebCbx.FormattingEnabled = true;
            this.ObrebCbx.Location = new System.Drawing.Point(103, 35);
            this.ObrebCbx.MaxDropDownItems = 15;
            this.ObrebCbx.Name = "ObrebCbx";
            this.ObrebCbx.Size = new System.Drawing.Size(271, 21);
            this.ObrebCbx.Sorted = true;
            this.ObrebCbx.TabIndex = 7;
            this.ToolTips.SetToolTip(this.ObrebCbx, "Wybierz obręb");
            this.ObrebCbx.ValueMember = "Key";
            // 
            // JSegrTxtBx
            // 
            this.JSegrTxtBx.Location = new System.Drawing.Point(103, 9);
            this.JSegrTxtBx.Name = "JSegrTxtBx";
            this.JSegrTxtBx.Size = new System.Drawing.Size(83, 20);
            this.JSegrTxtBx.TabIndex = 0;
            this.ToolTips.SetToolTip(this.JSegrTxtBx, "Wprowadź jednostkę segregującą");
            // 
            // FiltrowaniePracForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 153);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltrowaniePracForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wyszukiwanie poprzez kryteria";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button WyczyscBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox JSegrTxtBx;
        private System.Windows.Forms.Button ZamknijBtn;
        private System.Windows.Forms.Button SzukajBtn;
        /// <summary>
        /// Public so the caller can fill it before showing the form; it displays Value, uses Key as
        /// the value, and sorts by display text.
        /// </summary>
        public System.Windows.Forms.ComboBox ObrebCbx;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label ObrebLb;
        private System.Windows.Forms.Label IdPracyLb;
        private System.Windows.Forms.ToolTip ToolTips;
        private System.Windows.Forms.TextBox WykonawcaTxtBx;
        private System.Windows.Forms.Label WykonawcaLb;
        private System.Windows.Forms.CheckBox PraceZakonczoneChbx;
        private System.Windows.Forms.TextBox RokZglTxtBx;
        private System.Windows.Forms.TextBox NrKolTxtBx;
    }
}
