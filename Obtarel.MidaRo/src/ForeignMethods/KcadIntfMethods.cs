/*
 * Exposes the native CheckMBFileModified export of bridge.dll as a static, bool-returning method
 * using the stdcall convention.
 */
using System.Runtime.InteropServices;

namespace Obtarel.MidaRo.ForeignMethods
{
    public class KcadIntfMethods
    {
        [DllImport("bridge.dll", EntryPoint = "CheckMBFileModified", CallingConvention = CallingConvention.StdCall)]
        public static extern bool CheckMBFileModified();
    }
}
