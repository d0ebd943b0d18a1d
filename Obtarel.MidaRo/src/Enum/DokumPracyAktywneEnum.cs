/*
 * Three states with explicit values 0, 1 and 2, so stored numbers map directly onto members.
 */
namespace Obtarel.MidaRo.Enum
{
    public enum DokumPracyAktywneEnum
    {
        Niewidoczny = 0,
        WidocznyDzialaNormalnie = 1,
        WidocznyDajeKomunikatPortalGeodetyEop = 2
    }
}
