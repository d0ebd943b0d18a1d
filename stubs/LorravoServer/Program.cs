// Stands in for the Lorravo e-services server ("serwer e-usług"), which can't be had here.
// A small working replacement on HttpListener: it answers the routes that the add-in calls, with
// the add-in's own DTOs, from the data in seed.json; state lives in memory for the life of the
// process. Start: mono LorravoServer.exe --url http://127.0.0.1:5080/
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Lorravo.Common.ServiceModel.Exceptions;
using Lorravo.Common.ServiceModel.QueryFilter;
using Lorravo.Common.ServiceModel.QueryFilter.Exceptions;
using Lorravo.Common.ServiceModel.Results;
using Obtarel.Geodeta.DAL.Dtos;
using Obtarel.MidaRo.Dto;
using ServiceStack;
using ServiceStack.Text;

namespace LorravoServer
{
    public class Uzytkownik
    {
        public string Login { get; set; }
        public string Haslo { get; set; }
        public bool HasloWygaslo { get; set; }
        public string Email { get; set; }
        public string ImieNazwisko { get; set; }
    }

    public class Praca
    {
        public string Login { get; set; }
        public int ObrebId { get; set; }
        public bool Prawna { get; set; }
        public bool ProtokolUzgodnieniaBlokuj { get; set; }
        public bool OczekujacyProtokolUzgodnien { get; set; }
        public SimplePracaPrzyjetaDto Lista { get; set; }
        public PracaPrzyjetaDto Szczegoly { get; set; }
        public WykazZmianDzialekDto WykazZmian { get; set; }
        public PostPracaZakonczDto Zakonczenie { get; set; }
    }

    public class Dokument
    {
        public int Id { get; set; }
        public string Owner { get; set; }
        public int OwnerId { get; set; }
        public string Nazwa { get; set; }
        public string Rodzaj { get; set; }
        public string Opis { get; set; }
        public DateTime DataD { get; set; }
        public byte[] Tresc { get; set; }
    }

    public class DokumentWychodzacy
    {
        public int KergId { get; set; }
        public DokumentWychodzacyDto Dokument { get; set; }
        public byte[] Tresc { get; set; }
    }

    public class OperatPrzyjety
    {
        public int KergId { get; set; }
        public OperatDto Lista { get; set; }
        public OperatPrzyjetyDto Szczegoly { get; set; }
    }

    public class Seed
    {
        public string NajnizszaWersja { get; set; }
        public List<Uzytkownik> Uzytkownicy { get; set; }
        public string Powiat { get; set; }
        public double[] Zakres { get; set; }
        public List<MiastoSimpleDaneDto> Miasta { get; set; }
        public DateTime DataBazy { get; set; }
        public Dictionary<string, string> Konfiguracja { get; set; }
        public List<GminaDto> Gminy { get; set; }
        public List<GesutOsobyDto> Wladajacy { get; set; }
        public List<SloKdokRodzDto> RodzajeDokumentow { get; set; }
        public List<OsrSloNazwaDokDto> NazwyDokumentow { get; set; }
        public List<SloPostacMaterialuDto> PostacieMaterialu { get; set; }
        public List<Praca> Prace { get; set; }
        public List<Dokument> Dokumenty { get; set; }
        public List<DokumentWychodzacy> DokumentyWychodzace { get; set; }
        public List<OperatPrzyjety> Operaty { get; set; }
        public List<OperatOczekujacyDto> OperatyOczekujace { get; set; }
    }

    /// <summary>401: the route needs a live session.</summary>
    public class SessionRequiredException : LorravoException
    {
        public SessionRequiredException() : base("Brak aktywnej sesji.") { }
        public override int StatusCode => (int)HttpStatusCode.Unauthorized;
    }

    /// <summary>404: no such route or record.</summary>
    public class NotFoundException : LorravoException
    {
        public NotFoundException(string message) : base(message) { }
        public override int StatusCode => (int)HttpStatusCode.NotFound;
    }

