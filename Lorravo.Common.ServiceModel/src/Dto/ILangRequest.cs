/*
 * Optional language choice, Pl or En; null means none given.
 */
namespace Lorravo.Common.ServiceModel.Dto
{
    public enum AppLaguage
    {
        Pl,
        En
    }
    public interface ILangRequest
    {
        AppLaguage? Lang { get; set; }
    }
}
