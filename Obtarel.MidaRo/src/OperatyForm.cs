/*
 * Shows two grids for the work whose KergId the parent PraceGeodezyjneForm supplies: pending
 * operats still being assembled, and operats already accepted for work. Odswiez reloads both grids
 * from LorravoManager, and every tab switch calls it. The button handlers add, edit and delete
 * pending operats, send them to ODGiK, resend corrected accepted ones, and toggle the detail and
 * documentation windows. Most actions act on the single selected row, check its Status cell
 * against fixed status strings, call the server, then reload the affected grid. The handlers share
 * the parent form reference, the list of modifiable statuses and three child windows that are
 * reused across clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Enum;
using Obtarel.MidaRo.Extensions;
using Obtarel.MidaRo.Managers;
using ServiceStack;

namespace Obtarel.MidaRo
{
    public partial class OperatyForm : Form
    {
        /// <summary>
        /// Source of the current KergId through GetKergId and of the base signature through
        /// GetSygnatura; the refresh methods treat a KergId of -1 as no work selected and clear
        /// their grid.
        /// </summary>
        private readonly PraceGeodezyjneForm _praceGeoForm;
        /// <summary>
        /// Exact strings compared with the Status cell, so spelling and diacritics must match what
        /// the server returns. They gate editing, deleting and sending of pending operats, and
        /// through CzyOperatMozeBycWyslanyDoOdgik also the resend of accepted operats.
        /// </summary>
        private readonly string[] _statusyOperatowMozliweDoModyfikacji 
            = new[] { "niewysłany", "oczekujący", "zwrócony do uzupełnienia", "zwrócony po weryfikacji" };
        /// <summary>
        /// Child windows kept between clicks so that a second click on the same button hides the
        /// open window; each is null until its button is first used.
        /// </summary>
        private SzczegolyForm _szczegolyOperatuForm;
        private DokumentacjaForm _dokumentacjaOperatu;
        private DokumentacjaForm _dokumentacjaDokumentySkladoweOperatu;

        /// <summary>
        /// Only builds the controls; no data is loaded until Odswiez runs or the user switches
        /// tabs.
        /// </summary>
        public OperatyForm(PraceGeodezyjneForm praceGeodezyjneForm)
        {
            InitializeComponent();
            _praceGeoForm = praceGeodezyjneForm;
        }

        /// <summary>
        /// Id of the selected row in the pending grid. It serves as both Id and OperWwwId in
        /// DajOperatOczekujacy, and as the key for deleting the row and fetching its documents.
        /// </summary>
        private int GetIdOperatuOczekujacego()
        {
            return OperatyOczekujaceGrd.GetCellIntValue(IdOperatyOczekujaceGrd.Name);
        }

        /// <summary>
        /// Reads the hidden Id column of the accepted grid, the key passed to the detail and
        /// documentation windows.
        /// </summary>
        private int GetIdOperatu()
        {
            return OperatyGrd.GetCellIntValue(IdOperatyGrd.Name);
        }

        /// <summary>
        /// Reloads both grids for the current KergId, then refreshes any visible operat
        /// documentation or detail window so it follows the row that is now selected. The window
        /// for component documents is not refreshed here.
        /// </summary>
        public void Odswiez()
        {
            OdswiezOperaty(_praceGeoForm.GetKergId());
            OdswiezOperatyOczekujace(_praceGeoForm.GetKergId());

            // When called from OperatyTC_Selecting, the event fires before the selection changes,
            // so SelectedTab here is still the tab being left.
            if (OperatyTC.SelectedTab == OperatyDoPracyTab)
            {
                if (_dokumentacjaOperatu != null && _dokumentacjaOperatu.Visible)
                    _dokumentacjaOperatu.Odswiez(LorravoManager.PobierzDokumentacjeCyfrowaOperatu, GetIdOperatu(), _praceGeoForm.GetKergId());

                if (_szczegolyOperatuForm != null && _szczegolyOperatuForm.Visible)
                    _szczegolyOperatuForm.PokazSzczegolyOperatu(GetIdOperatu());
            }
        }

        /// <summary>
        /// For -1 the grid is bound to an empty list and the count label is reset without any
        /// server call; otherwise the list is fetched synchronously and a new BindingSource
        /// replaces the old one.
        /// </summary>
        private void OdswiezOperatyOczekujace(int kergId)
        {
            if (kergId == -1)
            {
                OperatyOczekujaceGrd.DataSource = new BindingSource(new BindingList<OperatOczekujacyDto>(new List<OperatOczekujacyDto>()), null);
                IloscOperatowOczekujacychStLb.SetText("Ilość: 0");
            }
            else
            {
                OperatyOczekujaceStLb.SetText("Pobieranie operatów oczekujących...");

                var zbiorOperatowOczekujacych = LorravoManager.PobierzOperatyOczekujace(kergId);
                var list = new BindingList<OperatOczekujacyDto>(zbiorOperatowOczekujacych.Response);
                var bindingSource = new BindingSource(list, null);
                OperatyOczekujaceGrd.DataSource = bindingSource;

                // The tab header uses list.Count and the label uses RowCount; with
                // AllowUserToAddRows off there is no placeholder new row, so both show the same
                // number.
                OperatyOczekujaceTab.Text = $@"W trakcie kompletowania ({list.Count})";

                OperatyOczekujaceStLb.SetText(string.Empty);
                IloscOperatowOczekujacychStLb.SetText($@"Ilość: {OperatyOczekujaceGrd.RowCount}");

            }
        }

        /// <summary>
        /// Same flow as OdswiezOperatyOczekujace, but for accepted operats, queried through
        /// OperatySearchParamsDto with only KergId set.
        /// </summary>
        private void OdswiezOperaty(int kergId)
        {
            if (kergId == -1)
            {
                OperatyGrd.DataSource = new BindingSource(new BindingList<OperatDto>(new List<OperatDto>()), null);
                IloscOperatowStLb.SetText("Ilość: 0");
            }
            else
            {
                OperatyStLb.SetText("Pobieranie operatów...");

                var zbiorOperatow = LorravoManager.PobierzOperaty(new OperatySearchParamsDto { KergId = kergId });
                var list = new BindingList<OperatDto>(zbiorOperatow.Response);
                var bindingSource = new BindingSource(list, null);
                OperatyGrd.DataSource = bindingSource;

                OperatyDoPracyTab.Text = $@"Operaty do pracy ({list.Count})";

                OperatyStLb.SetText(string.Empty);
                IloscOperatowStLb.SetText($@"Ilość: {OperatyGrd.RowCount}");
            }
        }

        /// <summary>
        /// Moves the panel that holds both tabs into the host control; the panel's Fill docking
        /// then sizes it to that host.
        /// </summary>
        public void PrzypnijFormatke(Control kontrolka)
        {
            OperatyPnl.Parent = kontrolka;
        }

        /// <summary>
        /// Builds the DTO from the selected pending row. Both Id and OperWwwId take that row's Id,
        /// and PostacMaterialu comes from a hidden column as an int.
        /// </summary>
        private OperatOczekujacyDto DajOperatOczekujacy()
        {
            var operatOczekujacyDto = new OperatOczekujacyDto
            {
                Id = GetIdOperatuOczekujacego(),
                KergId = this._praceGeoForm.GetKergId(),
                SygnaturaTymczasowa = OperatyOczekujaceGrd.GetCellValue(SygnaturaTymczasowaOperatyOczekujaceGrd.Name),
                PostacMaterialu = OperatyOczekujaceGrd.GetCellIntValue(PostacMaterialuOperatyOczekujaceGrd.Name),
                UwagiWykon = OperatyOczekujaceGrd.GetCellValue(UwagiWykonOperatyOczekujaceGrd.Name),
                Status = OperatyOczekujaceGrd.GetCellValue(StatusOperatyOczekujaceGrd.Name),
                OperWwwId = GetIdOperatuOczekujacego()
            };

            return operatOczekujacyDto;
        }

        /// <summary>
        /// Needs no row selection: every new pending operat is created as whole (CaloscCzesc true)
        /// with a generated signature, and the reload then shows the row returned by the server.
        /// </summary>
        private void DodajOperatOczekujacyBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var compilationOperatDto = new PostOperatOczekujacyDto
                {
                    KergId = this._praceGeoForm.GetKergId(),
                    CaloscCzesc = true,
                    SygnaturaTymczasowa = GenerujSygnatureTymczasowa()
                };

                LorravoManager.DodajOperatOczekujacy(compilationOperatDto);

                OdswiezOperatyOczekujace(_praceGeoForm.GetKergId());
            }
            catch (Exception exc)
            {
                exc.ShowErrorMessageAndSaveLog();
            }
        }

        private void EdytujOperatOczekujacyBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns silently unless exactly one row is selected, so every later cell read
                // refers to that row.
                if (!OperatyOczekujaceGrd.SelectedRows.OneRowIsSelected()) return;

                if (!_statusyOperatowMozliweDoModyfikacji.Contains(OperatyOczekujaceGrd.GetCellValue(StatusOperatyOczekujaceGrd.Name)))
                {
                    MessageBox.Show("Operat nie może zostać wysłany ponieważ posiada status inny niż oczekujący lub zwrócony do uzupełnienia.", 
                        @"Operat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                var operat = DajOperatOczekujacy();

                // The label names the text field; passing the update method as a delegate lets the
                // same form edit accepted operats with AktualizujOperatPrzyjety.
                var kompletowanieOperatuForm = new KompletowanieOperatuForm("Sygnatura tymczasowa:");
                kompletowanieOperatuForm.Edytuj(operat, LorravoManager.AktualizujOperatOczekujacy);

                OdswiezOperatyOczekujace(_praceGeoForm.GetKergId());
            }
            catch (Exception exc)
            {
                exc.ShowErrorMessageAndSaveLog();
            }
        }


        /// <summary>
        /// Checks run in order: single selection, allowed status, user confirmation. Only after all
        /// three is the row deleted by Id and the grid reloaded.
        /// </summary>
        private void KasujOperatOczekujacyBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!OperatyOczekujaceGrd.SelectedRows.OneRowIsSelected()) return;

                if (!_statusyOperatowMozliweDoModyfikacji.Contains(OperatyOczekujaceGrd.GetCellValue(StatusOperatyOczekujaceGrd.Name)))
                {
                    MessageBox.Show("Operat nie może zostać skasowany ponieważ posiada status inny niż oczekujący lub zwrócony do uzupełnienia.",
                        @"Operat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (MessageBox.Show(@"Czy na pewno chcesz skasować operat?", @"Operat",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                LorravoManager.UsunOperatOczekujacy(GetIdOperatuOczekujacego());

                OdswiezOperatyOczekujace(_praceGeoForm.GetKergId());
            }
            catch (Exception exc)
            {
                exc.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// Only the two returned statuses allow editing. The accepted row is mapped onto
        /// OperatOczekujacyDto, with the shelf number placed in SygnaturaTymczasowa and the label
        /// changed to match; UwagiWykon, PostacMaterialu and OperatWwwId come from hidden columns.
        /// </summary>
        private void EdytujOperatBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!OperatyGrd.SelectedRows.OneRowIsSelected()) return;

                if (OperatyGrd.GetCellValue(StatusOperatyGrd.Name) != "zwrócony po weryfikacji" &&
                    OperatyGrd.GetCellValue(StatusOperatyGrd.Name) != "zwrócony do uzupełnienia")
                {
                    MessageBox.Show("Operat nie może być edytowany, ponieważ posiada status inny niż wymagający poprawy.", 
                        @"Operat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                var operat = new OperatOczekujacyDto
                {
                    KergId = _praceGeoForm.GetKergId(),
                    Status = OperatyGrd.GetCellValue(StatusOperatyGrd.Name),
                    SygnaturaTymczasowa = OperatyGrd.GetCellValue(NrOperOperatyGrd.Name),
                    UwagiWykon = OperatyGrd.GetCellValue(UwagiWykonOperatyGrd.Name),
                    PostacMaterialu = OperatyGrd.GetCellIntValue(PostacMaterialuOperatyGrd.Name),
                    Id = OperatyGrd.GetCellIntValue(IdOperatyGrd.Name),
                    OperWwwId = OperatyGrd.GetCellIntValue(OperatWwwIdOperatyGrd.Name),
                };

                var kompletowanieOperatuForm =
                    new KompletowanieOperatuForm("Nr operatu na półce:");
                kompletowanieOperatuForm.Edytuj(operat, LorravoManager.AktualizujOperatPrzyjety);

                OdswiezOperaty(_praceGeoForm.GetKergId());
            }
            catch (Exception exc)
            {
                exc.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// Toggles the detail window for the selected accepted operat.
        /// </summary>
        private void SzczegolyOperatuBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!OperatyGrd.SelectedRows.OneRowIsSelected()) return;

                // A hidden or closed window is disposed and replaced by a new one. A new one is
                // never visible yet, so the click shows it, while a click on a visible one hides it.
                if (_szczegolyOperatuForm == null || !_szczegolyOperatuForm.Visible)
                {
                    _szczegolyOperatuForm?.Dispose();
                    _szczegolyOperatuForm = new SzczegolyForm();
                }

                if (_szczegolyOperatuForm.Visible)
                    _szczegolyOperatuForm.Visible = false;
                else
                    _szczegolyOperatuForm.PokazSzczegolyOperatu(GetIdOperatu());
            }
            catch (Exception exc)
            {
                exc.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// Sending order: single selection, then a block if any accepted operat is not verified
        /// positively, then the status checks, non-empty material form, recommended documents,
        /// optional work completion, the status update and finally completion of the work.
        /// </summary>
        private void WyslijOperatDoOdgikBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!OperatyOczekujaceGrd.SelectedRows.OneRowIsSelected()) return;

                var statusOperatu = OperatyOczekujaceGrd.GetCellValue(StatusOperatyOczekujaceGrd.Name);
                // Statuses of every pending row, so a sibling already in "złożony" or "złożony po
                // poprawie" blocks the send even when the selected row is allowed.
                var listaWartosciKolumnyStatus = OperatyOczekujaceGrd.GetAllValuesFromColumn(StatusOperatyOczekujaceGrd);

                // Any accepted row whose status differs from "zweryfikowany pozytywnie", empty
                // included, blocks the send. For example, statuses ["zweryfikowany pozytywnie",
                // "zwrócony po weryfikacji"] block because of the second one, while an empty
                // accepted grid passes.
                var statusyNiezweryfikowanychOperatow = OperatyGrd.GetAllValuesFromColumn(StatusOperatyGrd).Where(s => s != "zweryfikowany pozytywnie");
                if (statusyNiezweryfikowanychOperatow.Any())
                {
                    MessageBox.Show(@"Nie można wysłać, ponieważ poprzednio wysłany operat elektroniczny nie został jeszcze zweryfikowany pozytywnie.", 
                        @"Operat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (CzyOperatMozeBycWyslanyDoOdgik(statusOperatu, listaWartosciKolumnyStatus))
                {
                    var postacMaterialu = OperatyOczekujaceGrd.GetCellValue(PostacMaterialuOperatyOczekujaceGrd.Name);
                    // The hidden PostacMaterialu cell is read as text here and an empty string
                    // means not set; the resend path reads it as an int and tests for -1.
                    if (postacMaterialu == string.Empty)
                    {
                        MessageBox.Show(@"Uzupełnij pole postać materiału.", @"Informacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    var dokumentacjaOperatu = LorravoManager.PobierzDokumentyOperatuOczekujacego(GetIdOperatuOczekujacego());
                    if (!SprawdzCzyOperatPosiadaZalecaneDokumenty(dokumentacjaOperatu))
                        return;

                    // The completion form opens only when the status is not "zwrócony do
                    // uzupełnienia"; otherwise zakonczeniePrac stays null and the completion step
                    // at the end is skipped.
                    var formularz = new ZakonczeniePracyForm(DajOperatOczekujacy());
                    PostPracaZakonczDto zakonczeniePrac = null;

                    if (statusOperatu != "zwrócony do uzupełnienia")
                        zakonczeniePrac = formularz.ZakonczPrace();

                    // Whole operat with empty CzescDotyczy; OperWwwId is the selected pending Id,
                    // and Status is the ZlozonyWODGiK enum value sent as int.
                    var operat = new PutOperatDto
                    {
                        CaloscCzesc = true,
                        CzescDotyczy = string.Empty,
                        KergId = _praceGeoForm.GetKergId(),
                        OperWwwId = GetIdOperatuOczekujacego(),
                        PostacMaterialu = OperatyOczekujaceGrd.GetCellIntValue(PostacMaterialuOperatyOczekujaceGrd.Name),
                        Status = (int)StatusOperatuOczekujacegoEnum.ZlozonyWODGiK,
                        SygnaturaTymczasowa = OperatyOczekujaceGrd.GetCellValue(SygnaturaTymczasowaOperatyOczekujaceGrd.Name),
                        Uwagi = OperatyOczekujaceGrd.GetCellValue(UwagiWykonOperatyOczekujaceGrd.Name),
                        ZakresBaz = "obtarel"
                    };

                    // The status update comes first: if it throws, the catch shows the error and
                    // ZakonczPrace is never reached, so the work is not completed without the
                    // operat being sent.
                    KompletowanieOperatuForm.AktualizujOperat(operat, LorravoManager.AktualizujOperatOczekujacy);

                    if(zakonczeniePrac != null)
                        LorravoManager.ZakonczPrace(_praceGeoForm.GetKergId(), zakonczeniePrac);

                    OdswiezOperatyOczekujace(_praceGeoForm.GetKergId());
                    MessageBox.Show(@"Operat został wysłany.", @"Operat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exc)
            {
                exc.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// Resends a corrected accepted operat. Unlike the first send, it has no check of the other
        /// grid and no completion form; it sets ZlozonyPoPoprawie, updates through
        /// AktualizujOperatPrzyjety and reloads only the accepted grid.
        /// </summary>
        private void WyslijOperatPoPoprawieBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if(!OperatyGrd.SelectedRows.OneRowIsSelected()) return;

                var statusOperatu = OperatyGrd.GetCellValue(StatusOperatyGrd.Name);
                // All statuses of the accepted grid, so a row already in "złożony" or "złożony po
                // poprawie" anywhere in it blocks the resend.
                var listaWartosciKolumnyStatus = OperatyGrd.GetAllValuesFromColumn(StatusOperatyGrd);

                if (CzyOperatMozeBycWyslanyDoOdgik(statusOperatu, listaWartosciKolumnyStatus))
                {
                    var postacMaterialu = OperatyGrd.GetCellIntValue(PostacMaterialuOperatyGrd.Name);
                    if (postacMaterialu == -1)
                    {
                        MessageBox.Show(@"Uzupełnij pole postać materiału.", @"Informacja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Documents are looked up by the row's OperatWwwId through the same call the
                    // pending path uses with its own Id.
                    var dokumentacjaOperatu = LorravoManager.PobierzDokumentyOperatuOczekujacego(OperatyGrd.GetCellIntValue(OperatWwwIdOperatyGrd.Name));
                    if(!SprawdzCzyOperatPosiadaZalecaneDokumenty(dokumentacjaOperatu))
                        return;

                    var operat = new PutOperatDto
                    {
                        CaloscCzesc = true,
                        CzescDotyczy = string.Empty,
                        KergId = _praceGeoForm.GetKergId(),
                        OperWwwId = OperatyGrd.GetCellIntValue(OperatWwwIdOperatyGrd.Name),
                        PostacMaterialu = postacMaterialu,
                        Status = (int)StatusOperatuOczekujacegoEnum.ZlozonyPoPoprawie,
                        SygnaturaTymczasowa = OperatyGrd.GetCellValue(NrOperOperatyGrd.Name),
                        Uwagi = OperatyGrd.GetCellValue(UwagiWykonOperatyGrd.Name),
                        ZakresBaz = "obtarel"
                    };

                    KompletowanieOperatuForm.AktualizujOperat(operat, LorravoManager.AktualizujOperatPrzyjety);

                    OdswiezOperaty(_praceGeoForm.GetKergId());
                    MessageBox.Show(@"Operat został wysłany.", @"Operat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exc)
            {
                exc.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// A fresh window is created whenever none is visible, so the upload-permission flag from
        /// the parent is read anew each time. Odswiez receives the fetch delegate, the operat Id
        /// and KergId before Show.
        /// </summary>
        private void DokCyfrowaOperatuBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dokumentacjaOperatu == null || !_dokumentacjaOperatu.Visible)
                {
                    _dokumentacjaOperatu?.Dispose();
                    _dokumentacjaOperatu = new DokumentacjaForm("Dokumentacja cyfrowa operatu", "operat",
                        _praceGeoForm.SprawdzCzyZamieszczanieMaterialowJestDostepne());
                }

                if (_dokumentacjaOperatu.Visible)
                    _dokumentacjaOperatu.Visible = false;
                else
                {
                    _dokumentacjaOperatu.Odswiez(LorravoManager.PobierzDokumentacjeCyfrowaOperatu, GetIdOperatu(),
                        _praceGeoForm.GetKergId());
                    _dokumentacjaOperatu.Show();
                }
            }
            catch (Exception exc)
            {
                exc.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// Same toggle pattern as DokCyfrowaOperatuBtn_Click, but with the "szkice" category and
        /// the fetch method for component documents.
        /// </summary>
        private void DokCyfrowaDokSkladowychOperatuBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dokumentacjaDokumentySkladoweOperatu == null || !_dokumentacjaDokumentySkladoweOperatu.Visible)
                {
                    _dokumentacjaDokumentySkladoweOperatu?.Dispose();
                    _dokumentacjaDokumentySkladoweOperatu = new DokumentacjaForm("Dokumentacja cyfrowa dokumentów składowych operatu",
                        "szkice", _praceGeoForm.SprawdzCzyZamieszczanieMaterialowJestDostepne());
                }

                if (_dokumentacjaDokumentySkladoweOperatu.Visible)
                    _dokumentacjaDokumentySkladoweOperatu.Visible = false;
                else
                {
                    _dokumentacjaDokumentySkladoweOperatu.Odswiez(LorravoManager.PobierzDokumentacjeCyfrowaDokumentowSkladowychOperatu,
                        GetIdOperatu(), _praceGeoForm.GetKergId());
                    _dokumentacjaDokumentySkladoweOperatu.Show();
                }
            }
            catch (Exception exc)
            {
                exc.ShowErrorMessageAndSaveLog();
            }
        }

        /// <summary>
        /// With no pending rows the base signature is returned as is. Otherwise numbering starts at
        /// the row count and goes up until the result is unused. With rows ["S", "S t.1"], the
        /// count is 2 and "S t.2" is free, so it is returned. With rows ["S", "S t.2"], "S t.2" is
        /// taken, so the result is "S t.3". Numbers below the count are never reused, and the loop
        /// ends because the list is finite.
        /// </summary>
        private string GenerujSygnatureTymczasowa()
        {
            var sygnaturyTymczasowe = OperatyOczekujaceGrd.GetAllValuesFromColumn(SygnaturaTymczasowaOperatyOczekujaceGrd);
            var sygnaturaTymczasowa = _praceGeoForm.GetSygnatura();

            if (sygnaturyTymczasowe.IsNullOrEmpty()) return sygnaturaTymczasowa;

            var counter = sygnaturyTymczasowe.Count;

            do
            {
                sygnaturaTymczasowa = $"{_praceGeoForm.GetSygnatura()} t.{counter}";
                counter++;
            } while (sygnaturyTymczasowe.Contains(sygnaturaTymczasowa));

            return sygnaturaTymczasowa;
        }

        /// <summary>
        /// Three checks in this order, each showing its own message and returning false at the
        /// first failure. For example, a selected row in "oczekujący" with another row in "złożony"
        /// passes the first check and stops at the second. All comparisons are exact string
        /// matches.
        /// </summary>
        private bool CzyOperatMozeBycWyslanyDoOdgik(string statusOperatu, List<string> statusyOperatowPracy)
        {
            if (!_statusyOperatowMozliweDoModyfikacji.Contains(statusOperatu))
            {
                MessageBox.Show(@"Operat nie może zostać wysłany, ponieważ posiada status inny niż oczekujący lub zwrócony do uzupełnienia.",
                    @"Operat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (statusyOperatowPracy.Any(s => s == "złożony"))
            {
                MessageBox.Show(@"Nie można wysłać, ponieważ poprzednio wysłany operat elektroniczny nie został jeszcze zweryfikowany pozytywnie.", 
                    @"Operat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (statusyOperatowPracy.Any(s => s == "złożony po poprawie"))
            {
                MessageBox.Show(@"Operat nie może być edytowany, ponieważ posiada status inny niż wymagający poprawy.",
                    @"Operat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Decides whether the work is legal or not, turns the kinds of attached documents into
        /// dictionary ids, and lists every document recommended for that kind of work whose Id is
        /// missing, sorted by name with a " - " prefix. An empty list returns true without asking;
        /// otherwise only the answer No returns false.
        /// </summary>
        private bool SprawdzCzyOperatPosiadaZalecaneDokumenty(ZbiorDokumentowOperatu dokumentacjaOperatu)
        {
            var czyPracaPrawna = LorravoManager.SprawdzCzyPracaJestPrawna(_praceGeoForm.GetKergId());
            var rodzajeDokumentow = dokumentacjaOperatu.Response.Select(s => s.Rodzaj);
            // Kinds are matched to KdokRodz entries by exact Nazwa, so an attached kind with no
            // matching name adds no id and cannot satisfy any recommendation. The query is
            // deferred and runs again for each Contains call in brakujaceDokumenty.
            var slownikRodzajowDokumentowPowiazanychZeSprawa = DictionariesManager.DajSlownikKdokRodz().Response
                .Where(s => rodzajeDokumentow.Contains(s.Nazwa)).Select(s => s.NazdokId);
            // Only entries whose flag compares equal to true for the given kind of work are kept
            // as recommended.
            var slownikRodzajuDokumentowDlaSpraw = czyPracaPrawna 
                ? DictionariesManager.DajSlownikOsrSloNazwaDokDictDto().Response.Where(s => s.ZalecanyDoPracyPrawnej == true)
                : DictionariesManager.DajSlownikOsrSloNazwaDokDictDto().Response.Where(s => s.ZalecanyDoPracyNieprawnej == true);
            var brakujaceDokumenty = slownikRodzajuDokumentowDlaSpraw.Where(s => !slownikRodzajowDokumentowPowiazanychZeSprawa.Contains(s.Id))
                .OrderBy(s => s.Nazwa).Select(s => $" - {s.Nazwa}").ToArray();

            if (brakujaceDokumenty.Any())
            {
                var listaBrakujacychDokumentow = Environment.NewLine + brakujaceDokumenty.Join(Environment.NewLine);
                var typPracy = czyPracaPrawna ? "prawnej" : "nieprawnej";
                if (MessageBox.Show($@"Brakujące rodzaje dokumentów dla pracy {typPracy}: {listaBrakujacychDokumentow} 
                        {Environment.NewLine} {Environment.NewLine}" +
                        @"Czy mimo to kontynuować?", @"Potwierdzenie",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return false;
            }

            return true;
        }

        /// <summary>
        /// Every tab switch reloads both grids from the server through Odswiez.
        /// </summary>
        private void OperatyTC_Selecting(object sender, TabControlCancelEventArgs e)
        {
            Odswiez();
        }
    }
}