    /// <summary>400: the client's version is below the lowest one accepted.</summary>
    public class MidaRoVersionIsNotCorrectException : BadRequestLorravoUserException
    {
        public MidaRoVersionIsNotCorrectException(string message) : base(message) { }
    }

    public class PobranieDokumentuWychodzacego
    {
        public List<string> FileIds { get; set; }
        public string KergId { get; set; }
    }

    public class Sesja
    {
        public string Login { get; set; }
        public bool TylkoZmianaHasla { get; set; }
    }

    public class Request
    {
        public HttpListenerRequest Http;
        public HttpListenerResponse Response;
        public Match Match;
        public string Body;
        public Sesja Sesja;
        public string this[string group] => Match.Groups[group].Value;
        public Dictionary<string, string> Form => Body.Split('&').Where(p => p.Length > 0).Select(p => p.Split(new[] { '=' }, 2))
            .ToDictionary(p => Uri.UnescapeDataString(p[0].Replace('+', ' ')), p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "");
    }

    public class Server
    {
        private static readonly string[] StatusyOperatu =
        {
            null, "niewysłany", "złożony w ODGiK", "zwrócony do uzupełnienia", "przyjęty do weryfikacji",
            "zwrócony po weryfikacji", "złożony po poprawie", "zweryfikowany pozytywnie"
        };

        private readonly Seed _dane;

        /// <summary>What the server holds now.</summary>
        public Seed Dane => _dane;
        private readonly string _folder;
        private readonly Dictionary<string, Sesja> _sesje = new Dictionary<string, Sesja>();
        private readonly List<(string Verb, Regex Path, Func<Request, object> Handler)> _trasy = new List<(string, Regex, Func<Request, object>)>();
        public readonly List<string> WyslaneMaile = new List<string>();

        public Server(string folder)
        {
            _folder = folder;
            _dane = File.ReadAllText(Path.Combine(folder, "seed.json")).FromJson<Seed>();
            Trasy();
        }

        private void Trasa(string verb, string path, Func<Request, object> handler)
        {
            _trasy.Add((verb, new Regex("^" + path + "$"), handler));
        }

