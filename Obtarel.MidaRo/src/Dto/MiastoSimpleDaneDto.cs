/*
 * Pairs a name with its NrGus value, both kept as strings.
 */
namespace Obtarel.MidaRo.Dto
{
    public class MiastoSimpleDaneDto
    {
        public string Nazwa { get; set; }
        public string NrGus { get; set; }
    }
}
