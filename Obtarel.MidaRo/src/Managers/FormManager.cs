using Obtarel.MidaRo.ForeignMethods;
using System;

namespace Obtarel.MidaRo.Managers {

    public class FormManager {

        static IntPtr _appHandle = IntPtr.Zero;

        public static void SetAppHandle(IntPtr handle) {
            _appHandle = handle;
        }

        /// <summary>
        /// Call SetAppHandle first; until then the parent passed is IntPtr.Zero.
        /// </summary>
        public static void SetHandle(IntPtr childHandle) {
            // Change the window to a child window (from the pop-up window)
            WindowsMethods.SetWindowLong(childHandle, WindowsMethods.GWL_STYLE, WindowsMethods.GetWindowLong(childHandle, WindowsMethods.GWL_STYLE) | WindowsMethods.WS_CHILD);

            // Set the parent window to our target.
            WindowsMethods.SetParent(childHandle, _appHandle);
        }

    }

}
