/*
 * Values are explicit and not contiguous: -1, 1 and 3, with no member for 2 or 0.
 */
namespace Obtarel.MidaRo.Enum
{
    public enum PostacMaterialuEnum
    {
        Nieokreslona = -1,
        Elektroniczna = 1,
        Mieszana = 3
    }
}
