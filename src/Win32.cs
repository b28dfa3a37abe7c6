/*
 * Wraps two Windows API calls: moving the cursor to screen coordinates, and asking Windows to keep
 * the display powered on.
 */
using System;
using System.Runtime.InteropServices;

namespace MoveMouseCursor
{
    public static class Win32
    {
        private const UInt32 ES_CONTINUOUS = 0x80000000;
        private const UInt32 ES_DISPLAY_REQUIRED = 0x00000002;

        [DllImport("user32.dll")]
        public static extern Boolean SetCursorPos(Int32 x, Int32 y);

        [DllImport("kernel32.dll")]
        private static extern UInt32 SetThreadExecutionState(UInt32 esFlags);

        public static void PreventMonitorPowerdown()
        {
            // ES_CONTINUOUS makes the display-required state last on this thread until changed,
            // instead of only resetting the idle timer once.
            SetThreadExecutionState(ES_DISPLAY_REQUIRED | ES_CONTINUOUS);
        }
    }
}
