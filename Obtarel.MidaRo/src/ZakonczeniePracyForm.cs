/*
 * Modal dialog that collects how work on an operat ends, whole or in part, with a description of
 * the part and a set of databases, and turns the answers into a PostPracaZakonczDto. ZakonczPrace
 * shows the form. WyslijBtn_Click sets DialogResult.OK only when a choice and at least one
 * database are given, which closes the dialog, and the reply is then read from the controls.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Obtarel.MidaRo.Dto;

namespace Obtarel.MidaRo
{
    public partial class ZakonczeniePracyForm : Form
    {
        private readonly OperatOczekujacyDto _operat;

        public ZakonczeniePracyForm(OperatOczekujacyDto operat)
        {
            _operat = operat;
            InitializeComponent();
        }

        private void ZakonczeniePracyForm_Load(object sender, EventArgs e)
        {
            // Selecting index 0 ("w całości") fires SelectedIndexChanged, which makes the description
            // read-only and empty before the form is shown.
            ZakonczeniePracyCb.SelectedIndex = 0;
        }

        private void ZakonczeniePracyCb_SelectedIndexChanged(object sender, EventArgs e)
        {
            OpisCzesciTxtBox.ReadOnly = ZakonczeniePracyCb.SelectedIndex == 0;
            if (OpisCzesciTxtBox.ReadOnly) OpisCzesciTxtBox.Text = string.Empty;
        }

        private void WyslijBtn_Click(object sender, EventArgs e)
        {
            if (ZakonczeniePracyCb.Text == string.Empty)
            {
                MessageBox.Show("Wybierz rodzaj zakończenia pracy.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (DajZakresBaz() == string.Empty)
            {
                MessageBox.Show("Wybierz zakres baz.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                DialogResult = DialogResult.OK;
        }

        public PostPracaZakonczDto ZakonczPrace()
        {
            // Cancel or closing the window yields null. CaloscCzesc is the combo index: 0 for 'w
            // całości' and 1 for 'w części'.
            if (ShowDialog() != DialogResult.OK) return null;
            var result = new PostPracaZakonczDto()
            {
                CaloscCzesc = ZakonczeniePracyCb.SelectedIndex,
                CzescDotyczy = OpisCzesciTxtBox.Text,
                OperatWwwId = _operat.Id,
                ZakresBaz = DajZakresBaz()
            };
            return result;
        }

        /// <summary>
        /// Returns an empty string when no box is checked, which WyslijBtn_Click rejects.
        /// </summary>
        private string DajZakresBaz()
        {
            var result = new StringBuilder();
            // Only direct children whose type is exactly CheckBox are read, in Controls order,
            // which the designer fills as BDSOG, GESUT, BDOT500, EGiB. Checking EGiB and GESUT
            // gives 'GESUTEGiB', with no separator.
            var checkBoxes = Controls.Cast<Control>().Where(c => c.GetType() == typeof (CheckBox)).Cast<CheckBox>();
            foreach (var checkBox in checkBoxes)
            {
                if (checkBox.Checked) result.Append(checkBox.Text);
            }
            return result.ToString();
        }
    }
}