        private void Trasy()
        {
            Trasa("POST", "/login/authenticate", Zaloguj);
            Trasa("GET", "/uzytkownicy/my_data", r =>
            {
                var u = Uzytkownik(r);
                return new { u.Login, u.Email, u.ImieNazwisko };
            });
            Trasa("POST", "/login/request/sendEmail", r =>
            {
                var login = r.Form.TryGetValue("username", out var l) ? l : "";
                if (_dane.Uzytkownicy.All(u => u.Login != login))
                    return Odpowiedz(105, $"Nie znaleziono użytkownika {login}");
                WyslaneMaile.Add(login);
                return Odpowiedz(1, "Wysłano wiadomość z linkiem resetującym hasło.");
            });
            Trasa("POST", "/login/changeExpiredPassword/?", ZmienHaslo);
            Trasa("GET", "/login/logOff", r =>
            {
                var id = r.Http.Cookies["ss-id"]?.Value;
                if (id != null) _sesje.Remove(id);
                return Odpowiedz(1, "Wylogowano.");
            });
            Trasa("POST", "/user/keep-session", r => Odpowiedz(r.Sesja != null && !r.Sesja.TylkoZmianaHasla ? 1 : 0, ""));

            Trasa("GET", "/api/system/powiat/zakres/geom/100/(?<v>[^/]+)", r =>
            {
                if (PorownajWersje(r["v"], _dane.NajnizszaWersja) < 0)
                    throw new MidaRoVersionIsNotCorrectException(
                        $"Wersja MidaRo {r["v"]} nie jest obsługiwana, wymagana jest co najmniej {_dane.NajnizszaWersja}");
                return _dane.Zakres;
            });
            Trasa("GET", "/api/system/powiat/nazwa", r => _dane.Powiat);
            Trasa("GET", "/api/system/miasta/dane", r => _dane.Miasta);
            Trasa("GET", "/api/system/powiat/bazafdb", r => new BazaFdbDto { Baza = Kompresuj(File.ReadAllBytes(Path.Combine(_folder, "powiat.fdb"))), DataBazy = _dane.DataBazy });
            Trasa("GET", "/api/system/powiat/logo", r => new FileStreamResult(File.ReadAllBytes(Path.Combine(_folder, "logo.png")), "logo.png"));
            Trasa("GET", "/api/system/konfig/(?<k>[^/]+)", r => _dane.Konfiguracja.TryGetValue(r["k"], out var v)
                ? v : throw new BadRequestLorravoUserException($"Nieznany klucz konfiguracji {r["k"]}"));
            Trasa("GET", "/api/egib/slo/gminy", r => new ZbiorGminDto { success = true, status = 1, response = _dane.Gminy });
            Trasa("GET", "/api/gesut/slo/wladajacy", r => new ZbiorGesutOsoby { Count = _dane.Wladajacy.Count, Timestamp = DateTime.Now.ToString("s"), Response = _dane.Wladajacy });
            Trasa("GET", "/api/geodeta/slo/kdokrodz", r => new SloKdokRodzDictDto { Count = _dane.RodzajeDokumentow.Count, Timestamp = DateTime.Now, Response = _dane.RodzajeDokumentow });
            Trasa("GET", "/api/geodeta/slo/nazwadok", r => new OsrSloNazwaDokDictDto { Count = _dane.NazwyDokumentow.Count, Timestamp = DateTime.Now, Response = _dane.NazwyDokumentow });
            Trasa("GET", "/api/geodeta/slo/postacmaterialu", r => new SloPostacMaterialuDictDto { Count = _dane.PostacieMaterialu.Count, Timestamp = DateTime.Now, Response = _dane.PostacieMaterialu });

            Trasa("POST", "/api/geodeta/prace/przyjete/true/search", SzukajPrac);
            Trasa("GET", "/e-uslugi/api/geodeta/prace/przyjete/(?<id>\\d+)", r => Praca(r).Szczegoly);
            Trasa("GET", "/api/geodeta/prace/przyjete/(?<id>\\d+)/sprawdzczyprawna", r => Praca(r).Prawna);
            Trasa("GET", "/api/geodeta/prace/zgloszone/(?<id>\\d+)/wykazzmiandzialek", r => Praca(r).WykazZmian);
            Trasa("POST", "/api/geodeta/prace/przyjete/(?<id>\\d+)/zakoncz", r =>
            {
                var praca = Praca(r);
                var dto = r.Body.FromJson<PostPracaZakonczDto>();
                praca.Zakonczenie = dto;
                praca.Szczegoly.PracaZakonczona = dto.CaloscCzesc == 0 ? 1 : 2;
                praca.Lista.Zakonczona = dto.CaloscCzesc == 0 ? "całość" : "część";
                return dto;
            });
            Trasa("GET", "/api/geodeta/prace/(?<id>\\d+)/dokumentacja", r => ZbiorDokumentow("kerg_czeka", Praca(r).Lista.Id));
            Trasa("GET", "/api/geodeta/operat/(?<id>\\d+)/dokumentacja", r => ZbiorDokumentow("operat", int.Parse(r["id"])));
            Trasa("GET", "/api/geodeta/prace/przyjete/operat/(?<id>\\d+)/doksklad/all", r => ZbiorDokumentow("szkice", int.Parse(r["id"])));
            Trasa("POST", "/api/geodeta/dokument/dodaj", r =>
            {
                var dto = r.Body.FromJson<PostDokumentRequestDto>();
                DodajDokument(dto.Owner, dto.OwnerId, dto.NazwaPliku, dto.RodzajOpracowaniaDokumentu, dto.Opis, dto.Plik);
                return null;
            });
            Trasa("POST", "/api/geodeta/prace/przyjete/dok/download/watermark", r =>
            {
                var id = r.Body.FromJson<PostDokumentCyfrowyDto>().FileIds.First();
                var dokument = _dane.Dokumenty.FirstOrDefault(d => d.Id == id) ?? throw new NotFoundException($"Nie znaleziono dokumentu {id}");
                return new FileStreamResult(dokument.Tresc, dokument.Nazwa);
            });
            Trasa("DELETE", "/api/geodeta/dokument/(?<id>\\d+)/usun", r =>
            {
                var owner = r.Http.QueryString["Owner"];
                var usuniete = _dane.Dokumenty.RemoveAll(d => d.Id == int.Parse(r["id"]) && d.Owner == owner);
                if (usuniete == 0) throw new NotFoundException($"Nie znaleziono dokumentu {r["id"]} ({owner})");
                return $"Usunięto dokument {r["id"]}";
            });
            Trasa("GET", "/api/geodeta/prace/przyjete/\"?(?<id>\\d+)\"?/dokwych", r =>
            {
                var praca = Praca(r);
                var dokumenty = _dane.DokumentyWychodzace.Where(d => d.KergId == praca.Lista.Id).Select(d => d.Dokument).ToList();
                return new ZbiorDokumentowWychodzacychDto
                {
                    Data = new Data { ProtokolUzgodnieniaBlokuj = praca.ProtokolUzgodnieniaBlokuj },
                    Count = dokumenty.Count, TotalCount = dokumenty.Count, IsThatAll = true, Response = dokumenty
                };
            });
            Trasa("POST", "/api/geodeta/dokumentywychodzace/download", r =>
            {
                var dto = r.Body.FromJson<PobranieDokumentuWychodzacego>();
                var uuid = dto.FileIds.First();
                var kergId = Praca(int.Parse(dto.KergId), r.Sesja).Lista.Id;
                var dokument = _dane.DokumentyWychodzace.FirstOrDefault(d => d.KergId == kergId && d.Dokument.Uuid == uuid)
                               ?? throw new NotFoundException($"Nie znaleziono dokumentu {uuid}");
                return new FileStreamResult(dokument.Tresc, dokument.Dokument.Nazwa);
            });
            Trasa("POST", "/odgik/portgeod/haspendingprotuzgod.json", r =>
            {
                var json = JsonObject.Parse(r.Body);
                var praca = _dane.Prace.FirstOrDefault(p => p.Lista.Id.ToString() == json.Get("id"))
                            ?? throw new NotFoundException($"Nie znaleziono pracy {json.Get("id")}");
                return new UzgodnieniaOplatyDto
                {
                    success = true, status = 1,
                    response = new Response { has_pending_prot_uzgod = praca.OczekujacyProtokolUzgodnien }
                };
            });

            Trasa("POST", "/api/geodeta/prace/przyjete/operat/search", r =>
            {
                var dto = r.Body.FromJson<OperatySearchParamsDto>();
                var operaty = _dane.Operaty.Where(o => o.KergId == Praca(dto.KergId, r.Sesja).Lista.Id).Select(o => o.Lista).ToList();
                return new ZbiorOperatowDto { Count = operaty.Count, TotalCount = operaty.Count, IsThatAll = true, Response = operaty };
            });
            Trasa("GET", "/api/geodeta/prace/przyjete/operat/(?<id>\\d+)", r =>
            {
                var operat = OperatPrzyjety(r, int.Parse(r["id"]));
                var szczegoly = operat.Szczegoly;
                szczegoly.Id = operat.Lista.OperatWwwId;
                szczegoly.KergId = operat.KergId;
                szczegoly.IdOperatu = operat.Lista.IdOperatu;
                szczegoly.NrOperatuNaPolce = operat.Lista.NrOperatuNaPolce;
                szczegoly.IdPracy = operat.Lista.IdPracy;
                szczegoly.ObrebNazwa = operat.Lista.ObrebNazwa;
                szczegoly.DataWplywu = operat.Lista.DataWplywu;
                return szczegoly;
            });
            Trasa("PUT", "/api/geodeta/prace/przyjete/operat/przyjete/aktualizuj", r =>
            {
                var dto = r.Body.FromJson<PutOperatDto>();
                var operat = _dane.Operaty.FirstOrDefault(o => o.Lista.OperatWwwId == dto.OperWwwId && o.KergId == Praca(dto.KergId, r.Sesja).Lista.Id)
                             ?? throw new NotFoundException($"Nie znaleziono operatu {dto.OperWwwId}");
                operat.Lista.Status = StatusOperatu(dto.Status);
                operat.Lista.NrOperatuNaPolce = dto.SygnaturaTymczasowa;
                operat.Lista.UwagiWykon = dto.Uwagi;
                operat.Lista.PostacMaterialu = dto.PostacMaterialu ?? -1;
                return $"Zaktualizowano operat {dto.OperWwwId}: {operat.Lista.Status}";
            });
            Trasa("GET", "/api/geodeta/prace/przyjete/(?<id>\\d+)/operat/oczekujace/dlapracy", r =>
            {
                var operaty = _dane.OperatyOczekujace.Where(o => o.KergId == Praca(r).Lista.Id).ToList();
                return new ZbiorOperatowOczekujacychDto { Count = operaty.Count, TotalCount = operaty.Count, IsThatAll = true, Response = operaty };
            });
            Trasa("POST", "/api/geodeta/prace/przyjete/operat/oczekujace/dodaj", r =>
            {
                var dto = r.Body.FromJson<PostOperatOczekujacyDto>();
                Praca(dto.KergId, r.Sesja);
                var id = _dane.OperatyOczekujace.Select(o => o.Id).Concat(_dane.Operaty.Select(o => o.Lista.OperatWwwId)).DefaultIfEmpty(0).Max() + 1;
                _dane.OperatyOczekujace.Add(new OperatOczekujacyDto
                {
                    Id = id, OperWwwId = id, KergId = dto.KergId, SygnaturaTymczasowa = dto.SygnaturaTymczasowa,
                    UwagiWykon = dto.Uwagi, Status = StatusOperatu(1), DataD = DateTime.Now
                });
                return id;
            });
            Trasa("PUT", "/api/geodeta/prace/przyjete/operat/oczekujace/aktualizuj", r =>
            {
                var dto = r.Body.FromJson<PutOperatDto>();
                var operat = OperatOczekujacy(r, dto.OperWwwId);
                operat.Status = StatusOperatu(dto.Status);
                operat.SygnaturaTymczasowa = dto.SygnaturaTymczasowa;
                operat.UwagiWykon = dto.Uwagi;
                operat.PostacMaterialu = dto.PostacMaterialu;
                return $"Zaktualizowano operat {operat.Id}: {operat.Status}";
            });
            Trasa("DELETE", "/api/geodeta/prace/przyjete/operat/oczekujace/(?<id>\\d+)/usun", r =>
            {
                var operat = OperatOczekujacy(r, int.Parse(r["id"]));
                _dane.OperatyOczekujace.Remove(operat);
                _dane.Dokumenty.RemoveAll(d => d.Owner == "operat" && d.OwnerId == operat.Id);
                return $"Usunięto operat {operat.Id}";
            });
            Trasa("GET", "/api/geodeta/prace/przyjete/operat/oczekujace/(?<id>\\d+)/dokumentacja", r =>
            {
                var dokumenty = _dane.Dokumenty.Where(d => d.Owner == "operat" && d.OwnerId == int.Parse(r["id"]))
                    .Select(d => new DokumentOperatuDto { DokId = d.Id, Nazwa = d.Nazwa, Rozmiar = Rozmiar(d.Tresc), Rodzaj = d.Rodzaj, Opis = d.Opis }).ToList();
                return new ZbiorDokumentowOperatu { Count = dokumenty.Count, TotalCount = dokumenty.Count, IsThatAll = true, Response = dokumenty };
            });
            Trasa("POST", "/api/geodeta/prace/przyjete/operat/oczekujace/dokument/dodaj", r =>
            {
                var dto = r.Body.FromJson<DokumentPowiazanyDalDto>();
                DodajDokument("operat", dto.OwnerId, dto.NazwaPliku, dto.RodzajOpracowaniaDokumentu, dto.Opis, dto.Plik);
                dto.Plik = null;
                return dto;
            });
        }

