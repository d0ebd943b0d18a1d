/*
 * A dialog that collects files to attach to a record, lets the user set a document kind and
 * description for each, then uploads them. The caller must open it through Dodaj, which stores the
 * owner id used for every upload. On load, the kind column's drop-down is filled from the
 * dictionary. On send, pending edits are committed and all rows are validated before any upload.
 * After that, each row still at "0%" is uploaded and marked "100%".
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Extensions;
using Obtarel.MidaRo.Managers;
using ServiceStack;

namespace Obtarel.MidaRo
{
	public partial class WczytywaniePlikowForm : Form
	{
		/// <summary>
		/// Owner id set by Dodaj; it becomes OwnerId on each uploaded document.
		/// </summary>
		int _id;
		const string FormatKcd = ".kcd";
		const string FormatCert = ".cert";
		const string ZeroProcent = "0%";
		const string StoProcent = "100%";

		public WczytywaniePlikowForm()
		{
			InitializeComponent();
		}

		public DialogResult Dodaj(int id)
		{
			_id = id;
			return ShowDialog();
		}

		private void ZamknijTSBtn_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void DodajPlikiTSBtn_Click(object sender, EventArgs e)
		{
			try
			{
				if (WybierzPlikiFD.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				foreach (var plik in WybierzPlikiFD.FileNames)
				{
					PlikiGrd.Rows.Add(DajRekordPlikiGrd(plik));
				}
			}
			catch (Exception ex)
			{
				ex.ShowErrorMessageAndSaveLog();
			}
		}

		/// <summary>
		/// Values follow the column order: hidden full path, file name, progress, size. Kind and
		/// description are left blank for the user to fill in.
		/// </summary>
		static object[] DajRekordPlikiGrd(string plik)
		{
			var fi = new FileInfo(plik);
			return new object[]
			{
				plik,
				Path.GetFileName(plik),
				ZeroProcent,
				fi.Length.BytesToKilobytes()
			};
		}

		private void WczytywaniePlikowForm_Load(object sender, EventArgs e)
		{
			UstawKolumneRodzaj();
		}

		/// <summary>
		/// The drop-down stores the dictionary Id but shows Nazwa. WyslijPlik later maps the shown
		/// name back to an entry.
		/// </summary>
		private void UstawKolumneRodzaj()
		{
			var slownik = DictionariesManager.DajSlownikKdokRodz();
			var items = slownik.Response
					.Select(s => new { s.Id, s.Nazwa }).ToList();

			RodzajWczytywaniePlikowGrd.DataSource = items;
			RodzajWczytywaniePlikowGrd.ValueMember = "Id";
			RodzajWczytywaniePlikowGrd.DisplayMember = "Nazwa";
		}

		private void WyslijPlikiTSBtn_Click(object sender, EventArgs e)
		{
			try
			{
				// Commits an edit still open in a cell, so validation and upload read the value
				// the user just typed or picked.
				PlikiGrd.EndEdit();

				var bledyWalidacji = PrzeprowadzWalidacje();
				if (bledyWalidacji != string.Empty)
				{
					MessageBox.Show($"Występują braki w danych:{bledyWalidacji}", "Walidacja danych",
						 MessageBoxButtons.OK,
						 MessageBoxIcon.Warning);
					return;
				}

				foreach (DataGridViewRow row in PlikiGrd.Rows)
				{
					// Rows already at "100%" are skipped. If an upload throws partway through, a
					// second click resends only the rows that did not finish.
					if (row.Cells[PostepWczytywaniePlikowGrd.Name].Value.ToString() != ZeroProcent)
					{
						continue;
					}

					WyslijPlik(row);
				}

				// Reached only when no upload threw. A .kcd file skipped inside WyslijPlik still
				// allows OK.
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				ex.ShowErrorMessageAndSaveLog();
			}
		}

		private string PrzeprowadzWalidacje()
		{
			var wynikWalidacji = new StringBuilder();
			foreach (DataGridViewRow row in PlikiGrd.Rows)
			{
				var sciezkaDoPliku = row.Cells[SciezkaPlikiGrd.Name].Value.ToString();
				var rozszerzenie = Path.GetExtension(sciezkaDoPliku);
				var nazwaPliku = Path.GetFileName(sciezkaDoPliku);
				// The displayed text of the kind cell, which is empty when nothing is chosen.
				var rodzaj = row.Cells[RodzajWczytywaniePlikowGrd.Name].EditedFormattedValue.ToString();

				// The extension test ignores case, as DokumentacjaForm's does, so ".KCD" gets both checks.
				if (String.Equals(rozszerzenie, FormatKcd, StringComparison.OrdinalIgnoreCase))
				{
					var walidacja = KcdCertManager.CheckKcdCert(sciezkaDoPliku);
					if (!walidacja.IsEmpty())
						wynikWalidacji.Append($"{Environment.NewLine} {nazwaPliku} - {walidacja}");

					if (!SprawdzCzyDolaczonoCertyfikat(sciezkaDoPliku))
						wynikWalidacji.Append($"{Environment.NewLine} {nazwaPliku} - nie wybrano pliku certyfikatu");
				}

				if (rodzaj == string.Empty)
				{
					wynikWalidacji.Append($"{Environment.NewLine} {nazwaPliku} - uzupełnij pole rodzaj dokumentu");
				}
			}
			return wynikWalidacji.ToString();
		}

		/// <summary>
		/// When a certificate is required, another row must hold the .kcd path with ".cert"
		/// appended, compared exactly. For example, C:\a\x.kcd needs C:\a\x.kcd.cert.
		/// </summary>
		private bool SprawdzCzyDolaczonoCertyfikat(string sciezkaDoPlikuKcd)
		{
			if (!KcdCertManager.CertificateIsRequired())
			{
				return true;
			}

			foreach (DataGridViewRow row in PlikiGrd.Rows)
			{
				var certyfikat = $"{sciezkaDoPlikuKcd}{FormatCert}";
				var plik = row.Cells[SciezkaPlikiGrd.Name].Value.ToString();
				if (certyfikat == plik)
				{
					return true;
				}
			}
			return false;
		}

		private void WyslijPlik(DataGridViewRow row)
		{
			var plik = row.Cells[SciezkaPlikiGrd.Name].Value.ToString();
			var opis = row.Cells[OpisWczytywaniePlikowGrd.Name].Value?.ToString();
			// The kind is matched by its displayed name. A name with no dictionary entry gives -1.
			var rodzajOpracowania = row.Cells[RodzajWczytywaniePlikowGrd.Name].EditedFormattedValue.ToString();
			var rodzaj = DictionariesManager.DajSlownikKdokRodz().Response
				  .FirstOrDefault(s => s.Nazwa == rodzajOpracowania);
			var idRodzaj = rodzaj?.Id ?? -1;
			var bytes = File.ReadAllBytes(plik);
			var nazwaPliku = Path.GetFileName(plik);
			var rozszerzenie = Path.GetExtension(plik);

			// The check is repeated here. A failing .kcd file is skipped without a message and its
			// progress stays at "0%".
			if (String.Equals(rozszerzenie, FormatKcd, StringComparison.OrdinalIgnoreCase))
			{
				var result = KcdCertManager.CheckKcdCert(plik);
				if (!result.IsEmpty())
					return;
			}
				
			var dokumentPowiazany = new DokumentPowiazanyDalDto
			{
				NazwaPliku = nazwaPliku,
				Opis = opis,
				OwnerId = _id,
				Plik = bytes,
				RodzajOpracowaniaDokumentu = idRodzaj
			};

			LorravoManager.WyslijDokumentPowiazanyZOperatem(dokumentPowiazany);
			row.Cells[PostepWczytywaniePlikowGrd.Name].Value = StoProcent;
		}
	}
}
