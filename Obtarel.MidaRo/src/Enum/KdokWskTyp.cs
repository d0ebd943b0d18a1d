/*
 * A single member with an explicit value, so it can be compared with stored numbers by casting.
 */
namespace Obtarel.MidaRo.Enum
{
    public enum KdokWskTyp
    {
        PlikKcd = 10022
    }
}