        private static ResponseDto Odpowiedz(int status, string message) =>
            new ResponseDto { success = status == 1, status = status, message = message };

        private object Zaloguj(Request r)
        {
            var form = r.Form;
            form.TryGetValue("login[login]", out var login);
            form.TryGetValue("login[haslo]", out var haslo);
            var uzytkownik = _dane.Uzytkownicy.FirstOrDefault(u => u.Login == login);
            if (uzytkownik == null || uzytkownik.Haslo != haslo)
                return Odpowiedz(101, "Nieprawidłowa nazwa użytkownika lub hasło.");
            var id = Guid.NewGuid().ToString("N");
            _sesje[id] = new Sesja { Login = login, TylkoZmianaHasla = uzytkownik.HasloWygaslo };
            r.Response.Cookies.Add(new Cookie("ss-id", id, "/"));
            return uzytkownik.HasloWygaslo
                ? Odpowiedz(102, "Hasło wygasło. Należy ustawić nowe hasło.")
                : Odpowiedz(1, $"Zalogowano jako {uzytkownik.ImieNazwisko}.");
        }

        private object ZmienHaslo(Request r)
        {
            if (r.Sesja == null) throw new SessionRequiredException();
            var form = r.Form;
            var uzytkownik = _dane.Uzytkownicy.First(u => u.Login == r.Sesja.Login);
            if (form["oldPassword"] != uzytkownik.Haslo)
                return Odpowiedz(0, "Obecne hasło jest nieprawidłowe.");
            if (form["newPassword"] != form["passwordConfirm"])
                return Odpowiedz(0, "Hasła nie są identyczne.");
            uzytkownik.Haslo = form["newPassword"];
            uzytkownik.HasloWygaslo = false;
            return Odpowiedz(1, "");
        }

