/*
 * Logs an exception's message and stack trace with the current local time, then shows the message
 * in a modal error box that points the user to the logs.
 */
using System;
using System.Windows.Forms;

namespace Obtarel.MidaRo.Extensions
{
    public static class ExceptionExtensionMethods
    {
        public static void ShowErrorMessageAndSaveLog(this Exception exception)
        {
            // Logging runs first, so the entry is written before the modal box blocks the thread.
            LogCreator.AddInformationToLogFile(DateTime.Now, exception.Message, exception.StackTrace);
            MessageBox.Show($"{exception.Message}{Environment.NewLine}{Environment.NewLine}Więcej informacji znajdziesz w logach.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
