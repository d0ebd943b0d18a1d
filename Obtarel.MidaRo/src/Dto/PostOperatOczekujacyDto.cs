/*
 * Request to submit a pending operat for a KergId, with a temporary signature, remarks and a
 * scope. CaloscCzesc is a bool here, while PostPracaZakonczDto uses an int for it.
 */
namespace Obtarel.MidaRo.Dto
{
    public class PostOperatOczekujacyDto
    {
        public int KergId { get; set; }

        public string SygnaturaTymczasowa { get; set; }

        public string Uwagi { get; set; }

        public bool CaloscCzesc { get; set; }

        public string CzescDotyczy { get; set; }

        public string ZakresBaz { get; set; }
    }
}
