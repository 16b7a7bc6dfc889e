using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SendClipboard
{
    /// <summary>
    /// Sequential layout mirrors the native low-level mouse hook structure, so field order and
    /// types must not change.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct MSLLHOOKSTRUCT
    {
        internal Point pt;
        internal readonly uint mouseData;
        internal readonly uint flags;
        internal readonly uint time;
        internal readonly nint dwExtraInfo;
    }

    /// <summary>
    /// Values are the Windows mouse message identifiers and must match them exactly.
    /// </summary>
    public enum MouseMessages
    {
        WM_MOUSEMOVE = 0x0200,
        WM_LBUTTONDOWN = 0x0201,
        WM_LBUTTONUP = 0x0202,
        WM_MOUSEWHEEL = 0x020A,
        WM_RBUTTONDOWN = 0x0204,
        WM_RBUTTONUP = 0x0205,
        WM_WHEELBUTTONDOWN = 0x0207,
        WM_WHEELBUTTONUP = 0x0208,
        WM_XBUTTONDOWN = 0x020B,
        WM_XBUTTONUP = 0x020C
    }

    /// <summary>
    /// Values match the Win32 hotkey modifier flags and combine by OR, e.g. Control | Shift = 6.
    /// </summary>
    [System.Flags]
    public enum MyModifierKeys : uint
    {
        /// <summary>
        /// Either ALT key was held down.
        /// </summary>
        Alt = 1,
        /// <summary>
        /// Either CTRL key was held down.
        /// </summary>
        Control = 2,
        /// <summary>
        /// Either SHIFT key was held down.
        /// </summary>
        Shift = 4,
        /// <summary>
        /// Either WINDOWS key was held down. These keys are labeled with the Windows logo.
        /// Keyboard shortcuts that involve the WINDOWS key are reserved for use by the operating system.
        /// </summary>
        Win = 8
    }

    /// <summary>
    /// Two 32-bit ints in this order, matching the native POINT layout.
    /// </summary>
    public struct Point
    {
        public int x;
        public int y;
    }
}
