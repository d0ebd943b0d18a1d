/*
 * Search input made of a KergId and the WZakresie switch.
 */
namespace Obtarel.MidaRo.Dto
{
    public class OperatySearchParamsDto
    {
        public int KergId { get; set; }

        public bool WZakresie { get; set; }
    }
}
