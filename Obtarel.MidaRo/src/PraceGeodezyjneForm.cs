/*
 * Lists geodetic works fetched through LorravoManager in a read-only grid, and shows the
 * documentation of the current row in a tab control below it. The constructor reads one
 * configuration value that decides whether the save buttons of the documentation tab are shown and
 * whether adding materials is allowed. It then docks three child forms into the tabs. Filtering,
 * loading, moving between rows and switching tabs all end in AktualizujGridy, which refreshes only
 * the selected tab, keyed by the hidden Id column of the current row. A details window is created
 * on demand, toggled from the toolbar, and follows the current row while it is visible.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Enum;
using Obtarel.MidaRo.Extensions;
using Obtarel.MidaRo.Managers;

namespace Obtarel.MidaRo
{
    public partial class PraceGeodezyjneForm : Form
    {
        private FiltrowaniePracForm _filtrowaniePracForm;
        private SzczegolyForm _szczegolyPracyForm;
        private readonly int _dokumPracyAktywne;
        private readonly DokumentacjaForm _dokumentacjaPracy;
        private readonly DokumentacjaWychodzacaForm _dokumentacjaWychodzacaForm;
        private readonly OperatyForm _operatyForm;

        public PraceGeodezyjneForm()
        {
            InitializeComponent();
            // A configuration value that is not an integer makes int.Parse throw, so the form
            // cannot be built at all.
            _dokumPracyAktywne = int.Parse(LorravoManager.PobierzWartoscKonfiguracji("gbroboty.webewid.pg.dokum_pracy_aktywne"));

            // The availability check reads _dokumPracyAktywne, so it must run after the value is
            // parsed; with the message setting, its message box already appears while the form is
            // being built.
            _dokumentacjaPracy = new DokumentacjaForm("Dokumentacja cyfrowa pracy", "kerg_czeka", SprawdzCzyZamieszczanieMaterialowJestDostepne());
            _dokumentacjaPracy.PrzypnijFormatke(DokumentacjaCyfrowaTab);
            // The save buttons are hidden only for the Niewidoczny setting; every other value
            // shows them.
            _dokumentacjaPracy.UstawWidocznoscPrzyciskowZapisu(_dokumPracyAktywne != (int)DokumPracyAktywneEnum.Niewidoczny);
            _dokumentacjaPracy.UstawWidocznoscPrzyciskowOdczytu(false);

            _operatyForm = new OperatyForm(this);
            _operatyForm.PrzypnijFormatke(OperatyTab);

            _dokumentacjaWychodzacaForm = new DokumentacjaWychodzacaForm(this);
            _dokumentacjaWychodzacaForm.PrzypnijFormatke(DokumentyWychodzaceTab);
            
            // Only the designer's columns, bound by DataPropertyName, are shown; this is set
            // before Load assigns the first DataSource.
            PraceGrd.AutoGenerateColumns = false;

        }

        /// <summary>
        /// Returns false, after telling the user, only for the one setting that routes uploads to
        /// the portal; every other value allows it.
        /// </summary>
        public bool SprawdzCzyZamieszczanieMaterialowJestDostepne()
        {
            if (_dokumPracyAktywne == (int)DokumPracyAktywneEnum.WidocznyDajeKomunikatPortalGeodetyEop)
            {
                MessageBox.Show("Zamieszczanie materiałów jest obecnie dostępne jedynie z poziomu Portalu Geodety - ikona [eOp]. ",
                    "Dokumentacja pracy", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the hidden column bound to Id, which is the key passed to the documentation tab
        /// and the details window.
        /// </summary>
        public int GetKergId()
        {
            return PraceGrd.GetCellIntValue(KergIdPraceGrd.Name);
        }

        public string GetSygnatura()
        {
            return PraceGrd.GetCellValue(IdPracyPraceGrd.Name);
        }

        /// <summary>
        /// Tabs that are not selected are left stale; each one is refreshed when it becomes the
        /// selected tab.
        /// </summary>
        private void AktualizujGridy()
        {
            IloscPracGeodezyjnychStLb.SetText(string.Format("Ilość: {0}", PraceGrd.RowCount));

            // The same row key is passed as both arguments to the documentation refresh.
            if (DokumentacjaTc.SelectedTab == DokumentacjaCyfrowaTab) _dokumentacjaPracy.Odswiez(LorravoManager.PobierzDokumentacjeCyfrowaPracy, GetKergId(), GetKergId());
            if (DokumentacjaTc.SelectedTab == DokumentyWychodzaceTab) _dokumentacjaWychodzacaForm.Odswiez();
            if (DokumentacjaTc.SelectedTab == OperatyTab) _operatyForm.Odswiez();
        }

        private void OknoFiltrowaniaBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // A checked button means a filter is applied; pressing it again drops the filter
                // and reloads with the default criteria.
                if (!OknoFiltrowaniaBtn.Checked)
                {
                    // The dialog is created once and kept, so its criteria persist between
                    // openings; the district list is loaded only at that point.
                    if (_filtrowaniePracForm == null)
                    {
                        _filtrowaniePracForm = new FiltrowaniePracForm();
                        var obreby = LorravoManager.PobierzListeObrebow();
                        var obrebyBind = new BindingSource(obreby, null);
                        _filtrowaniePracForm.ObrebCbx.DataSource = obrebyBind;
                        // Starts with no district chosen, even though the list is bound.
                        _filtrowaniePracForm.ObrebCbx.SelectedIndex = -1;
                    }
                    // Cancel leaves the button unchecked and the list unchanged.
                    // The kept dialog's last result is cleared: Mono's ShowDialog does not, and would return it at once.
                    _filtrowaniePracForm.DialogResult = DialogResult.None;
                    if (_filtrowaniePracForm.ShowDialog(this) == DialogResult.Cancel) return;
                    OknoFiltrowaniaBtn.Checked = true;
                    WyswietlPraceGeodezyjne(_filtrowaniePracForm.SearchDto);
                    PokazSzczegolyPracy();
                }
                else
                {
                    OknoFiltrowaniaBtn.Checked = false;
                    WyswietlPraceGeodezyjne(FiltrowaniePracForm.DefaultSearchDto);
                    PokazSzczegolyPracy();
                }
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// Does nothing unless the details window exists and is shown, so callers may invoke it on
        /// every row change.
        /// </summary>
        private void PokazSzczegolyPracy()
        {
            if (_szczegolyPracyForm == null || !_szczegolyPracyForm.Visible) return;
            _szczegolyPracyForm.PokazSzczegolyPracy(GetKergId());
        }

        private void PraceGeodezyjneForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The details window is opened with Show and no owner, so it does not close along with
            // this form.
            if (_szczegolyPracyForm != null && _szczegolyPracyForm.Visible)
            {
                _szczegolyPracyForm.Close();
            }
        }

        public void WyswietlPraceGeodezyjne(PostGeodetaPraceGeodezyjneSearchDto dto)
        {
            try
            {
                ProszeCzekacForm.ShowSplashScreen();
                var wynikFiltrowania = LorravoManager.FiltrujPraceGeodezyjne(dto);
                // The response list is wrapped in a BindingList and a BindingSource before it is
                // bound to the grid.
                var wynikBindingList = new BindingList<SimplePracaPrzyjetaDto>(wynikFiltrowania.Response);
                var results = new BindingSource(wynikBindingList, null);
                PraceGrd.DataSource = results;
                // Runs after binding, so the count label and the selected tab reflect the new
                // rows.
                AktualizujGridy();
                ProszeCzekacForm.CloseForm();
            }
            catch (Exception ex)
            {
                // The splash is closed before the error is shown, so it does not stay on screen.
                ProszeCzekacForm.CloseForm();
                ex.ShowErrorMessageAndSaveLog();
            }

        }
        private void PraceGeodezyjneForm_Load(object sender, EventArgs e)
        {
            WyswietlPraceGeodezyjne(FiltrowaniePracForm.DefaultSearchDto);
            if (PraceGrd.Rows.Count > 0) PraceGrd.Rows[0].Selected = true; // pokazuje szczegoly prac gdy wszedlem w okno pierwszy raz
            IloscPracGeodezyjnychStLb.SetText(string.Format("Ilość: {0}", PraceGrd.RowCount));
        }


        private void SzczegolyPracyBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!PraceGrd.SelectedRows.OneRowIsSelected()) return;
                // A hidden window is disposed and replaced by a new one, so the button toggles: it
                // hides the window if shown, otherwise shows a fresh one.
                if (_szczegolyPracyForm == null || !_szczegolyPracyForm.Visible)
                {
                    _szczegolyPracyForm?.Dispose();
                    _szczegolyPracyForm = new SzczegolyForm();
                }

                if (_szczegolyPracyForm.Visible) _szczegolyPracyForm.Visible = false;
                else _szczegolyPracyForm.Show();
                // After hiding the window this returns at once; after showing it, the new window
                // is loaded for the current row.
                PokazSzczegolyPracy();
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// CellEnter fires on every cell move, even within the same row, so the details and the
        /// selected tab are refreshed each time.
        /// </summary>
        private void PraceGrd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                PokazSzczegolyPracy();
                AktualizujGridy();
            }
            catch (Exception ex)
            {
                ex.ShowErrorMessageAndSaveLog();
            }
        }

        private void DokumentacjaTc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            AktualizujGridy();
        }
    }


}
