/*
 * Reflection helpers over every LorravoRouteAttribute on a member: a flag is true when any one
 * attribute sets it, and GetPresets lists each attribute's preset. A member with none gives false
 * or an empty array.
 */
using ServiceStack.Text;
using System.Linq;
using System.Reflection;

namespace Lorravo.Common.ServiceModel.Attributes
{
    public static class TypeExtension
    {
        public static bool IsBrokerable(this MemberInfo value)
        {
            return value.GetCustomAttributes<LorravoRouteAttribute>().Any(d => d.IsBrokerable);
        }

        public static bool IsPublic(this MemberInfo value)
        {
            return value.GetCustomAttributes<LorravoRouteAttribute>().Any(d => d.IsPublic);
        }

        public static Presets[] GetPresets(this MemberInfo value)
        {
            return value.GetCustomAttributes<LorravoRouteAttribute>()
                .Select(d => d.Preset).ToArray();
        }
    }
}
