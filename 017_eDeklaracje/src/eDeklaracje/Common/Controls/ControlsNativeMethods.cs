/*
 * Exposes the user32 MessageBeep function to managed code, marshalling its Win32 BOOL result to a
 * bool.
 */
using System.Runtime.InteropServices;

namespace eDeklaracje.Common.Controls
{
    public static class ControlsNativeMethods
    {
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool MessageBeep(int type);
    }   
}
