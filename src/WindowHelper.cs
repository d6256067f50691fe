using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// Draws the user's eye to the main window when a send ends. Flashing is a Windows call, so it
/// is skipped elsewhere, as under Mono.
/// </summary>
internal static class WindowHelper
{
    private static Form _mainWindow;

    [StructLayout(LayoutKind.Sequential)]
    private struct FLASHWINFO
    {
        public uint cbSize;
        public IntPtr hwnd;
        public uint dwFlags;
        public uint uCount;
        public uint dwTimeout;
    }

    [DllImport("user32.dll")]
    private static extern bool FlashWindowEx(ref FLASHWINFO info);

    public static void SetMainWindow(Form window)
    {
        _mainWindow = window;
    }

    public static void Flash()
    {
        if (_mainWindow == null || Environment.OSVersion.Platform != PlatformID.Win32NT)
        {
            return;
        }
        FLASHWINFO info = new FLASHWINFO();
        info.cbSize = (uint)Marshal.SizeOf(info);
        info.hwnd = _mainWindow.Handle;
        // FLASHW_ALL | FLASHW_TIMERNOFG: flash caption and taskbar button until the window comes
        // to the front.
        info.dwFlags = 3 | 12;
        FlashWindowEx(ref info);
    }
}
