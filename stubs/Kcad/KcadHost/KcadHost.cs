// Stand-in for the CAD program that loads the add-in: its main window, with one button per public
// static method of MidaRoIni, called as the CAD calls them (with this window's handle where one is
// taken). Each return value is appended to the read-only text box. Nothing else.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Obtarel.MidaRo.Init;

namespace KcadHost
{
    public class KcadHostForm : Form
    {
        public readonly TextBox WynikTxt = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        public readonly TextBox NazwaBazyTxt = new TextBox { Text = "powiat.fdb", Width = 150 };
        public readonly TextBox KergIdTxt = new TextBox { Text = "1001", Width = 80 };
        private readonly FlowLayoutPanel _przyciski = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 130 };

        public KcadHostForm()
        {
            Text = "KCAD (host przykładowy)";
            ClientSize = new Size(760, 420);
            Przycisk("Zaloguj", () => MidaRoIni.Zaloguj(Handle));
            Przycisk("SprawdzStatusSesji", () => MidaRoIni.SprawdzStatusSesji());
            Przycisk("Wyloguj", () => { MidaRoIni.Wyloguj(); return "wykonano"; });
            Przycisk("PobierzZakresPowiatu", () =>
            {
                MidaRoIni.PobierzZakresPowiatu(out var zakres, out var rozmiar);
                return $"[{string.Join(", ", zakres.Select(d => d.ToString(CultureInfo.InvariantCulture)))}], rozmiar {rozmiar}";
            });
            Przycisk("PokazPraceGeodezyjne", () => { MidaRoIni.PokazPraceGeodezyjne(Handle); return "wykonano"; });
            Przycisk("PobierzNazwePowiatu", () => MidaRoIni.PobierzNazwePowiatu());
            Przycisk("PobierzGusPowiatu", () => MidaRoIni.PobierzGusPowiatu());
            Przycisk("PobierzBazeFdb", () => { MidaRoIni.PobierzBazeFdb(NazwaBazyTxt.Text); return "wykonano"; });
            _przyciski.Controls.Add(NazwaBazyTxt);
            Przycisk("PobierzLogoPowiatu", () => { MidaRoIni.PobierzLogoPowiatu(); return "wykonano"; });
            Przycisk("PobierzSlownikWladajacych", () => MidaRoIni.PobierzSlownikWladajacych());
            Przycisk("PobierzWykazZmianDzialekDlaPracy", () => MidaRoIni.PobierzWykazZmianDzialekDlaPracy(int.Parse(KergIdTxt.Text)));
            _przyciski.Controls.Add(KergIdTxt);
            Controls.Add(WynikTxt);
            Controls.Add(_przyciski);
        }

        private void Przycisk(string nazwa, Func<object> metoda)
        {
            var przycisk = new Button { Name = nazwa + "Btn", Text = nazwa, AutoSize = true };
            przycisk.Click += (s, e) => WynikTxt.AppendText($"{nazwa}: {metoda() ?? "null"}{Environment.NewLine}");
            _przyciski.Controls.Add(przycisk);
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new KcadHostForm());
        }
    }
}