        private Uzytkownik Uzytkownik(Request r)
        {
            if (r.Sesja == null || r.Sesja.TylkoZmianaHasla) throw new SessionRequiredException();
            return _dane.Uzytkownicy.First(u => u.Login == r.Sesja.Login);
        }

        private Praca Praca(Request r) => Praca(int.Parse(r["id"]), r.Sesja);

        private Praca Praca(int kergId, Sesja sesja) =>
            _dane.Prace.FirstOrDefault(p => p.Lista.Id == kergId && p.Login == sesja.Login)
            ?? throw new NotFoundException($"Nie znaleziono pracy {kergId}");

        private OperatPrzyjety OperatPrzyjety(Request r, int id)
        {
            var operat = _dane.Operaty.FirstOrDefault(o => o.Lista.OperatWwwId == id) ?? throw new NotFoundException($"Nie znaleziono operatu {id}");
            Praca(operat.KergId, r.Sesja);
            return operat;
        }

        private OperatOczekujacyDto OperatOczekujacy(Request r, int id)
        {
            var operat = _dane.OperatyOczekujace.FirstOrDefault(o => o.Id == id) ?? throw new NotFoundException($"Nie znaleziono operatu {id}");
            Praca(operat.KergId, r.Sesja);
            return operat;
        }

        private static string StatusOperatu(int status) =>
            status > 0 && status < StatusyOperatu.Length ? StatusyOperatu[status] : throw new BadRequestLorravoUserException($"Nieznany status operatu {status}");

