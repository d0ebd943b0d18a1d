/*
 * Wraps the server's REST API for the MidaRo desktop in static methods. Each method builds a new
 * ServiceStack JsonServiceClient on LoginForm.AdresSerwera with the shared LoginForm.Cookies, so
 * every call depends on an earlier login having set both. Each method sends one GET, POST, PUT or
 * DELETE and returns the deserialized DTO, a plain id or string, raw bytes or a raw
 * HttpWebResponse. Only WebServiceException is caught, and it goes through ServiceClientError.
 * That method logs the error and, on an expired session, sends the user back to the login form;
 * either way an exception reaches the caller. PobierzZakresPowiatu alone also checks the client
 * version and may return null instead.
 */
using Obtarel.MidaRo.Dto;
using Obtarel.MidaRo.Properties;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Obtarel.MidaRo.Managers
{
    /// <summary>
    /// Polecenia do obsługi API Lorravo
    /// </summary>
    public class LorravoManager
    {
        /// <summary>
        /// Adres do pobrania nowej wersji pulpitu MidaRo
        /// </summary>
        public const string MidaRoDownloadUrl = "http://downloads.example/download/getMidaRo.php";

        /// <summary>
        /// Generuje zwracany wyjątek i sprawdza czy przypadkiem nie jest to wyjatek zwiazany z niewazną sesją
        /// </summary>
        /// <param name="title">Tytuł błędu (miejsce wystąpienia)</param>
        /// <param name="exception">WebServiceException</param>
        /// <returns></returns>
        public static Exception ServiceClientError(string title, WebServiceException exception)
        {
            // This text is shown to the user and is also the message of the exception handed back
            // when the session has expired.
            const string loginAgain = "Sesja wygasła. Proszę zalogować się ponownie.";

            // Asks SessionManager whether the session at the current server address is still
            // valid. Only a false answer counts as expiry; every other service error falls through
            // to the logging and throw below.
            if (!SessionManager.GetSessionStatus(LoginForm.AdresSerwera))
            {
                // On an expired session only the stack trace is logged and the user is sent back
                // to the login form. The exception returned for the caller to throw says why the
                // call was not done.
                LogCreator.AddInformationToLogFile(DateTime.Now, $"{title} : {exception.StackTrace}", "");
                // The modal warning blocks until the user dismisses it, so the login form opens
                // only after they have read why.
                MessageBox.Show(loginAgain, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Reopens the login form. The method still hands back an exception afterwards, so
                // the failed request is not repeated here.
                LoginForm.ShowForm();
                // Returned rather than thrown, so the caller's throw statement raises it. The
                // original service error is kept as its InnerException.
                return new Exception(loginAgain, exception);
            }

            // On a live session the title, the server's raw response body and the stack trace are
            // written as three separate log entries, in that order.
            LogCreator.AddInformationToLogFile(DateTime.Now, $"{title}", "");
            LogCreator.AddInformationToLogFile(DateTime.Now, exception.ResponseBody, "");
            LogCreator.AddInformationToLogFile(DateTime.Now, exception.StackTrace, "");

            // Thrown here instead of returned, so the caller's throw statement is never reached on
            // this path. The message joins a fixed prefix, the service error's Message and a
            // pointer to session.log. It wraps the service error's InnerException rather than the
            // service error itself.
            throw new Exception("Wystąpił problem podczas łączenia z serwerem.\n" +
                                    $"{exception.Message}{Environment.NewLine}" +
                                    "Więcej szczegółów znajdziesz w pliku \'session.log\'.", exception.InnerException);
        }

        /// <summary>
        /// Metoda pobiera  zakres powiatu z serwera
        /// </summary>
        /// <returns></returns>
        public static double[] PobierzZakresPowiatu()
        {
            // Fetches the county extent as an array of doubles. The request path carries the file
            // version of gbsm.dll, and the catch below handles the server's version-mismatch error
            // code.
            try
            {
                // gbsm.dll is looked up in the folder of the running assembly, not in the current
                // working directory.
                var assemblyPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // If gbsm.dll is absent this throws FileNotFoundException, which is not a
                // WebServiceException and so is not caught below.
                var versionInfo = FileVersionInfo.GetVersionInfo($@"{assemblyPath}\gbsm.dll");
                var version = Regex.Replace(versionInfo.FileVersion, "[^0-9a-zA-Z\\._]", string.Empty);

                // Assigning the shared LoginForm.Cookies as the CookieContainer is what makes this
                // new client send the logged-in session.
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                return client.Get<double[]>($"/api/system/powiat/zakres/geom/100/{version}");
            }
            catch (WebServiceException exception)
            {
                // Only MidaRoVersionIsNotCorrectException is handled here. The user may open the
                // download page, or is told to update if they decline, and no exception is raised.
                // Every other error code goes through ServiceClientError.
                if (exception.ErrorCode == "MidaRoVersionIsNotCorrectException")
                    if (MessageBox.Show($"{exception.ErrorMessage}.{Environment.NewLine}" +
                                        "Czy chcesz przejść do strony pobierania nowej wersji MidaRo?",
                        "Program wymaga aktualizacji",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                        Process.Start(MidaRoDownloadUrl);
                    else
                        MessageBox.Show("Zaktualizuj aplikację.", "Program wymaga aktualizacji", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    throw ServiceClientError("Pobieranie zakresu powiatu", exception);

                // Reached only after the version-mismatch dialogs, so callers must handle null
                // instead of an extent.
                return null;
            }
        }

        /// <summary>
        /// Metoda filtruje prace geodezyjne
        /// </summary>
        /// <param name="dto">PostGeodetaPraceGeodezyjneSearchDto</param>
        /// <returns></returns>
        public static ZbiorPracDto FiltrujPraceGeodezyjne(PostGeodetaPraceGeodezyjneSearchDto dto)
        {
            // Sends the search criteria DTO as the JSON body of a POST. The matching accepted
            // works come back deserialized into ZbiorPracDto.
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The true segment is a fixed part of the search path; nothing in this method
                // varies it.
                var praceGeodezyjneDto = client.Post<ZbiorPracDto>("/api/geodeta/prace/przyjete/true/search", dto);
                return praceGeodezyjneDto;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Filtrowanie prac geodezyjnych", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera dokumentację cyfrową pracy
        /// </summary>
        /// <param name="kergId">Identyfikator pracy przyjętej (KergId)</param>
        /// <returns></returns>
        public static List<DokumentCyfrowyDto> PobierzDokumentacjeCyfrowaPracy(int kergId)
        {
            // Reads the digital documentation attached to one accepted work, identified by its
            // KergId.
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The server wraps the list in ZbiorDokumentacjiCyfrowejDto, and only its Response
                // list is returned. A missing body would fail with NullReferenceException, which
                // the WebServiceException catch does not handle.
                var dokumentacjaCyfrowaDto = client.Get<ZbiorDokumentacjiCyfrowejDto>($"/api/geodeta/prace/{kergId}/dokumentacja");
                return dokumentacjaCyfrowaDto.Response;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie dokumentacji powiązanej pracy geodezyjnej", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera dokumentację cyfrową operatu
        /// </summary>
        /// <param name="operatId">Identyfikator operatu</param>
        /// <returns></returns>
        public static List<DokumentCyfrowyDto> PobierzDokumentacjeCyfrowaOperatu(int operatId)
        {
            // Same wrapper and unwrapping as the work-level query above, but keyed by operat id on
            // the operat path.
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                var zbiorDokumentacjiCyfrowejDto = client.Get<ZbiorDokumentacjiCyfrowejDto>($"/api/geodeta/operat/{operatId}/dokumentacja");

                return zbiorDokumentacjiCyfrowejDto.Response;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie dokumentacji powiązanej operatu", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera dokumentację cyfrową dokumentów składowych operatu
        /// </summary>
        /// <param name="operatId">Identyfikator operatu</param>
        /// <returns></returns>
        public static List<DokumentCyfrowyDto> PobierzDokumentacjeCyfrowaDokumentowSkladowychOperatu(int operatId)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Uses the same wrapper, but this path asks for the documentation of every
                // component document of the operat at once, as the all segment indicates.
                var zbiorDokumentacjiCyfrowejDto = client.Get<ZbiorDokumentacjiCyfrowejDto>($"/api/geodeta/prace/przyjete/operat/{operatId}/doksklad/all");
                return zbiorDokumentacjiCyfrowejDto.Response;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie dokumentacji powiązanej dokumentów składowych operatu", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera dokumentację wychodzącą pracy
        /// </summary>
        /// <param name="kergId">Identyfikator pracy przyjętej (KergId)</param>
        /// <returns></returns>
        public static ZbiorDokumentowWychodzacychDto PobierzDokumentacjeWyjsciowaPracy(int kergId)
        {
            try
            {
                // Unlike the documentation queries, this returns the whole
                // ZbiorDokumentowWychodzacychDto without unwrapping any list.
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The KergId is placed in the path between literal double quotes, escaped as \" in
                // the C# string.
                var zbiorDokumentowWychodzacychDto = client.Get<ZbiorDokumentowWychodzacychDto>($"api/geodeta/prace/przyjete/\"{kergId}\"/dokwych");
                return zbiorDokumentowWychodzacychDto;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie dokumentów wychodzących", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera dane dokumentu wychodzącego
        /// </summary>
        /// <param name="uuid">uuid</param>
        /// <param name="kergId">Identyfikator pracy przyjętej (KergId)</param>
        /// <returns></returns>
        public static HttpWebResponse PobierzDokumentWychodzacy(string uuid, int kergId)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The JSON body is built by hand; the doubled braces produce literal braces. With
                // uuid "ab" and kergId 5 it reads {"FileIds": ["ab"], "KergId" : "5"}, so the id
                // is sent as a string. Asking ServiceStack for HttpWebResponse yields the raw
                // response without deserialization, and the caller must read and close it.
                return client.Post<HttpWebResponse>("/api/geodeta/dokumentywychodzace/download", $"{{\"FileIds\": [\"{uuid}\"], \"KergId\" : \"{kergId}\"}}");
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie dokumentu wychodzącego", exception);
            }
        }

        /// <summary>
        /// Metoda wysyła dokumentację cyfrową
        /// </summary>
        /// <param name="dto">PostDokumentRequestDto</param>
        /// <returns></returns>
        public static bool WyslijDokumentacjeCyfrowaISprawdzStatusOdpowiedzi(PostDokumentRequestDto dto)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The reply is deserialized into ResponseDto.
                var responseDto = client.Post<ResponseDto>("/api/geodeta/dokument/dodaj", dto);
                // The result is true only when no ResponseDto comes back (null). Any deserialized
                // reply body makes the method return false.
                return responseDto == null;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Wysyłanie dokumentacji cyfrowej", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera szczegóły pracy geodezyjnej
        /// </summary>
        /// <param name="kergId">Identyfikator pracy przyjętej (KergId)</param>
        /// <returns></returns>
        public static PracaPrzyjetaDto PobierzSzczegolyPracyGeodezyjnej(int kergId)
        {
            try
            {
                // Fetches the full record of one accepted work, identified by its KergId, as a
                // PracaPrzyjetaDto.
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                var szczegolyPracy = client.Get<PracaPrzyjetaDto>($"/e-uslugi/api/geodeta/prace/przyjete/{kergId}");
                return szczegolyPracy;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie dokumentacji powiązanej pracy geodezyjnej", exception);
            }
        }

        /// <summary>
        /// Metoda sprawdza czy opłata jest uzgodniona
        /// </summary>
        /// <param name="id">Identyfikator pracy przyjętej (KergId)</param>
        /// <param name="token">Identyfikator użytkownika zalogowanego</param>
        /// <returns></returns>
        public static UzgodnieniaOplatyDto SprawdzCzyOplataJestUzgodniona(int id, string token)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };

                // The body is a hand-built JSON string. With id 7 and token "t" it reads {"id":
                // "7",  "token": "t"}, so the numeric id travels as a string.
                return client.Post<UzgodnieniaOplatyDto>("/odgik/portgeod/haspendingprotuzgod.json",
                    $"{{\"id\": \"{id}\",  \"token\": \"{token}\"}}");
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Sprawdzenie uzgodnienia opłaty", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera nazwę powiatu
        /// </summary>
        /// <returns></returns>
        public static string PobierzNazwePowiatu()
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // ServiceStack returns a string response type as the raw body text rather than
                // deserializing it, so any JSON quoting the server adds stays in the result.
                return client.Get<string>("/api/system/powiat/nazwa");
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie nazwy powiatu", exception);
            }
        }

        /// <summary>
        /// Pobieranie danych powiatu
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<MiastoSimpleDaneDto> PobieranieDanychPowiatu()
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The city data of the county is deserialized straight into an enumerable of
                // MiastoSimpleDaneDto, with no wrapper DTO.
                return client.Get<IEnumerable<MiastoSimpleDaneDto>>("/api/system/miasta/dane");
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie danych powiatu", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera informacje o bazie FDB
        /// </summary>
        /// <returns></returns>
        public static BazaFdbDto PobierzBazeFdb()
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Returns the server's description of the FDB database as a BazaFdbDto.
                return client.Get<BazaFdbDto>("/api/system/powiat/bazafdb");
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie bazy FDB", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera logo powiatu
        /// </summary>
        /// <returns></returns>
        public static byte[] PobierzLogoPowiatu()
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // A byte[] response type makes ServiceStack return the raw body bytes of the logo
                // without JSON deserialization.
                return client.Get<byte[]>("/api/system/powiat/logo");
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie loga powiatu", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera listę obrębów (identyfikator, nazwa)
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, string> PobierzListeObrebow()
        {
            // Maps each obręb Id to its name. It is filled from the obreby of every gmina in the
            // dictionary response.
            var slownikObrebow = new Dictionary<int, string>();

            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                var zbiorGminDto = client.Get<ZbiorGminDto>("/api/egib/slo/gminy");
                // Select gives one obreby collection per gmina, and the nested loops flatten them.
                // Gminy with obreby {1, 2} and {3} yield three entries.
                var slownikGmin = zbiorGminDto.response.Select(g => g.Obreby);
                foreach (var sloObrebDtos in slownikGmin)
                    foreach (var obrebDto in sloObrebDtos)
                        slownikObrebow.Add(obrebDto.Id, obrebDto.Nazwa);

                return slownikObrebow;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobierz gminy", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera słownik władających
        /// </summary>
        /// <returns></returns>
        public static ZbiorGesutOsoby PobierzSlownikWladajacych()
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The dictionary of owning entities comes back whole, as a ZbiorGesutOsoby.
                var zbiorGesutOsobyDtos = client.Get<ZbiorGesutOsoby>("/api/gesut/slo/wladajacy");
                return zbiorGesutOsobyDtos;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie słownika władających", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera wykaz zmian działek dla pracy
        /// </summary>
        /// <param name="kergId">Identyfikator pracy przyjętej (KergId)</param>
        /// <returns></returns>
        public static Obtarel.Geodeta.DAL.Dtos.WykazZmianDzialekDto PobierzWykazZmianDzialekDlaPracy(int kergId)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };

                // Uses the fully qualified WykazZmianDzialekDto type from
                // Obtarel.Geodeta.DAL.Dtos. The path reads the parcel change list of a reported
                // work, not an accepted one.
                return client.Get<Obtarel.Geodeta.DAL.Dtos.WykazZmianDzialekDto>($"/api/geodeta/prace/zgloszone/{kergId}/wykazzmiandzialek");
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie wykazu zmian działek", exception);
            }
        }

        /// <summary>
        /// Pobieranie wartości konfiguracji
        /// </summary>
        /// <param name="klucz">Klucz</param>
        /// <returns></returns>
        public static string PobierzWartoscKonfiguracji(string klucz)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };

                // The key goes into the path as given. As with the other string calls, the raw
                // body text is returned.
                return client.Get<string>($"/api/system/konfig/{klucz}");
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie wartości konfiguracji", exception);
            }
        }

        /// <summary>
        /// Metoda pobieranie operatow (oczekujących) na podstawie identyfikatora pracy
        /// </summary>
        /// <param name="kergId">Identyfikator pracy przyjętej (KergId)</param>
        /// <returns></returns>
        public static ZbiorOperatowOczekujacychDto PobierzOperatyOczekujace(int kergId)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Lists the pending operats of one accepted work, identified by its KergId.
                var zbiorOperatowOczekujacychDto = client.Get<ZbiorOperatowOczekujacychDto>($"/api/geodeta/prace/przyjete/{kergId}/operat/oczekujace/dlapracy");
                return zbiorOperatowOczekujacychDto;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie operatow oczekujących dla pracy", exception);
            }
        }

        /// <summary>
        /// Metoda pobieranie dokumentów operatu (oczekującego)
        /// </summary>
        /// <param name="operatId">Identyfikator operatu</param>
        /// <returns></returns>
        public static ZbiorDokumentowOperatu PobierzDokumentyOperatuOczekujacego(int operatId)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Lists the documents of one pending operat, identified by its operat id.
                var zbiorDokumentowOperatu = client.Get<ZbiorDokumentowOperatu>($"api/geodeta/prace/przyjete/operat/oczekujace/{operatId}/dokumentacja");
                return zbiorDokumentowOperatu;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie dokumentacji operatow oczekujących dla pracy", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera słownik rodzajów dokumentów
        /// </summary>
        /// <returns>Słownik rodzajów dokumentów oraz ich identyfikatory w bazie danych</returns>
        public static SloKdokRodzDictDto PobierzSlownikRodzajowDokumentow()
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Returns the document-kind dictionary, which pairs kinds with their database ids.
                var sloKdokRodzDictDto = client.Get<SloKdokRodzDictDto>("api/geodeta/slo/kdokrodz");
                return sloKdokRodzDictDto;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie słownika rodzajów dokumentów", exception);
            }
        }

        /// <summary>
        /// Metoda wysyła dokument powiązany z operatem
        /// </summary>
        /// <param name="dto">DokumentPowiazanyDalDto</param>
        /// <returns>Podsumowanie podczas dodawania, uzupełniony identyfikator dokumentu</returns>
        public static DokumentPowiazanyDalDto WyslijDokumentPowiazanyZOperatem(DokumentPowiazanyDalDto dto)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Posts a document linked to a pending operat. The server's answer, deserialized
                // into the same DTO type, is returned in place of the one sent.
                var dokumentPowiazanyDto = client.Post<DokumentPowiazanyDalDto>("api/geodeta/prace/przyjete/operat/oczekujace/dokument/dodaj", dto);
                return dokumentPowiazanyDto;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Wysyłanie dokumentów powiązanych z operatem", exception);
            }
        }

        /// <summary>
        /// Metoda dodaje operat oczekujący
        /// </summary>
        /// <param name="dto">PostOperatOczekujacyDto</param>
        /// <returns>Identyfikator operatu</returns>
        public static int DodajOperatOczekujacy(PostOperatOczekujacyDto dto)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The server answers with just the new operat id, which ServiceStack deserializes
                // into an int.
                var operatId = client.Post<int>("api/geodeta/prace/przyjete/operat/oczekujace/dodaj", dto);
                return operatId;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Dodawanie nowego operatu", exception);
            }
        }

        /// <summary>
        /// Metoda usuwa operat oczekujący wraz z przypisanymi dokumentami
        /// </summary>
        /// <param name="operatId">Identyfikator operatu</param>
        /// <returns></returns>
        public static string UsunOperatOczekujacy(int operatId)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Sends a DELETE for a pending operat and returns the server's reply as raw text.
                var response = client.Delete<string>($"api/geodeta/prace/przyjete/operat/oczekujace/{operatId}/usun");
                return response;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Kasowanie operatu", exception);
            }
        }

        /// <summary>
        /// Metoda aktualizuje operat oczekujący
        /// </summary>
        /// <param name="dto">PutOperatDto</param>
        /// <returns></returns>
        public static string AktualizujOperatOczekujacy(PutOperatDto dto)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Updates a pending operat with a PUT and returns the reply as raw text.
                // AktualizujOperatPrzyjety below does the same for accepted operats on a sibling
                // path.
                var response = client.Put<string>("api/geodeta/prace/przyjete/operat/oczekujace/aktualizuj", dto);
                return response;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Aktualizowanie operatu", exception);
            }
        }

        /// <summary>
        /// Metoda aktualizująca operat przyjęty
        /// </summary>
        /// <param name="dto">PutOperatDto</param>
        /// <returns></returns>
        public static string AktualizujOperatPrzyjety(PutOperatDto dto)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Same PUT as for a pending operat above, but sent to the path for accepted
                // operats.
                var response = client.Put<string>("api/geodeta/prace/przyjete/operat/przyjete/aktualizuj", dto);
                return response;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Aktualizowanie operatu", exception);
            }
        }

        /// <summary>
        /// Metoda sprawdza czy praca jest prawna
        /// </summary>
        /// <param name="kergId">Identyfikator pracy przyjętej (KergId)</param>
        /// <returns>True - praca jest prawna, False - praca jest nieprawna</returns>
        public static bool SprawdzCzyPracaJestPrawna(int kergId)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The server's boolean reply is deserialized straight into a bool.
                var prawna = client.Get<bool>($"api/geodeta/prace/przyjete/{kergId}/sprawdzczyprawna");
                return prawna;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Sprawdzenie czy praca jest prawna", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera słownik nazw dokumentów
        /// </summary>
        /// <returns>Słownik nazw dokumentów oraz ich identyfikatory w bazie danych</returns>
        public static OsrSloNazwaDokDictDto PobierzSlownikNazwDokumentow()
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Returns the document-name dictionary, which pairs names with their database ids.
                var osrSloNazwaDokDictDto = client.Get<OsrSloNazwaDokDictDto>("api/geodeta/slo/nazwadok");
                return osrSloNazwaDokDictDto;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie słowniku nazw dokumentów", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera słownik postaci materiału
        /// </summary>
        /// <returns>Słownik postaci materiału oraz ich identyfikatory w bazie danych</returns>
        public static SloPostacMaterialuDictDto PobierzSlownikPostacMaterialu()
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Returns the dictionary of material forms, which pairs forms with their database
                // ids.
                var sloPostacMaterialuDictDto = client.Get<SloPostacMaterialuDictDto>("api/geodeta/slo/postacmaterialu");
                return sloPostacMaterialuDictDto;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie słowniku postać materiału", exception);
            }
        }

        /// <summary>
        /// Metoda kończy pracę geodezyjną
        /// </summary>
        /// <param name="kergId">Identyfikator pracy przyjętej (KergId)</param>
        /// <param name="postPracaZakonczDto">Dto zawierające dane z formularza zakończ pracę</param>
        public static void ZakonczPrace(int kergId, PostPracaZakonczDto postPracaZakonczDto)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The deserialized reply is discarded. Success is signalled only by the absence of
                // an exception.
                client.Post<PostPracaZakonczDto>($"api/geodeta/prace/przyjete/{kergId}/zakoncz", postPracaZakonczDto);
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie słowniku nazw dokumentów", exception);
            }
        }

        /// <summary>
        /// Metoda zwraca wyniki wyszukiwania operatow dla pracy geodezyjnej
        /// </summary>
        /// <param name="operatySearchParamsDto">Dto</param>
        /// <returns></returns>
        public static ZbiorOperatowDto PobierzOperaty(OperatySearchParamsDto operatySearchParamsDto)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Posts the operat search parameters and returns the matching operats as a
                // ZbiorOperatowDto.
                var zbiorOperatowDto = client.Post<ZbiorOperatowDto>("/api/geodeta/prace/przyjete/operat/search", operatySearchParamsDto);
                return zbiorOperatowDto;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie operatow dla pracy", exception);
            }
        }

        /// <summary>
        /// Metoda zwraca szczegóły operatu
        /// </summary>
        /// <param name="operatId">Identyfikator operatu</param>
        /// <returns></returns>
        public static OperatPrzyjetyDto PobierzSzczegolyOperatu(int operatId)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // Fetches the details of one accepted operat, identified by its operat id.
                var operatPrzyjetyDto = client.Get<OperatPrzyjetyDto>($"/api/geodeta/prace/przyjete/operat/{operatId}");
                return operatPrzyjetyDto;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie szczegółów operatu", exception);
            }
        }

        /// <summary>
        /// Metoda pobiera dane dokumentu cyfrowego
        /// </summary>
        /// <param name="dto">PostDokumentCyfrowyDto</param>
        /// <returns></returns>
        public static HttpWebResponse PobierzDokumentCyfrowy(PostDokumentCyfrowyDto dto)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // As with outgoing documents, the raw HttpWebResponse comes back unread. The
                // caller owns it and must close it after reading the downloaded content.
                var response = client.Post<HttpWebResponse>("/api/geodeta/prace/przyjete/dok/download/watermark?format=json", dto);
                return response;
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Pobieranie dokumentu", exception);
            }
        }

        /// <summary>
        /// Metoda usuwa wlasny dokument
        /// </summary>
        /// <param name="dokId">Identyfikator dokumentu</param>
        /// <param name="owner">Właściciel dokumentu</param>
        public static void UsunDokument(int dokId, string owner)
        {
            try
            {
                var client = new JsonServiceClient(LoginForm.AdresSerwera)
                {
                    CookieContainer = LoginForm.Cookies
                };
                // The owner is passed as a query parameter. The non-generic Delete returns the raw
                // HttpWebResponse.
                var response = client.Delete($"/api/geodeta/dokument/{dokId}/usun?Owner={owner}");
                // The response is closed at once because no body is needed, which releases the
                // underlying connection.
                response.Close();
            }
            catch (WebServiceException exception)
            {
                throw ServiceClientError("Kasowanie dokumentu", exception);
            }
        }
    }
}
