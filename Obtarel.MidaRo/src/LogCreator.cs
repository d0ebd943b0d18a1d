using System;
using System.IO;
using System.Windows.Forms;

namespace Obtarel.MidaRo
{
	/// <summary>
	///     Klasa do obsługi plików logów. Tworzy pliki logów i zapisuje w nich dane.
	/// </summary>
	public static class LogCreator
	{
		/// <summary>
		/// The relative path resolves against the current working directory.
		/// </summary>
		private const string LogDirectoryPath = "../log/";
		private const string LogFileName = "session.log";

		/// <summary>
		///     Tworzenie pliku do zapisu logów.
		/// </summary>
		public static void CreateLogFile()
		{
			try
			{
				if (!Directory.Exists(LogDirectoryPath))
				{
					Directory.CreateDirectory(LogDirectoryPath);
				}

				if (!File.Exists($"{LogDirectoryPath}{LogFileName}"))
				{
					// File.Create returns an open stream. Closing it releases the handle so later
					// writers can open the file.
					File.Create($"{LogDirectoryPath}{LogFileName}").Close();
				}
			}
			catch (Exception e)
			{
				MessageBox.Show($"Wystąpił problem: {e.Message}. Więcej informacji w logach.", "Błąd",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		/// <summary>
		///     Dopisanie informacji do pliku logu z bieżącą datą.
		/// </summary>
		public static void AddInformationToLogFile(string message, string stack)
		{
			AddInformationToLogFile(DateTime.Now, message, stack);
		}

		/// <summary>
		///     Dopisanie informacji do pliku logu.
		/// </summary>
		/// <param name="dateTime">Data zapisu.</param>
		/// <param name="message">Wiadomość.</param>
		/// <param name="stack">Stack trace jeżeli występuje.</param>
		public static void AddInformationToLogFile(DateTime dateTime, string message, string stack = "")
		{
			try
			{
				// With append set to true, earlier entries are kept.
				using (var writer = new StreamWriter($"{LogDirectoryPath}{LogFileName}", true))
				{
					// WriteLine adds its own line break, so each entry ends with an empty line.
					writer.WriteLine($"{dateTime} {message}{Environment.NewLine}");

					// With the default empty stack, only the message line is written.
					if (stack != string.Empty)
						writer.WriteLine($"{dateTime} {stack}{Environment.NewLine}");

					writer.Close();
				}
			}
			catch (Exception e)
			{
				MessageBox.Show($"Wystąpił problem: {e.Message}. Więcej informacji w logach.", "Błąd",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}
	}
}