        private object SzukajPrac(Request r)
        {
            var dto = r.Body.FromJson<PostGeodetaPraceGeodezyjneSearchDto>();
            var prace = _dane.Prace.Where(p => p.Login == Uzytkownik(r).Login);
            if (dto.Filter != null)
            {
                dto.Filter.ParseLogic();
                foreach (var regula in dto.Filter.Filters ?? new FilteringRuleDto[0])
                {
                    if (regula.Operator != FilteringOperators.Contains)
                        throw new FilteringOperatorNotSupportedException(regula.Operator, regula.Field);
                    var wartosc = regula.Value ?? "";
                    Func<Praca, string> pole;
                    switch (regula.Field)
                    {
                        case "JSegr": pole = p => string.Join(".", CzesciIdPracy(p).Take(CzesciIdPracy(p).Length - 2)); break;
                        case "NrKol": pole = p => CzesciIdPracy(p)[CzesciIdPracy(p).Length - 2]; break;
                        case "RokZgl": pole = p => CzesciIdPracy(p).Last(); break;
                        case "Obreb": pole = p => p.ObrebId.ToString(); break;
                        case "PetentNazwa": pole = p => p.Szczegoly.Wykonawca ?? ""; break;
                        case "DataZakonczenia":
                            if (!bool.TryParse(wartosc, out var zakonczone))
                                throw new FilteringFieldValueNotSupportedException(regula.Field, wartosc);
                            if (!zakonczone) prace = prace.Where(p => !(p.Szczegoly.PracaZakonczona > 0));
                            continue;
                        default: throw new FilteringFieldNotSupportedException(regula.Field);
                    }
                    var porownanie = regula.IgnoreCase == true ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
                    prace = prace.Where(p => pole(p).IndexOf(wartosc, porownanie) >= 0);
                }
            }
            var lista = prace.Select(p => p.Lista).ToList();
            return new ZbiorPracDto { Count = lista.Count, TotalCount = lista.Count, IsThatAll = true, Response = lista };
        }

