/*
 * Gives managed code stdcall access to two bridge.dll exports. One opens a file named by the
 * caller, and the other writes the current file name into a byte buffer that GetFileName turns
 * into a string.
 */
using System;
using System.Runtime.InteropServices;

namespace Obtarel.MidaRo.ForeignMethods
{
    public class KcadMethods
    {
        [DllImport("bridge.dll", EntryPoint = "OpenCurrentKcdFile", CallingConvention = CallingConvention.StdCall)]
        public static extern void OpenCurrentKcdFile(string fileName);

        [DllImport("bridge.dll", EntryPoint = "GetFileName", CallingConvention = CallingConvention.StdCall)]
        private static extern void GetFileName(byte[] fileName);

        public static string GetFileName()
        {
            // The native export writes the name into this fixed 500-byte buffer supplied by the
            // caller.
            var fileName = new byte[500];
            GetFileName(fileName);

            // Decodes with Encoding.Default and trims the trailing zero bytes left in the unused
            // part of the buffer.
            var fileNameString = System.Text.Encoding.Default.GetString(fileName).TrimEnd('\0');
            // The string is already built, so zeroing the buffer afterwards leaves the returned
            // value unchanged.
            Array.Clear(fileName, 0, fileName.Length);
            return fileNameString;
        }
    }
}
