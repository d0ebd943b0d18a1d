/*
 * Sets a status label's text through an extension call and does nothing else.
 */
using System.Windows.Forms;

namespace Obtarel.MidaRo.Extensions
{
    public static class ToolStripStatusLabelExtensionMethods
    {
        public static void SetText(this ToolStripStatusLabel toolStripStatusLabel, string text)
        {
            toolStripStatusLabel.Text = text;
        }
    }
}
