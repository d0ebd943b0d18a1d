/*
 * Update request for an operat. Status is a plain int rather than an enum, and PostacMaterialu is
 * a nullable code.
 */
namespace Obtarel.MidaRo.Dto
{
    public class PutOperatDto
    {
        public int KergId { get; set; }

        public int OperWwwId { get; set; }

        public int Status { get; set; }

        public int? PostacMaterialu { get; set; }

        public string SygnaturaTymczasowa { get; set; }

        public string Uwagi { get; set; }

        public bool CaloscCzesc { get; set; }

        public string CzescDotyczy { get; set; }

        public string ZakresBaz { get; set; }
    }
}
