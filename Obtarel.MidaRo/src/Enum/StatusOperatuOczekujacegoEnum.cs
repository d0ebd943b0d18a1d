/*
 * Seven statuses numbered 1 to 7 with no zero member, so default(StatusOperatuOczekujacegoEnum)
 * names no status.
 */
namespace Obtarel.MidaRo.Enum
{
    public enum StatusOperatuOczekujacegoEnum
    {
        Niewyslany = 1,
        ZlozonyWODGiK = 2,
        ZwroconyDoUzupelniania = 3,
        PrzyjetyDoWeryfikacji = 4,
        ZwroconyPoWeryfikacji = 5,
        ZlozonyPoPoprawie = 6,
        ZweryfikowanyPozytywnie = 7
    }
}
