/*
 * Route access presets with explicit values 0 to 5, each mapped to flags by ApplyPreset.
 */
namespace Lorravo.Common.ServiceModel.Attributes
{
    public enum Presets
    {
        Dev =0,
        Dict =1,
        IntraObtarel =2,
        WebObtarel =3,
        EUslugi =4,
        Admin=5
    }
}
