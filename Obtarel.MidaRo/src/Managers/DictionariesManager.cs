/*
 * Caches three lookup dictionaries in static fields. Each Daj method returns the stored copy, or
 * on first use fetches it once through LorravoManager and keeps it for the rest of the process.
 */
using Obtarel.MidaRo.Dto;

namespace Obtarel.MidaRo.Managers
{
    public class DictionariesManager
    {
        private static SloKdokRodzDictDto _sloKdokRodzDict;
        public static SloKdokRodzDictDto DajSlownikKdokRodz()
        {
            // A null result from the fetch is stored as null, so the next call asks the server
            // again; the other two methods follow the same rule.
            if (_sloKdokRodzDict != null) return _sloKdokRodzDict;
            _sloKdokRodzDict = LorravoManager.PobierzSlownikRodzajowDokumentow();
            return _sloKdokRodzDict;
        }

        private static OsrSloNazwaDokDictDto _osrSloNazwaDokDictDto;
        public static OsrSloNazwaDokDictDto DajSlownikOsrSloNazwaDokDictDto()
        {
            if (_osrSloNazwaDokDictDto != null) return _osrSloNazwaDokDictDto;
            _osrSloNazwaDokDictDto = LorravoManager.PobierzSlownikNazwDokumentow();
            return _osrSloNazwaDokDictDto;
        }

        private static SloPostacMaterialuDictDto _sloPostacMaterialu;
        public static SloPostacMaterialuDictDto DajSlownikPostacMaterialuDictDto()
        {
            if (_sloPostacMaterialu != null) return _sloPostacMaterialu;
            _sloPostacMaterialu = LorravoManager.PobierzSlownikPostacMaterialu();
            return _sloPostacMaterialu;
        }
    }
}
