/*
 * P/Invoke declarations from user32 for reparenting a window and for reading and writing its style
 * bits, which together let one window be placed inside another.
 */
using System;
using System.Runtime.InteropServices;

namespace Obtarel.MidaRo.ForeignMethods
{
    public class WindowsMethods
    {
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// GWL_STYLE is the index that GetWindowLong and SetWindowLong use for the window style.
        /// WS_CHILD is the style bit that marks a window as a child when OR-ed into that style.
        /// </summary>
        public static int GWL_STYLE = (-16);
        public static int WS_CHILD = 0x40000000;
    }
}
