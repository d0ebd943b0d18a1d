/*
 * Reads values from a DataGridView's single selected row and from whole columns, and reports
 * misses as -1 or an empty string. GetCellIntValue builds on GetCellValue, which builds on
 * GetSelectedRowIndex, so all three handle zero or several selected rows the same way.
 * OneRowIsSelected checks a selection and prompts the user when it is not exactly one row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Obtarel.MidaRo.Extensions
{
    public static class DataGridViewExtensionMethods
    {
        public static int GetSelectedRowIndex(this DataGridView dataGridView)
        {
            // Exactly one selected row is needed; no selection, or two or more rows, gives -1.
            int index = dataGridView.SelectedRows.Count == 1 ? dataGridView.SelectedRows[0].Index : -1;

            return index;
        }

        public static string GetCellValue(this DataGridView dataGridView, string field)
        {
            var index = GetSelectedRowIndex(dataGridView);

            // No single selection and a null cell value both yield an empty string, so callers
            // cannot tell the two apart.
            if (index == -1) return string.Empty;

            var value = dataGridView.Rows[index].Cells[field].Value?.ToString();

            return value ?? string.Empty;
        }

        public static int GetCellIntValue(this DataGridView dataGridView, string field)
        {
            // Empty text, non-numeric text and no selection all fail the parse and give -1, so a
            // cell that really holds -1 reads the same. For example, "12" gives 12 and "abc" gives
            // -1.
            var tryParse = int.TryParse(dataGridView.GetCellValue(field), out var value);

            if (!tryParse) return -1;

            return value;
        }

        public static List<string> GetAllValuesFromColumn(this DataGridView dataGridView, DataGridViewColumn dataGridViewColumn)
        {
            // OfType turns the non-generic row collection into a sequence. Rows whose cell is null
            // are left out, so the list can be shorter than the row count.
            List<string> values = dataGridView.Rows
                .OfType<DataGridViewRow>()
                .Where(s => s.Cells[dataGridViewColumn.Name].Value != null)
                .Select(x => x.Cells[dataGridViewColumn.Name].Value.ToString()).ToList();

            return values;
        }

        public static bool OneRowIsSelected(this DataGridViewSelectedRowCollection dataGridViewSelectedRowCollection)
        {
            var flag = dataGridViewSelectedRowCollection.Count == 1;

            // The check shows the message itself, so callers only need to stop when it returns
            // false.
            if (!flag) MessageBox.Show("Proszę zaznaczyć jeden wiersz.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);

            return flag;
        }
    }
}