        /// <summary>A work id is "{JSegr}.{NrKol}.{RokZgl}", e.g. "GK.6640.12.2024".</summary>
        private static string[] CzesciIdPracy(Praca praca) => praca.Lista.IdPracy.Split('.');

        private ZbiorDokumentacjiCyfrowejDto ZbiorDokumentow(string owner, int ownerId)
        {
            var dokumenty = _dane.Dokumenty.Where(d => d.Owner == owner && d.OwnerId == ownerId).Select(d => new DokumentCyfrowyDto
            {
                Id = d.Id, Nazwa = d.Nazwa, Rozmiar = Rozmiar(d.Tresc), Rodzaj = d.Rodzaj, Opis = d.Opis, Status = "przyjęty",
                DataD = d.DataD, Token = d.Id.ToString("x8")
            }).ToList();
            return new ZbiorDokumentacjiCyfrowejDto { Count = dokumenty.Count, TotalCount = dokumenty.Count, IsThatAll = true, Response = dokumenty };
        }

        private void DodajDokument(string owner, int ownerId, string nazwa, int rodzaj, string opis, byte[] tresc)
        {
            if (owner != "kerg_czeka" && owner != "operat" && owner != "szkice")
                throw new BadRequestLorravoUserException($"Nieznany właściciel dokumentu {owner}");
            _dane.Dokumenty.Add(new Dokument
            {
                Id = _dane.Dokumenty.Select(d => d.Id).DefaultIfEmpty(0).Max() + 1, Owner = owner, OwnerId = ownerId, Nazwa = nazwa,
                Rodzaj = _dane.RodzajeDokumentow.FirstOrDefault(k => k.Id == rodzaj)?.Nazwa ?? rodzaj.ToString(), Opis = opis,
                DataD = DateTime.Now, Tresc = tresc ?? new byte[0]
            });
        }

        private static string Rozmiar(byte[] tresc) =>
            tresc.Length < 1024 ? $"{tresc.Length} B" : (tresc.Length / 1024.0).ToString("0.0 'KB'", System.Globalization.CultureInfo.InvariantCulture);

