/*
 * Binds an int-to-string dictionary to a ComboBox so the box shows the values and returns the keys
 * as SelectedValue.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obtarel.MidaRo.Extensions
{
    public static class ComboBoxExtensionMethods
    {
        public static void Populate(this ComboBox comboBox, Dictionary<int, string> dictionary)
        {
            // BindingSource enumerates the dictionary as KeyValuePair items, which is why the
            // member names are "Value" and "Key".
            comboBox.DataSource = new BindingSource(dictionary, null);
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";
        }
    }
}
