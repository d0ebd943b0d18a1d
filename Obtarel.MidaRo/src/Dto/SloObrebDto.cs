/*
 * Dictionary entry with an id, a name and a Gus value as text.
 */
namespace Obtarel.MidaRo.Dto
{
    public class SloObrebDto
    {
        public int Id { get; set; }

        public string Nazwa { get; set; }

        public string Gus { get; set; }
    }
}