        public static int PorownajWersje(string a, string b)
        {
            var x = a.Split('.', '_').Select(p => int.TryParse(p, out var n) ? n : 0).ToArray();
            var y = b.Split('.', '_').Select(p => int.TryParse(p, out var n) ? n : 0).ToArray();
            for (var i = 0; i < Math.Max(x.Length, y.Length); i++)
            {
                var roznica = x.ElementAtOrDefault(i).CompareTo(y.ElementAtOrDefault(i));
                if (roznica != 0) return roznica;
            }
            return 0;
        }

        private static byte[] Kompresuj(byte[] dane)
        {
            var wyjscie = new MemoryStream();
            using (var deflate = new DeflateStream(wyjscie, CompressionMode.Compress))
                deflate.Write(dane, 0, dane.Length);
            return wyjscie.ToArray();
        }

        public void Obsluz(HttpListenerContext context)
        {
            var http = context.Request;
            var response = context.Response;
            var path = Uri.UnescapeDataString(http.Url.AbsolutePath);
            object wynik;
            try
            {
                string body;
                using (var reader = new StreamReader(http.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                var id = http.Cookies["ss-id"]?.Value;
                var sesja = id != null && _sesje.TryGetValue(id, out var s) ? s : null;
                if ((path.StartsWith("/api/") || path.StartsWith("/e-uslugi/")) && (sesja == null || sesja.TylkoZmianaHasla))
                    throw new SessionRequiredException();
                var trasa = _trasy.Select(t => (t.Handler, Match: t.Verb == http.HttpMethod ? t.Path.Match(path) : Match.Empty))
                    .FirstOrDefault(t => t.Match.Success);
                if (trasa.Handler == null) throw new NotFoundException($"Nie ma trasy {http.HttpMethod} {path}");
                var request = new Request { Http = http, Response = response, Match = trasa.Match, Body = body, Sesja = sesja };
                wynik = trasa.Handler(request);
            }
            catch (Exception ex)
            {
                var blad = ex as LorravoException ?? new LorravoUnhandledUserException(path, null, ex.Message, ex);
                Console.Error.WriteLine($"{http.HttpMethod} {path}: {blad.GetType().Name}: {(blad as LorravoUnhandledUserException)?.FullMessage ?? blad.Message}");
                response.StatusCode = blad.StatusCode;
                var message = blad is LorravoUnhandledUserException unhandled ? unhandled.UserMessage : blad.Message;
                wynik = new { ResponseStatus = new { ErrorCode = blad.GetType().Name, Message = message } };
            }
            Wyslij(response, wynik);
        }

        private static void Wyslij(HttpListenerResponse response, object wynik)
        {
            using (response)
            {
                // One request a connection: Mono's client fails on a kept-alive one the listener dropped.
                response.KeepAlive = false;
                if (wynik is FileStreamResult plik)
                {
                    foreach (var option in plik.Options) response.AddHeader(option.Key, option.Value);
                    response.ContentLength64 = plik.FileData.Length;
                    plik.WriteTo(response.OutputStream);
                    return;
                }
                var tekst = wynik == null ? "" : wynik as string ?? wynik.ToJson();
                response.ContentType = wynik is string ? "text/plain; charset=utf-8" : "application/json; charset=utf-8";
                var bajty = Encoding.UTF8.GetBytes(tekst);
                response.ContentLength64 = bajty.Length;
                response.OutputStream.Write(bajty, 0, bajty.Length);
            }
        }
    }

    public static class Program
    {
        /// <summary>Starts serving on url in a background thread; the listener stops the server.</summary>
        public static HttpListener Start(string url, Server server)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
            listener.Start();
            new System.Threading.Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    lock (server) server.Obsluz(context);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        public static void Main(string[] args)
        {
            var url = args.SkipWhile(a => a != "--url").Skip(1).FirstOrDefault() ?? "http://127.0.0.1:5080/";
            Start(url, new Server(Path.GetDirectoryName(typeof(Program).Assembly.Location)));
            Console.WriteLine($"Serwer e-usług (zastępczy) słucha na {url}");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
