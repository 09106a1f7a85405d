/*
 * Wraps the Win32 FlashWindowEx call to flash a window's caption and taskbar button.
 * SetFlashWindow fills a FLASHWINFO with the handle and flags, and the three shortcuts pick the
 * flags to flash until the window comes to the foreground, to flash until stopped, or to stop.
 */
using System;
using System.Runtime.InteropServices;

namespace Quavozo.Utility
{
    public class FlashWindow
    {
        // Flash both the window caption and taskbar button.
        // This is equivalent to setting the FLASHW_CAPTION | FLASHW_TRAY flags.

        public enum FlashWindowFlags
        {
            FLASHW_STOP = 0,
            FLASHW_CAPTION = 0x00000001,
            FLASHW_TRAY = 0x00000002,
            FLASHW_ALL = 0x00000003,
            FLASHW_TIMER = 0x00000004,
            FLASHW_TIMERNOFG = 0x0000000C
        }

        /// <summary>
        /// Sequential layout keeps the fields in the order the native structure expects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct FLASHWINFO
        {
            public int cbSize;
            public IntPtr hWnd;
            public int dwFlags;
            public int uCount;
            public int dwTimeout;
        }

        [DllImport("user32.dll")]
        public static extern int FlashWindowEx(ref FLASHWINFO f);

        public static void SetFlashWindow(IntPtr handle, FlashWindowFlags flags)
        {
            FLASHWINFO info = new FLASHWINFO();
            // cbSize must hold the structure's own byte size for the native call to accept it.
            info.cbSize = Convert.ToInt32(Marshal.SizeOf(info));
            info.hWnd = handle;
            info.dwFlags = (int)flags;
            info.uCount = -1;
            info.dwTimeout = 0;
            FlashWindowEx(ref info);
        }

        public static void SetFlashWindow(IntPtr handle)
        {
            // 0x02 | 0x0C = 0x0E: the tray button only, repeating until the window comes to the
            // foreground.
            SetFlashWindow(handle, FlashWindowFlags.FLASHW_TRAY | FlashWindowFlags.FLASHW_TIMERNOFG);
        }

        public static void StartFlashWindow(IntPtr handle)
        {
            // 0x03 | 0x04 = 0x07: caption and tray, repeating until StopFlashWindow is called.
            SetFlashWindow(handle, FlashWindowFlags.FLASHW_ALL | FlashWindowFlags.FLASHW_TIMER);
        }

        public static void StopFlashWindow(IntPtr handle)
        {
            SetFlashWindow(handle, FlashWindowFlags.FLASHW_STOP);
        }

    }
}
