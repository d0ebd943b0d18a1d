namespace Obtarel.MidaRo.Dto
{
    /// <summary>
    /// Only 1 and 0 are described for CaloscCzesc, but the int type itself accepts any value.
    /// </summary>
    public class PostPracaZakonczDto
    {
        /// <summary>
        /// Pobiera lub ustawia wartość mówiącą o tym czy obiekt jest mapą pełną
        /// 1 - całość
        /// 0 - część
        /// </summary>
        public int CaloscCzesc { get; set; }
        /// <summary>
        /// Pobiera lub ustawia wartość mówiącą o tym czego dotyczy zgłoszenie
        /// </summary>
        public string CzescDotyczy { get; set; }
        /// <summary>
        /// Pobiera lub ustawia obszar zgłoszenia
        /// </summary>
        public string ZakresBaz { get; set; }
        /// <summary>
        /// Pobiera lub ustawia operat przyjęty ID
        /// </summary>
        public int OperatWwwId { get; set; }
    }
}
