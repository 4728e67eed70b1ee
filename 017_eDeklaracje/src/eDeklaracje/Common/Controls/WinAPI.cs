/*
 * Collects user32 P/Invoke declarations for finding windows, walking the window hierarchy, moving
 * focus, reparenting, minimizing or restoring, and reading which thread and process own a window.
 */
using System;
using System.Runtime.InteropServices;

namespace eDeklaracje.Common.Controls
{
    public static class WinAPI
    {
        /// <summary>
        /// SetLastError lets callers read the Win32 error through Marshal.GetLastWin32Error when
        /// the returned handle is IntPtr.Zero.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, string windowTitle);

        //http://msdn.microsoft.com/en-us/library/ms633515(VS.85).aspx
        public enum GetWindow_Cmd : uint
        {
            /// <summary>
            /// Passed as uCmd to GetWindow. For example, GW_CHILD returns the first child and
            /// GW_HWNDNEXT the next sibling.
            /// </summary>
            GW_HWNDFIRST = 0,
            GW_HWNDLAST = 1,
            GW_HWNDNEXT = 2,
            GW_HWNDPREV = 3,
            GW_OWNER = 4,
            GW_CHILD = 5,
            GW_ENABLEDPOPUP = 6
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr GetWindow(IntPtr hWnd, GetWindow_Cmd uCmd);

        [DllImport("user32.dll")]
        public static extern IntPtr SetFocus(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// Values match the Win32 SW_ constants.
        /// </summary>
        public enum ShowWindowCommands
        {
            MINIMIZE = 6,
            RESTORE = 9
        }

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool ShowWindow(IntPtr hWnd, ShowWindowCommands nCmdShow);

        /// <summary>
        /// Returns the owning thread id, or zero on failure; the process id comes back through the
        /// out parameter.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
    }
}
