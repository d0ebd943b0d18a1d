/*
 * Numeric codes 1 and 2 that tell the two inter-application types apart.
 */
namespace Obtarel.MidaRo.Enum
{
    public enum InterApplicationTypeEnum
    {
        InterAppTypeMidaRo = 1,

        InterAppTypeInterMod = 2
    }
}
